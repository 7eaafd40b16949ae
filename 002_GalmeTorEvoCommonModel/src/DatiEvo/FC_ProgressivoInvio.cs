/*
 * Models one stored sequence number (ProgressivoInvio) with its audit fields and Sorgente, plus a
 * full column map and a delete key that matches by sequence number within a Sorgente.
 */
using System;
using GalmeTor.Evo.Core.Data.Mapping;

namespace GalmeTor.Evo.Common.Model.DatiEvo
{
    public class FC_ProgressivoInvio
    {
        public FC_ProgressivoInvio()
        {
            // Only UserNameCreazione is set to string.Empty; UserNameModifica stays null until
            // assigned.
            UserNameCreazione = string.Empty;
        }

        public DateTime DataCreazione { get; set; }
        public DateTime DataModifica { get; set; }
        public int Id { get; set; }
        public long ProgressivoInvio { get; set; }
        public string UserNameCreazione { get; set; }
        public string UserNameModifica { get; set; }
        public int Sorgente { get; set; }

        public static readonly PropertyColumnMapping[] DefaultMappings =
        {
            new PropertyColumnMapping("DataCreazione", "DataCreazione", typeof (DateTime), true),
            new PropertyColumnMapping("DataModifica", "DataModifica", typeof (DateTime), true),
            new PropertyColumnMapping("Id", "Id", typeof (int), true),
            new PropertyColumnMapping("UserNameCreazione", "UserNameCreazione", typeof (string), true),
            new PropertyColumnMapping("UserNameModifica", "UserNameModifica", typeof (string), true),
            new PropertyColumnMapping("ProgressivoInvio", "ProgressivoInvio", typeof (int), true),
            new PropertyColumnMapping("Sorgente", "Sorgente", typeof (int), true)
        };

        /// <summary>
        /// No separate update map exists here, so rows are written through DefaultMappings or
        /// removed through this key.
        /// </summary>
        public static readonly PropertyColumnMapping[] DeleteMappings =
        {
            new PropertyColumnMapping("ProgressivoInvio", "ProgressivoInvio", typeof (int), true),
            new PropertyColumnMapping("Sorgente", "Sorgente", typeof (int), true)
        };
    }
}
