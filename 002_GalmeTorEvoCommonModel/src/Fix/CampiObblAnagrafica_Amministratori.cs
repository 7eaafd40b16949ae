/*
 * Holds an administrator record and the field-enablement entries linked to it, as an
 * ICampiObbligatoriMultimodulo. The list starts empty rather than null, so callers can add entries
 * directly after construction.
 */
using GalmeTor.Evo.Common.Model.Anagrafica;
using GalmeTor.Evo.Common.Model.Anagrafica.AnagraficaExt.AnagraficaSocAmm;
using System.Collections.Generic;

namespace GalmeTor.Evo.Common.Model.Fix
{
    public class CampiObblAnagrafica_Amministratori : ICampiObbligatoriMultimodulo
    {
        public CampiObblAnagrafica_Amministratori(Anagrafica_Amministratori amm)
        {
            Anagrafica_Amministratori = amm;
            this.ListaAnagrafica_AbilitazioneCampiEvo = new List<Anagrafica_AbilitazioneCampiEvo>();
        }

        public Anagrafica_Amministratori Anagrafica_Amministratori { get; set; }
        public List<Anagrafica_AbilitazioneCampiEvo> ListaAnagrafica_AbilitazioneCampiEvo { get; set; }
    }
}
