/*
 * Record of Matrice, CodMsk, TipoCampo and TipoGestione. The static DefaultMappings array names
 * all four in declaration order, each with its own type and a true flag.
 */
using GalmeTor.Evo.Core.Data.Mapping;

namespace GalmeTor.Evo.Common.Model.Struttura
{
    public class AddizionaleRegionaleSorgente
    {
        public int Matrice { get; set; }
        public string CodMsk { get; set; }
        public string TipoCampo { get; set; }
        public string TipoGestione { get; set; }

        public AddizionaleRegionaleSorgente()
        {
        }

        public static readonly PropertyColumnMapping[] DefaultMappings = new[]
        {
            new PropertyColumnMapping("Matrice","Matrice", typeof(int),true),
            new PropertyColumnMapping("CodMsk","CodMsk", typeof(string),true),
            new PropertyColumnMapping("TipoCampo","TipoCampo", typeof(string),true),
            new PropertyColumnMapping("TipoGestione","TipoGestione", typeof(string),true)
        };
    }
}
