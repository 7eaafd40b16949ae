/*
 * Holds one row of a forfait margin-regime table: a text code, an order, a description and a
 * decimal percentage.
 */
using GalmeTor.Evo.Core.Data;
using GalmeTor.Evo.Core.Data.Mapping;

namespace GalmeTor.Evo.Common.Model.Tab
{
    public class Regime_Margine_FORFETARIO
    {
        public string Codice { get; set; }
        public int Ordine { get; set; }
        public string Descrizione { get; set; }
        public decimal Percentuale { get; set; }


        /// <summary>
        /// Ordine is the only property mapped to a column spelled differently, the lower-case
        /// "ordine".
        /// </summary>
        public static readonly PropertyColumnMapping[] DefaultMappings = new[]
        {
                new PropertyColumnMapping("Codice", "Codice", typeof(string), true),
                new PropertyColumnMapping("Ordine", "ordine", typeof(int), true),
                new PropertyColumnMapping("Descrizione", "Descrizione", typeof(string), true),
                new PropertyColumnMapping("Percentuale", "Percentuale", typeof(decimal), true)
            };
    }
}
