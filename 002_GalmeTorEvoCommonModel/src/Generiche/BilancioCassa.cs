/*
 * Serializable record of one account's codes, descriptions, grouping ids and double amounts, with
 * a nested flagCassaCompetenza enum. Every member is a plain auto-property except
 * ImpIncassPag_AnnoCorr. That one is recomputed from four other amounts on each read, so those
 * four must be set before it is read.
 */
using System;

namespace GalmeTor.Evo.Common.Model.Generiche
{
    [Serializable]
    public class BilancioCassa
    {

        #region Public

        public string APCR { get; set; }

        public string CampoRE { get; set; }

        public string Conto_Cod { get; set; }

        public string Conto_Desc { get; set; }

        public string ContoRicavo { get; set; }

        public int IdCont { get; set; }

        public int IdGruppo { get; set; }

        public int IdMovFin { get; set; }

        public double ImpCiv_Cassa { get; set; }

        public double ImpCiv_Competenza { get; set; }

        public double ImpFisc_ImpDir_Deduc { get; set; }

        public double ImpFisc_ImpDir_NonDeduc { get; set; }

        public double ImpFisc_ImpDir_PercDed { get; set; }

        public double ImpFisc_ImpDir_RE { get; set; }

        public double ImpFisc_Irap_Deduc { get; set; }

        public double ImpFisc_Irap_NonDeduc { get; set; }

        public double ImpFisc_Irap_PercDed { get; set; }

        public double ImpIncassPag_AnniPrec { get; set; }

        public double ImpIncassPag_AnniPrec_diDocumenti { get; set; }

        private double _impIncassPag_AnnoCorr;
        public double ImpIncassPag_AnnoCorr
        {
            get
            {
                // Example: ImpCiv_Competenza 100, ImpCiv_Cassa 40,
                // ImpIncassPag_AnniPrec_diDocumenti 30 and ImpIncassPag_AnniPrec 10 give 60 + 30 -
                // 10 = 80. The result overwrites the backing field on every read.
                _impIncassPag_AnnoCorr =
                    Convert.ToDouble((ImpCiv_Competenza - ImpCiv_Cassa) + ImpIncassPag_AnniPrec_diDocumenti -
                                     ImpIncassPag_AnniPrec);
                return _impIncassPag_AnnoCorr;
            }
            // Whatever is assigned here is replaced by the getter's own computed result on the
            // next read, so an assignment does not last.
            set { _impIncassPag_AnnoCorr = value; }
        }

        public string PE { get; set; }


        public double PercDeduc { get; set; }

        public int PercFisc { get; set; }

        public int PercIrap { get; set; }

        public string TipoRaggruppamento { get; set; }

        public string Titolo { get; set; }

        #endregion

        /// <summary>
        /// CassaCompetenza of an account: 1 cash basis, 0 accrual basis.
        /// </summary>
        public enum flagCassaCompetenza
        {
            Competenza = 0,
            Cassa = 1
        }
    }
}
