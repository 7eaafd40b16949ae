/*
 * Models one row with a CodiceStato code, an Int32 Ordine, a Stato name and a StrutturaPIva
 * string. DefaultMappings maps each of them to a same-named column.
 */
using System;
using GalmeTor.Evo.Core.Data;
using GalmeTor.Evo.Core.Data.Mapping;

namespace GalmeTor.Evo.Common.Model.TabAnno
{
    public class StatiUE
    {
        public string CodiceStato { get; set; }
        /// <summary>
        /// Ordine is the only numeric member, mapped as Int32.
        /// </summary>
        public Int32 Ordine { get; set; }
        public string Stato { get; set; }
        public string StrutturaPIva { get; set; }

        public StatiUE()
        {
        }

        public static readonly PropertyColumnMapping[] DefaultMappings = new[]
        {
            new PropertyColumnMapping("CodiceStato", "CodiceStato", typeof(string), true),
            new PropertyColumnMapping("Ordine", "Ordine", typeof(Int32), true),
            new PropertyColumnMapping("Stato", "Stato", typeof(string), true),
            new PropertyColumnMapping("StrutturaPIva", "StrutturaPIva", typeof(string), true)
        };
    }
}
