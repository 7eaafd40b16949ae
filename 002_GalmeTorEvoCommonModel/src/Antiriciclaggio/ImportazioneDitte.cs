/*
 * Carries one record of six values as settable properties and publishes four static
 * PropertyColumnMapping arrays that name those properties, each entry repeating the name twice and
 * giving a type that matches the property. The arrays are independent of each other:
 * DefaultMappings lists all six, SetMappings lists every property except Id, and DeleteMappings
 * and MappingsWhereId list only Id.
 */
using System;
using GalmeTor.Evo.Core.Data.Mapping;

namespace GalmeTor.Evo.Common.Model.Antiriciclaggio
{
    public class ImportazioneDitte
    {
        /// <summary>
        /// Id is declared long, so every entry for Id gives typeof(System.Int64); changing the
        /// property type without changing those entries leaves them out of step.
        /// </summary>
        public long Id { get; set; }
        public string CodiceDitta { get; set; }
        public string CodiceDittaGB { get; set; }
        public string Note { get; set; }
        /// <summary>
        /// NonVisualizzare and Importata are int, not bool, and are the only entries here built
        /// with the leading-true constructor overload, in both DefaultMappings and SetMappings.
        /// </summary>
        public int NonVisualizzare { get; set; }
        public int Importata { get; set; }

        public ImportazioneDitte() { }

        public static readonly PropertyColumnMapping[] DefaultMappings = new PropertyColumnMapping[]
        {
            new PropertyColumnMapping("CodiceDitta", "CodiceDitta", typeof(System.String), true),
            new PropertyColumnMapping("CodiceDittaGB", "CodiceDittaGB", typeof(System.String), true),
            new PropertyColumnMapping("Note", "Note", typeof(System.String), true),
            new PropertyColumnMapping(true, "NonVisualizzare", "NonVisualizzare", typeof(System.Int32), true),
            new PropertyColumnMapping(true, "Importata", "Importata", typeof(System.Int32), true),
            new PropertyColumnMapping("Id", "Id", typeof(System.Int64), true)
         };
        public static readonly PropertyColumnMapping[] SetMappings = new PropertyColumnMapping[]
        {
            new PropertyColumnMapping("CodiceDitta", "CodiceDitta", typeof(System.String), true),
            new PropertyColumnMapping("CodiceDittaGB", "CodiceDittaGB", typeof(System.String), true),
            new PropertyColumnMapping("Note", "Note", typeof(System.String), true),
            new PropertyColumnMapping(true, "NonVisualizzare", "NonVisualizzare", typeof(System.Int32), true),
            new PropertyColumnMapping(true, "Importata", "Importata", typeof(System.Int32), true)
         };
        public static readonly PropertyColumnMapping[] DeleteMappings = new PropertyColumnMapping[]
        {
            new PropertyColumnMapping("Id", "Id", typeof(System.Int64), true)
         };
        public static readonly PropertyColumnMapping[] MappingsWhereId = new PropertyColumnMapping[]
        {
            new PropertyColumnMapping("Id", "Id", typeof(System.Int64), true)
         };
   }
}
