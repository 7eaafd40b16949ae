/*
 * Record of a state with its order, name, two codes and StrutturaPIva text, loaded through
 * DefaultMappings.
 */
using GalmeTor.Evo.Core.Data.Mapping;
using System;

namespace GalmeTor.Evo.Common.Model.Tab
{
    public class StatiUE
    {
        public String CodiceStato { get; set; }

        public Int32 Ordine { get; set; }

        public String Stato { get; set; }

        public string StrutturaPIva { get; set; }

        public String CodStatoUE { get; set; }

        /// <summary>
        /// One entry per property, each with the same property and column name and every flag true;
        /// keep the strings in step with the property names.
        /// </summary>
        public static readonly PropertyColumnMapping[] DefaultMappings = new[]
        {
            new PropertyColumnMapping("CodiceStato", "CodiceStato", typeof(String), true),
            new PropertyColumnMapping("Ordine", "Ordine", typeof(Int32), true),
            new PropertyColumnMapping("Stato", "Stato", typeof(String), true),
            new PropertyColumnMapping("StrutturaPIva", "StrutturaPIva", typeof(String), true),
            new PropertyColumnMapping("CodStatoUE", "CodStatoUE", typeof(String), true)
        };
    }
}
