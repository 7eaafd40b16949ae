/*
 * Serializable aggregate of DatiIdentificativi, a SedePrincipale and an UlterioreSede; each
 * reference stays null until assigned.
 */
using System;

namespace GalmeTor.Evo.Common.Model.Generiche.PrimaNotaXsd.ClienteFornitore
{
    [Serializable]
    public class AnagraficaClienteFornitore
    {
        public DatiIdentificativi DatiIdentificativi { get; set; }
        public SedePrincipale SedePrincipale { get; set; }
        public UlterioreSede UlterioreSede { get; set; }
    }
}
