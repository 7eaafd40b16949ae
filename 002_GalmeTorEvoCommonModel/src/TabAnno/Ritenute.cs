/*
 * Models one row of three strings (CodSit, DescSit and Informazioni) and maps each one to a column
 * of the same name.
 */
using GalmeTor.Evo.Core.Data;
using GalmeTor.Evo.Core.Data.Mapping;


namespace GalmeTor.Evo.Common.Model.TabAnno
{
    public class Ritenute
    {
        public string CodSit { get; set; }
        public string DescSit { get; set; }
        public string Informazioni { get; set; }

        public Ritenute()
        {
        }

        public static readonly PropertyColumnMapping[] DefaultMappings = new[]
        {
            new PropertyColumnMapping("CodSit", "CodSit", typeof(string), false),
            new PropertyColumnMapping("DescSit", "DescSit", typeof(string), true),
            new PropertyColumnMapping("Informazioni", "Informazioni", typeof(string), true)
        };
    }
}
