/*
 * Bundles the header fields inherited from PrimaNota_DatiGenerici with four lists of detail rows:
 * IVA registrations, account rows, non-IVA registrations and payments. Each list starts empty
 * rather than null, so callers can add to it directly.
 */
using System.Collections.Generic;

namespace GalmeTor.Evo.Common.Model.DatiAppoggio
{
    public class PrimaNotaDaImportare : PrimaNota_DatiGenerici
    {
        public List<PrimaNota_RegistrazIva> ListaPrimaNotaRegistrazioniIva = new List<PrimaNota_RegistrazIva>();
        public List<PrimaNota_RegistrazConto> ListaPrimaNotaSezioneConti = new List<PrimaNota_RegistrazConto>();
        public List<PrimaNota_RegistrazioniNoIva> ListaPrimaNotaRegistrazioniNONIva = new List<PrimaNota_RegistrazioniNoIva>();
        public List<PrimaNota_Pagamento> ListaPrimaNotaPagamenti = new List<PrimaNota_Pagamento>();

    }
}
