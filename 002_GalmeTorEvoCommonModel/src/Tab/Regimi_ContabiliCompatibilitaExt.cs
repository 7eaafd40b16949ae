/*
 * Turns flat compatibility rows into a tree: for one accounting regime, the regimes compatible
 * with it, each holding the special regimes that apply to that pair.
 * Regimi_ContabiliCompatibilitaExt picks the distinct compatible codes for its regime and builds
 * one RegimeContabileCompatibile per code. Each of those re-scans the same full row list for its
 * own pair, so every level reads the one list passed in and none of them stores it.
 */
using System.Collections.Generic;
using System.Linq;

namespace GalmeTor.Evo.Common.Model.Tab
{
    public class Regimi_ContabiliCompatibilitaExt
    {

        internal Regimi_ContabiliCompatibilitaExt(int regCont, List<Regimi_ContabiliCompatibilita> list)
        {
            RegimeContabile = regCont;
            RegimiContabiliCompatibili = new List<RegimeContabileCompatibile>();

            // GroupBy keeps first-appearance order, so children follow the row order and repeated
            // pairs yield one child; rows (1,2), (1,3), (1,2) for regCont 1 give children 2 then
            // 3.
            var regimiContabiliCompatibiliCodici = list.Where(x => x.RegCont == regCont).GroupBy(x => x.RegContCompatibile).Select(x => x.Key).ToList();
            foreach (var regcontCod in regimiContabiliCompatibiliCodici)
            {
                RegimiContabiliCompatibili.Add(new RegimeContabileCompatibile(regCont, regcontCod, list));
            }

        }

        public int RegimeContabile { get; private set; }

        public List<RegimeContabileCompatibile> RegimiContabiliCompatibili { get; private set; }

        public override string ToString()
        {
            return string.Format("RegimeContabile = {0}", RegimeContabile);
        }
      
    }

    public class RegimeContabileCompatibile
    {
        public RegimeContabileCompatibile(int regCont, int regContComp, List<Regimi_ContabiliCompatibilita> listaRegCont)
        {
            RegimeContabile = regContComp;
            RegimiSpeciali = new List<RegimiSpecialiCompatibili>();
            var regimeCont = listaRegCont.Where(x => x.RegCont == regCont && x.RegContCompatibile == regContComp).ToList();
            foreach (var regc in regimeCont)
            {
                // A zero RegimiSpeciali marks a row with no special regime; such rows add nothing
                // to the list but can still supply Messaggio below.
                if (regc.RegimiSpeciali == 0)
                    continue;
                RegimiSpeciali.Add(new RegimiSpecialiCompatibili(regc.RegimiSpeciali, regc.TipoOperazioneConfrontoRegimiSpeciali, regc.Messaggio));
            }

            // Messaggio is filled only when the pair has no special regime rows, and it comes from
            // the first matching row; otherwise each special regime carries its own message and
            // Messaggio stays null.
            if (!HasRegimiSpeciali)
            {
                var frgCompatibile = listaRegCont.Find(x => x.RegCont == regCont && x.RegContCompatibile == regContComp);
                if (frgCompatibile != null)
                {
                    Messaggio = frgCompatibile.Messaggio;
                }
            }
        }

        public int RegimeContabile { get; private set; }

        public List<RegimiSpecialiCompatibili> RegimiSpeciali { get; private set; }

        public string Messaggio { get; protected set; }

        public bool HasRegimiSpeciali
        {
            get
            {
                return this.RegimiSpeciali.Any();
            }

        }

        public override string ToString()
        {
            return string.Format("RegimeContabile = {0}", RegimeContabile);
        }
    }

    public class RegimiSpecialiCompatibili
    {
        public RegimiSpecialiCompatibili(int regimeSpeciale,TipoOperazioneConfronto tipoOperazioneConfrontoRegimiSpeciali, string messaggio)
        {
            this.RegimeSpeciale = regimeSpeciale;
            this.TipoOperazioneConfrontoRegimiSpeciali = tipoOperazioneConfrontoRegimiSpeciali;
            this.Messaggio = messaggio;
        }

        public int RegimeSpeciale { get; private set; }
        public string Messaggio { get; private set; }
        public TipoOperazioneConfronto TipoOperazioneConfrontoRegimiSpeciali { get; private set; }

        public override string ToString()
        {
            return string.Format("RegimeSpeciale = {0}", RegimeSpeciale);
        }
    }
}
