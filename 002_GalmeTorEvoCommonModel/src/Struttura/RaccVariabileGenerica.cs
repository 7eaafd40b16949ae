/*
 * Pairs the table name Racc_VariabileGenerica, exposed through TableName, with seven properties
 * and a static DefaultMappings array naming all seven in declaration order.
 */
using GalmeTor.Evo.Core.Data.Mapping;

namespace GalmeTor.Evo.Common.Model.Struttura
{
    public class RaccVariabileGenerica
    {
        /// <summary>
        /// Static and computed on each read, but it always returns the same literal, so no instance
        /// is needed to get it.
        /// </summary>
        public static string TableName
        {
            get { return "Racc_VariabileGenerica"; }
        }

        #region proprietà

        public string Gestione
        { get; set; }
        public string CodMsk
        { get; set; }
        public int Matrice
        { get; set; }
        public string Descrizione
        { get; set; }
        public string Codice
        { get; set; }
        public string Valore
        { get; set; }
        public int Ordine
        { get; set; }

        #endregion proprietà

        public RaccVariabileGenerica()
        {
        }

        /// <summary>
        /// The fourth argument is false for Gestione, Descrizione and Codice and true for CodMsk,
        /// Matrice, Valore and Ordine. What that flag does is decided inside PropertyColumnMapping.
        /// </summary>
        public static readonly PropertyColumnMapping[] DefaultMappings = new[]
        {
            new PropertyColumnMapping("Gestione", "Gestione", typeof(string),false),
            new PropertyColumnMapping("CodMsk", "CodMsk", typeof(string),true),
            new PropertyColumnMapping("Matrice", "Matrice", typeof(int),true),
            new PropertyColumnMapping("Descrizione", "Descrizione", typeof(string),false),
            new PropertyColumnMapping("Codice", "Codice", typeof(string),false),
            new PropertyColumnMapping("Valore", "Valore", typeof(string),true),
            new PropertyColumnMapping("Ordine", "Ordine", typeof(int),true)
        };
    }

}
