/*
 * Bundles the lists used for simplified-regime links: four lists of Racc_ records, lists of
 * maintenance and depreciation rows, and the ContPiaco accounts left unlinked. The constructor
 * fills five of these lists with empty instances. The read-only properties report each list's
 * count and whether any link exists, and they treat a null list as empty, so callers may set a
 * list to null without the getters throwing.
 */
using System.Collections.Generic;
using System.Linq;
using GalmeTor.Evo.Common.Model.ContDitta;

namespace GalmeTor.Evo.Common.Model.TabAnno
{
    public class DTORegimeSemplificato
    {
        public List<Racc_MovFinImpSemp_Irap_StrCampi> RaccordiStrCampiIrap { get; set; }

        public List<Racc_MovFinImpSemp_Redditi_StrCampi> RaccordiStrCampiRedditi { get; set; }

        public List<Racc_MovFinImpSemp_StrCampi_Gruppi> RaccordiStrCampiGruppi { get; set; }

        public List<Racc_MovimentazioneFinanziariaSemplificata> RaccordiMovimFinanzSemplificato { get; set; }

        public List<Cont_Manutenzioni> ListaManutenzioni { get; set; }

        public List<BeAmm_DettAmm> ListaAmmortamenti { get; set; }

        public List<ContPiaco> ContiNonRaccordati { get; set; }

        /// <summary>
        /// ListaManutenzioni and ListaAmmortamenti are not set here and stay null until assigned,
        /// so code that reads them must check for null.
        /// </summary>
        public DTORegimeSemplificato()
        {
            RaccordiStrCampiIrap = Enumerable.Empty<Racc_MovFinImpSemp_Irap_StrCampi>().ToList();

            RaccordiStrCampiRedditi = Enumerable.Empty<Racc_MovFinImpSemp_Redditi_StrCampi>().ToList();

            RaccordiStrCampiGruppi = Enumerable.Empty<Racc_MovFinImpSemp_StrCampi_Gruppi>().ToList();

            RaccordiMovimFinanzSemplificato = Enumerable.Empty<Racc_MovimentazioneFinanziariaSemplificata>().ToList();

            ContiNonRaccordati = Enumerable.Empty<ContPiaco>().ToList();
        }

        public bool IsRaccordiValorizzati
        {
            get
            {
                // Only the four Racc_ lists are checked; ContiNonRaccordati, ListaManutenzioni and
                // ListaAmmortamenti are ignored. Example: a fresh instance returns false, and
                // adding one item to RaccordiStrCampiGruppi alone makes it return true.
                return (RaccordiStrCampiIrap != null && RaccordiStrCampiIrap.Any()) 
                    || (RaccordiStrCampiRedditi != null && RaccordiStrCampiRedditi.Any())
                    || (RaccordiStrCampiGruppi != null && RaccordiStrCampiGruppi.Any())
                    || (RaccordiMovimFinanzSemplificato != null && RaccordiMovimFinanzSemplificato.Any());
            }
        }

        public int NumeroRaccordiCampiIrap
        {
            get
            {
                // Returns the list's Count, or 0 when the list has been set to null; the other
                // Numero properties below follow the same rule.
                return RaccordiStrCampiIrap == null ? 0 : RaccordiStrCampiIrap.Count;
            }
        }

        public int NumeroRaccordiCampiRedditi
        {
            get
            {
                return RaccordiStrCampiRedditi == null ? 0 : RaccordiStrCampiRedditi.Count;
            }
        }

        public int NumeroRaccordiCampiGruppi
        {
            get
            {
                return RaccordiStrCampiGruppi == null ? 0 : RaccordiStrCampiGruppi.Count;
            }
        }

        public int NumeroRaccordiMovimFinanzSemplificato
        {
            get
            {
                return RaccordiMovimFinanzSemplificato == null ? 0 : RaccordiMovimFinanzSemplificato.Count;
            }
        }

        public int NumeroContiNonRaccordati
        {
            get
            {
                return ContiNonRaccordati == null ? 0 : ContiNonRaccordati.Count;
            }
        }
    }
}
