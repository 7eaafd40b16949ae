/*
 * Holds one stored value of a document: Valore as text, placed by Sheet, Row and Col inside
 * document IdDoc of model ModNum, with CodDitta, Periodo and three boolean flags. A mapping list
 * ties these properties to columns for the Core.Data.Mapping layer.
 */
namespace GalmeTor.Evo.Common.Model.DatiExt
{
    public class DatiGbDoc
    {
        public string CodDitta { get; set; }
        public long IdDoc { get; set; }
        public int ModNum { get; set; }
        public int Sheet { get; set; }
        public int Row { get; set; }
        public int Col { get; set; }
        /// <summary>
        /// Kept as a string whatever it holds, so any number or date must be converted by the code
        /// that reads it.
        /// </summary>
        public string Valore { get; set; }
        public bool Forzato { get; set; }
        public bool Modificato { get; set; }
        public bool Stor { get; set; }
        public int Periodo { get; set; }
        public long Id { get; set; }

        /// <summary>
        /// Unlike the other mapping lists in this namespace, Id here comes last and is built with
        /// the same single true flag as every other column, with no fifth argument.
        /// </summary>
        public static readonly Core.Data.Mapping.PropertyColumnMapping[] DefaultMappings = new[]
        {
            new Core.Data.Mapping.PropertyColumnMapping("CodDitta", "CodDitta", typeof(string), true),
            new Core.Data.Mapping.PropertyColumnMapping("IdDoc", "IdDoc", typeof(long), true),
            new Core.Data.Mapping.PropertyColumnMapping("ModNum", "ModNum", typeof(int), true),
            new Core.Data.Mapping.PropertyColumnMapping("Sheet", "Sheet", typeof(int), true),
            new Core.Data.Mapping.PropertyColumnMapping("Row", "Row", typeof(int), true),
            new Core.Data.Mapping.PropertyColumnMapping("Col", "Col", typeof(int), true),
            new Core.Data.Mapping.PropertyColumnMapping("Valore", "Valore", typeof(string), true),
            new Core.Data.Mapping.PropertyColumnMapping("Forzato", "Forzato", typeof(bool), true),
            new Core.Data.Mapping.PropertyColumnMapping("Modificato", "Modificato", typeof(bool), true),
            new Core.Data.Mapping.PropertyColumnMapping("Stor", "Stor", typeof(bool), true),
            new Core.Data.Mapping.PropertyColumnMapping("Periodo", "Periodo", typeof(int), true),
            new Core.Data.Mapping.PropertyColumnMapping("Id", "Id", typeof(long), true)
        };
    }
}
