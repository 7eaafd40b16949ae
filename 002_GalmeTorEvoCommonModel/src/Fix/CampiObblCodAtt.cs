/*
 * Wraps an activity code and its company record with their field-enablement entries, and exposes
 * checks derived from them. Every derived property reads CodAtt or AnagraficaDittaExt when
 * accessed, so both must be non-null by then.
 */
using GalmeTor.Evo.Common.Model.Anagrafica;
using GalmeTor.Evo.Common.Model.Anagrafica.AnagraficaExt;
using GalmeTor.Evo.Common.Model.GbUtils;
using System.Collections.Generic;

namespace GalmeTor.Evo.Common.Model.Fix
{
    public class CampiObblCodAtt : ICampiObbligatoriMultimodulo
    {            
        public CampiObblCodAtt(CodAttDitteExt codAttDitteExt, AnagraficaDittaExt ana)
        {
            CodAtt = codAttDitteExt;
            AnagraficaDittaExt = ana;
            this.ListaAnagrafica_AbilitazioneCampiEvo = new List<Anagrafica_AbilitazioneCampiEvo>();
        }

        public Anagrafica_AbilitazioneCampiEvo AbilitazioneContNonUnita
        {
            get
            {
                // Returns the entry for field "ContRiferimento", or null when no such entry has
                // been added.
                return this.ListaAnagrafica_AbilitazioneCampiEvo.Find(x => x.Campo == "ContRiferimento");
            }
        }

        public AnagraficaDittaExt AnagraficaDittaExt { get; private set; }
        public CodAttDitteExt  CodAtt { get; set; }

        public bool ContabilitaNonUnita
        {
            get
            {
                // True only when accounting is not separate and no reference accounting is set.
                // For example, ContSeparata false and IdContRiferimento 0 give true, while
                // IdContRiferimento 5 gives false.
                return !CodAtt.ContSeparata && CodAtt.IdContRiferimento == 0;
            }
        }
        public List<Anagrafica_AbilitazioneCampiEvo> ListaAnagrafica_AbilitazioneCampiEvo { get; set; }

        public bool RegContNonAmmessoDaTipoAna
        {
            get { return this.CodAtt.RegimeContabileNonAmmessoDaTipoAna(this.AnagraficaDittaExt); }
        }

        public RegimeContabileAttivoResponse RegContNonAttivo
        {
            // Checks the accounting regime for the company's AnnoMax and recomputes the result on
            // every read.
            get { return CodAtt.RegimeContabileNonAttivo(AnagraficaDittaExt.AnnoMax);}
        }
    }
}
