/*
 * Describes a row recording an operation for a year, with its time, state and user, plus three
 * mapping sets: DefaultMappings for all five columns, SetMappings for DataOra, Stato and Utente,
 * and WhereMappings for Anno and Operazione.
 */
using System;

using GalmeTor.Evo.Core.Data;
using GalmeTor.Evo.Core.Data.Mapping;

namespace GalmeTor.Evo.Common.Model.DatiExt
{
    public class EsecuzioneOperazioni
    {
        #region Columns Properties
        public int Anno { get; set; }
        public DateTime DataOra { get; set; }
        public string Operazione { get; set; }
        public int Stato { get; set; }
        public string Utente { get; set; }
        #endregion


        public static readonly PropertyColumnMapping[] DefaultMappings =
        {
            new PropertyColumnMapping(nameof(Anno), "Anno", typeof (int), isInsert: true),
            new PropertyColumnMapping(nameof(DataOra), "DataOra", typeof (DateTime), isInsert: true),
            new PropertyColumnMapping(nameof(Operazione), "Operazione", typeof (string), isInsert: true),
            new PropertyColumnMapping(nameof(Stato), "Stato", typeof (int), isInsert: true),
            new PropertyColumnMapping(nameof(Utente), "Utente", typeof (string), isInsert: true)
        };

        /// <summary>
        /// Holds the three columns that change. None of them appears in WhereMappings, so a row
        /// found by year and operation name gets only its time, state and user replaced.
        /// </summary>
        public static readonly PropertyColumnMapping[] SetMappings =
        {
            new PropertyColumnMapping(nameof(DataOra), "DataOra", typeof (DateTime), isInsert: true),
            new PropertyColumnMapping(nameof(Stato), "Stato", typeof (int), isInsert: true),
            new PropertyColumnMapping(nameof(Utente), "Utente", typeof (string), isInsert: true)
        };

        public static readonly PropertyColumnMapping[] WhereMappings =
        {
            new PropertyColumnMapping(nameof(Anno), "Anno", typeof (int), isInsert: true),
            new PropertyColumnMapping(nameof(Operazione), "Operazione", typeof (string), isKey: false)
        };
    }
}
