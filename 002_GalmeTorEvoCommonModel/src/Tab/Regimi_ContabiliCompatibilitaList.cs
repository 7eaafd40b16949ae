/*
 * Groups compatibility rows by starting accounting regime and answers whether an activity may move
 * from its current regime to a new RegimeContabile. RegimeContabileCompatibile goes from the old
 * regime's entry to the new regime's target, then to the old special regime. It returns a flag and
 * often a message.
 */
using GalmeTor.Evo.Common.Model.Anagrafica;
using AnagraficaExt = GalmeTor.Evo.Common.Model.Anagrafica.AnagraficaExt;
using System.Collections.Generic;
using System.Linq;

namespace GalmeTor.Evo.Common.Model.Tab
{
    public class Regimi_ContabiliCompatibilitaList
    {
        private List<Regimi_ContabiliCompatibilitaExt> _list;

        public Regimi_ContabiliCompatibilitaList(List<Regimi_ContabiliCompatibilita> listRecContComp)
        {
            _list = new List<Regimi_ContabiliCompatibilitaExt>();
            // Builds one entry per distinct RegCont, in order of first appearance; each entry is
            // built from its key together with the whole row list.
            foreach (var item in listRecContComp.GroupBy(x => x.RegCont).Select(x => x.Key).ToList())
            {
                _list.Add(new Regimi_ContabiliCompatibilitaExt(item, listRecContComp));
            }
        }

        /// <summary>
        /// Returns the internal list itself, so changes made through it affect later lookups.
        /// </summary>
        public List<Regimi_ContabiliCompatibilitaExt> GetLista()
        {
            return _list;
        }

        public RegimeCompatbileResponse RegimeContabileCompatibile(AnagraficaExt.CodAttDitteExt codAttOld, RegimeContabile regContNew)
        {
            // Keeping the same regime is always compatible, with no message.
            if (regContNew.Codice == codAttOld.RegCont)
                return new RegimeCompatbileResponse(true);

            var elemComp = _list.Find(x => x.RegimeContabile == codAttOld.RegCont);

            if (elemComp == null)
                return new RegimeCompatbileResponse(false);

            var regimeContCompatibile = elemComp.RegimiContabiliCompatibili.Find(x => x.RegimeContabile == regContNew.Codice);

            if (regimeContCompatibile == null)
                return new RegimeCompatbileResponse(false);

            if (!regimeContCompatibile.HasRegimiSpeciali)
                return new RegimeCompatbileResponse(true, regimeContCompatibile.Messaggio);

            var regContSpecComp = regimeContCompatibile.RegimiSpeciali.Find(x => x.RegimeSpeciale == codAttOld.RegIvaSpeciale);
            
            if (regContSpecComp == null)
            {
                // No entry matches the old special regime. An old value of 0 still passes when any
                // entry is ValutaVuoto, and the message then comes from the first entry, not
                // necessarily the ValutaVuoto one.
                if (regimeContCompatibile.RegimiSpeciali.Any(x => x.TipoOperazioneConfrontoRegimiSpeciali == TipoOperazioneConfronto.ValutaVuoto) && codAttOld.RegIvaSpeciale == 0)
                {
                    return new RegimeCompatbileResponse(true, regimeContCompatibile.RegimiSpeciali.First().Messaggio);
                }
                else
                {
                    return new RegimeCompatbileResponse(false);
                }

            }

            // NonValutare accepts regardless, ValutaValorizzato needs the old special regime to
            // equal the entry's, ValutaVuoto needs it to be 0, and any other mode accepts with no
            // message.
            switch (regContSpecComp.TipoOperazioneConfrontoRegimiSpeciali)
            {
                case TipoOperazioneConfronto.NonValutare:
                    return new RegimeCompatbileResponse(true, regContSpecComp.Messaggio);
                case TipoOperazioneConfronto.ValutaValorizzato:
                    return new RegimeCompatbileResponse(codAttOld.RegIvaSpeciale == regContSpecComp.RegimeSpeciale, regContSpecComp.Messaggio);
                case TipoOperazioneConfronto.ValutaVuoto:
                    return new RegimeCompatbileResponse(codAttOld.RegIvaSpeciale == 0, regContSpecComp.Messaggio);
                default:
                    return new RegimeCompatbileResponse(true);
            }
        }

       
    }
}
