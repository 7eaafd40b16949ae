/*
 * Holds an Attiva flag for the combination of CodDitta, Anno, IdApp, CodMsk and IdSez, plus a long
 * Id, with one mapping array covering all seven properties.
 */
using GalmeTor.Evo.Core.Data.Mapping;

namespace GalmeTor.Evo.Common.Model.Com
{
    public class SezioniDitte
    {
        public string CodDitta { get; set; }
        public int Anno { get; set; }

        public int IdApp { get; set; }
        public string CodMsk { get; set; }
        public int IdSez { get; set; }

        public bool Attiva { get; set; }

        public long Id { get; set; }

        /// <summary>
        /// Every entry passes true as the fourth argument except Id, which passes false and an
        /// extra true, so Id is mapped with different options from the other six columns.
        /// </summary>
        public static readonly PropertyColumnMapping[] DefaultMappings =
        {
            new PropertyColumnMapping("CodDitta", "CodDitta", typeof(string), true),
            new PropertyColumnMapping("Anno", "Anno", typeof(int), true),
            new PropertyColumnMapping("IdApp", "IdApp", typeof(int), true),
            new PropertyColumnMapping("CodMsk", "CodMsk", typeof(string), true),
            new PropertyColumnMapping("IdSez", "IdSez", typeof(int), true),
            new PropertyColumnMapping("Attiva", "Attiva", typeof(bool), true),
            new PropertyColumnMapping("Id", "Id", typeof(long), false, true)
           };
    }
}
