/*
 * Holds one record of Anno, CodMsk, Id and IdApp, with DefaultMappings naming all four as
 * same-named columns of matching type.
 */
using GalmeTor.Evo.Core.Data.Mapping;

namespace GalmeTor.Evo.Common.Model.DatiExt
{
    public class RiportoAnniPrecedenti_NuoviQuadri
    {
        /// <summary>
        /// The entries are listed alphabetically, and each final flag is true, Id included.
        /// </summary>
        public static readonly PropertyColumnMapping[] DefaultMappings = new PropertyColumnMapping[]
        {
            new PropertyColumnMapping("Anno", "Anno", typeof(int), true),
            new PropertyColumnMapping("CodMsk", "CodMsk", typeof(string), true),
            new PropertyColumnMapping("Id", "Id", typeof(int), true),
            new PropertyColumnMapping("IdApp", "IdApp", typeof(int), true)
        };

        public int Anno { get; set; }

        public string CodMsk { get; set; }

        public int Id { get; set; }

        public int IdApp { get; set; }
    }
}
