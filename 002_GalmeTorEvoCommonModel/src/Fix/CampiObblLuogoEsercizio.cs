/*
 * Pairs a single Anagrafica_LuogoEsercizio with a list of Anagrafica_AbilitazioneCampiEvo entries,
 * as an ICampiObbligatoriMultimodulo implementation.
 */
using GalmeTor.Evo.Common.Model.Anagrafica;
using System.Collections.Generic;

namespace GalmeTor.Evo.Common.Model.Fix
{
    public class CampiObblLuogoEsercizio : ICampiObbligatoriMultimodulo
    {
        #region 'Proprietà'
        public CampiObblLuogoEsercizio(Anagrafica_LuogoEsercizio cassa)
        {
            LuogoEsercizio = cassa;
            // Starts with an empty, non-null list so callers can add entries without a null check,
            // though the public setter can still replace it.
            ListaAnagrafica_AbilitazioneCampiEvo = new List<Anagrafica_AbilitazioneCampiEvo>();
        }
        public List<Anagrafica_AbilitazioneCampiEvo> ListaAnagrafica_AbilitazioneCampiEvo { get; set; }
        public Anagrafica_LuogoEsercizio LuogoEsercizio { get; set; }
        #endregion

    }
}
