/*
 * Holds a shareholder record and its linked field-enablement entries, as an
 * ICampiObbligatoriMultimodulo. The list is created empty, so callers can add to it right away.
 */
using GalmeTor.Evo.Common.Model.Anagrafica;
using GalmeTor.Evo.Common.Model.Anagrafica.AnagraficaExt.AnagraficaSocAmm;
using System.Collections.Generic;

namespace GalmeTor.Evo.Common.Model.Fix
{
    public class CampiObblAnagrafica_Soci : ICampiObbligatoriMultimodulo
    {
        public CampiObblAnagrafica_Soci(Anagrafica_Soci socio)
        {
            Anagrafica_Soci = socio;
            this.ListaAnagrafica_AbilitazioneCampiEvo = new List<Anagrafica_AbilitazioneCampiEvo>();
        }

        public Anagrafica_Soci Anagrafica_Soci { get; set; }
        public List<Anagrafica_AbilitazioneCampiEvo> ListaAnagrafica_AbilitazioneCampiEvo { get; set; }
    }
}
