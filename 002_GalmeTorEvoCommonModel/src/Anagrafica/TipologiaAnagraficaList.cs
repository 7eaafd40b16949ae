/*
 * Builds a sorted display list of anagrafica types. Each value from
 * TipologiaClasseUtils.GetListTipologie is wrapped with the description, order and short
 * description that TipologiaClasseUtils gives for it. One extra entry stands for all types, and
 * the whole list is ordered by OrdineTipologia.
 */
using GalmeTor.Evo.Core.Data;
using System;
using System.Collections.Generic;
using System.Linq;

namespace GalmeTor.Evo.Common.Model.Anagrafica
{
    public class TipologiaAnagraficaExt
    {
        #region Costructer
        internal TipologiaAnagraficaExt(TipologiaAnagrafica tipologiaAnagrafica)
        {
            TipologiaAnagrafica = tipologiaAnagrafica;
            DescrizioneTipologia = TipologiaClasseUtils.GetDescTipologiaAnagrafica(TipologiaAnagrafica);
            OrdineTipologia = TipologiaClasseUtils.GetOrdineTipologiaAnagrafica(TipologiaAnagrafica);
            ShortDesc = TipologiaClasseUtils.GetShortDescTipologiaAnagrafica(TipologiaAnagrafica);
        }

        /// <summary>
        /// When tutteLeTipologie is true, the utility lookups are skipped and fixed texts with
        /// order 0 are used, so the passed value only fills TipologiaAnagrafica.
        /// </summary>
        internal TipologiaAnagraficaExt(TipologiaAnagrafica tipologiaAnagrafica, Boolean tutteLeTipologie)
        {
            TipologiaAnagrafica = tipologiaAnagrafica;
            TutteLeTipologie = tutteLeTipologie;
            if (!TutteLeTipologie)
            {
                DescrizioneTipologia = TipologiaClasseUtils.GetDescTipologiaAnagrafica(TipologiaAnagrafica);
                OrdineTipologia = TipologiaClasseUtils.GetOrdineTipologiaAnagrafica(TipologiaAnagrafica);
                ShortDesc = TipologiaClasseUtils.GetShortDescTipologiaAnagrafica(TipologiaAnagrafica);
            }
            else
            {
                DescrizioneTipologia = "Tutte le tipologie";
                ShortDesc = "Tutte_le_tipologie";
                OrdineTipologia = 0;
            }
        }

        #endregion

        #region Campi

        public TipologiaAnagrafica TipologiaAnagrafica { get; private set; }

        /// <summary>
        /// lo uso per la griglia
        /// </summary>
        public String DescrizioneTipologia { get; private set; }


        public Boolean TutteLeTipologie { get; private set; }


        #endregion

        public Int32 OrdineTipologia { get; private set; }

        public String ShortDesc { get; private set; }

    }

    public class TipologiaAnagraficaList : System.Collections.Generic.List<TipologiaAnagraficaExt>
    {
        public TipologiaAnagraficaList()
        {
            var listaTipologie = TipologiaClasseUtils.GetListTipologie().Select(x => new TipologiaAnagraficaExt(x)).ToList();
            // The catch-all entry reuses NonAssegnabile as its value, so it is told apart by the
            // TutteLeTipologie flag, which the property below looks for.
            listaTipologie.Add(new TipologiaAnagraficaExt(TipologiaAnagrafica.NonAssegnabile, true));
            // OrderBy is stable, so entries with equal OrdineTipologia keep their list order, with
            // the catch-all last among any that share order 0.
            AddRange(listaTipologie.OrderBy(x => x.OrdineTipologia).ToList());
        }

        #region Campi
        public TipologiaAnagraficaExt TutteLeTipologie
        {
            // Find returns the first flagged entry, which the constructor adds once, or null if
            // that entry has been removed from the list.
            get {return Find(x => x.TutteLeTipologie); }

        }

        #endregion
    }
}
