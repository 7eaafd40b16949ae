using System.Collections.Generic;
using System.Linq;
using GalmeTor.Evo.Common.Model.GbIEnumerable;

namespace GalmeTor.Evo.Common.Model.Anagrafica
{
    /// <summary>
    /// One company code with all its versions, the counterpart of Anagrafica_SociAmmFlat: the
    /// current version is the first one not historical. The versioning lives in
    /// AnagraficaDittaFlat.Storicizza.cs.
    /// </summary>
    public partial class AnagraficaDittaFlat
    {
        public AnagraficaDittaFlat()
        {
        }

        public AnagraficaDittaFlat(List<AnagraficaDittaExt> lstAna)
        {
            ListaAnagrafiche = new GbBindingList<AnagraficaDittaExt>(lstAna.OrderBy(x => x.Stor).ThenBy(x => x.Sub).ToList());
        }

        public GbBindingList<AnagraficaDittaExt> ListaAnagrafiche { get; set; }

        public AnagraficaDittaExt AnagraficaCorrente
        {
            get { return ListaAnagrafiche?.Find(x => !x.Stor); }
        }

        public string CodDitta
        {
            get { return AnagraficaCorrente == null ? string.Empty : AnagraficaCorrente.CodDitta; }
        }

        /// <summary>
        /// Business name, then the name after a space; an empty part is left out.
        /// </summary>
        public string NomeCompleto
        {
            get { return AnagraficaCorrente == null ? string.Empty : string.Join(" ", new[] { AnagraficaCorrente.RagSoc, AnagraficaCorrente.Nome }).Trim(); }
        }
    }
}
