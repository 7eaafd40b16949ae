/*
 * Serializable set of identifying strings for one party: codes, the IVA country and number, fiscal
 * code, names, the Percipiente fields and the predefined IVA and account fields. Every member is a
 * string, including numeric-looking ones, so leading zeros are kept and this class checks no
 * format or range.
 */
using System;

namespace GalmeTor.Evo.Common.Model.Generiche.PrimaNotaXsd.ClienteFornitore
{
    [Serializable]
    public class DatiIdentificativi
    {
        public string Codice { get; set; }
        public string CodPaesePartitaIVa { get; set; }
        public string PartitaIva { get; set; }
        public string CodiceFiscale { get; set; }
        public string Denominazione { get; set; }
        public string RagSocCognome { get; set; }
        public string Nome { get; set; }
        public string PercipienteRitenuta { get; set; }
        public string PercipienteCausalePrestazione { get; set; }
        public string PercipienteAliquotaCassaOrdine { get; set; }
        public string PercipienteAliquotaRitentua { get; set; }
        public string IdIvaPredefinita { get; set; }
        public string ContoPredefinito { get; set; }
        public string CodiceIvaPredefinita { get; set; }
    }
}
