/*
 * Describes one final-control record for an application (IdApp) and year (Anno). It has the same
 * core fields as ControlliApplicazioni, minus IdContRiferimento and AppAbilitate, plus three
 * integer Dest fields. Like that class, it carries no logic, only a full column mapping and two
 * narrower delete mappings built the same way.
 */
using System;

namespace GalmeTor.Evo.Common.Model.DatiExt
{
    public class ControlloFinaleApplicazione
    {
        public long Id { get; set; }
        public string CodiceControllo { get; set; }
        public DateTime Data { get; set; }
        public string Autore { get; set; }
        public string Note { get; set; }
        public bool Stato { get; set; }
        public int IdApp { get; set; }
        public int Anno { get; set; }
        public string NoteGb { get; set; }
        public bool Escludi { get; set; }
        public int Riserva { get; set; }
        /// <summary>
        /// DestPagamenti, DestTelematico and DestStoricizzazione are stored as int columns; nothing
        /// in the class limits their range or converts them to another type.
        /// </summary>
        public int DestPagamenti { get; set; }
        public int DestTelematico { get; set; }
        public int DestStoricizzazione { get; set; }

        /// <summary>
        /// As in ControlliApplicazioni, Id and CodiceControllo pass false, false and every other
        /// column passes true; the three Dest columns close the list.
        /// </summary>
        public static readonly Core.Data.Mapping.PropertyColumnMapping[] DefaultMappings = new[]
        {
            new Core.Data.Mapping.PropertyColumnMapping("Id", "Id", typeof(long), false, false),
            new Core.Data.Mapping.PropertyColumnMapping("CodiceControllo", "CodiceControllo", typeof(string), false, false),
            new Core.Data.Mapping.PropertyColumnMapping("Data", "Data", typeof(DateTime), true),
            new Core.Data.Mapping.PropertyColumnMapping("Autore", "Autore", typeof(string), true),
            new Core.Data.Mapping.PropertyColumnMapping("Note", "Note", typeof(string), true),
            new Core.Data.Mapping.PropertyColumnMapping("Stato", "Stato", typeof(bool), true),
            new Core.Data.Mapping.PropertyColumnMapping("IdApp", "IdApp", typeof(int), true),
            new Core.Data.Mapping.PropertyColumnMapping("Anno", "Anno", typeof(int), true),
            new Core.Data.Mapping.PropertyColumnMapping("NoteGb", "NoteGb", typeof(string), true),
            new Core.Data.Mapping.PropertyColumnMapping("Escludi", "Escludi", typeof(bool), true),
            new Core.Data.Mapping.PropertyColumnMapping("Riserva", "Riserva", typeof(int), true),
            new Core.Data.Mapping.PropertyColumnMapping("DestPagamenti", "DestPagamenti", typeof(int), true),
            new Core.Data.Mapping.PropertyColumnMapping("DestTelematico", "DestTelematico", typeof(int), true),
            new Core.Data.Mapping.PropertyColumnMapping("DestStoricizzazione", "DestStoricizzazione", typeof(int), true)
        };

        /// <summary>
        /// Identical to ControlliApplicazioni.DeleteMappings: only IdApp and Anno.
        /// </summary>
        public static readonly Core.Data.Mapping.PropertyColumnMapping[] DeleteMappings = new[]{
          new Core.Data.Mapping.PropertyColumnMapping("IdApp", "IdApp", typeof(int), true),
          new Core.Data.Mapping.PropertyColumnMapping("Anno", "Anno", typeof(int), true)
      };

        /// <summary>
        /// The same IdApp and Anno pair with CodiceControllo appended, matching
        /// ControlliApplicazioni.DeleteMappingsControllo entry for entry.
        /// </summary>
        public static readonly Core.Data.Mapping.PropertyColumnMapping[] DeleteMappingsControllo = new[]{
          new Core.Data.Mapping.PropertyColumnMapping("IdApp", "IdApp", typeof(int), true),
          new Core.Data.Mapping.PropertyColumnMapping("Anno", "Anno", typeof(int), true),
          new Core.Data.Mapping.PropertyColumnMapping("CodiceControllo", "CodiceControllo", typeof(string), false, false)
      };
    }
}
