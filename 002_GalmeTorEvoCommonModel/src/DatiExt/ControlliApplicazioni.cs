/*
 * Describes one control record tied to an application (IdApp) and a year (Anno), with author,
 * date, status and notes. It exposes three static mapping arrays for the Core.Data.Mapping layer:
 * DefaultMappings covers every property, while the two delete arrays list only a few selecting
 * fields.
 */
using System;

namespace GalmeTor.Evo.Common.Model.DatiExt
{
    public class ControlliApplicazioni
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
        public string IdContRiferimento { get; set; }
        public bool Escludi { get; set; }
        public string AppAbilitate { get; set; }
        public int Riserva { get; set; }

        /// <summary>
        /// Id and CodiceControllo are the only entries built with false, false as their flags;
        /// every other column passes a single true.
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
            new Core.Data.Mapping.PropertyColumnMapping("IdContRiferimento", "IdContRiferimento", typeof(string), true),
            new Core.Data.Mapping.PropertyColumnMapping("Escludi", "Escludi", typeof(bool), true),
            new Core.Data.Mapping.PropertyColumnMapping("AppAbilitate", "AppAbilitate", typeof(string), true),
            new Core.Data.Mapping.PropertyColumnMapping("Riserva", "Riserva", typeof(int), true)
        };

        /// <summary>
        /// Lists only IdApp and Anno; DeleteMappingsControllo is the same pair plus
        /// CodiceControllo.
        /// </summary>
        public static readonly Core.Data.Mapping.PropertyColumnMapping[] DeleteMappings = new[]{
          new Core.Data.Mapping.PropertyColumnMapping("IdApp", "IdApp", typeof(int), true),
          new Core.Data.Mapping.PropertyColumnMapping("Anno", "Anno", typeof(int), true)
      };

        /// <summary>
        /// Adds CodiceControllo to the IdApp and Anno pair, with the same false, false flags it
        /// carries in DefaultMappings.
        /// </summary>
        public static readonly Core.Data.Mapping.PropertyColumnMapping[] DeleteMappingsControllo = new[]{
          new Core.Data.Mapping.PropertyColumnMapping("IdApp", "IdApp", typeof(int), true),
          new Core.Data.Mapping.PropertyColumnMapping("Anno", "Anno", typeof(int), true),
          new Core.Data.Mapping.PropertyColumnMapping("CodiceControllo", "CodiceControllo", typeof(string), false, false)
      };
    }
}
