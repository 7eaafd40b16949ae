/*
 * Holds one Anagrafica_OrdineAppartenenza together with its list of
 * Anagrafica_AbilitazioneCampiEvo entries, as an ICampiObbligatoriMultimodulo implementation.
 */
using GalmeTor.Evo.Common.Model.Anagrafica;
using System.Collections.Generic;

namespace GalmeTor.Evo.Common.Model.Fix
{
    public class CampiObblOrdineAppartenenza : ICampiObbligatoriMultimodulo
    {
        #region 'Proprietà'
        public List<Anagrafica_AbilitazioneCampiEvo> ListaAnagrafica_AbilitazioneCampiEvo { get; set; }
        public Anagrafica_OrdineAppartenenza OrdineAppartenenza { get; set; }
        #endregion

        #region 'Metodi'
        public CampiObblOrdineAppartenenza(Anagrafica_OrdineAppartenenza ordApp)
        {
            OrdineAppartenenza = ordApp;
            // The list is created empty here, so it is non-null unless a caller assigns null
            // through the public setter.
            ListaAnagrafica_AbilitazioneCampiEvo = new List<Anagrafica_AbilitazioneCampiEvo>();
        }
        #endregion
    }
}
