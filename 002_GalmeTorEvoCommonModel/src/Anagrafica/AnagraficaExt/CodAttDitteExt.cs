using System;
using System.Collections.Generic;
using System.Linq;
using GalmeTor.Evo.Common.Model.Tab;

namespace GalmeTor.Evo.Common.Model.Anagrafica.AnagraficaExt
{
    /// <summary>
    /// Activity of a company version with the checks of its accounting regime, VAT periodicity and
    /// fiscal regime. The tables the checks read (ListRegimiContabili, PeriodicitaIva,
    /// ListRegimiFiscali) are handed in by whoever loads the activity; a check whose table is
    /// missing finds nothing to object to.
    /// </summary>
    [Serializable]
    public class CodAttDitteExt : CodAttDitte
    {
        private static readonly DateTime _dataVuota = new DateTime(1900, 1, 1);

        /// <summary>
        /// Id of the accounting the activity refers to when it keeps no separate accounting; 0 when
        /// none is named.
        /// </summary>
        public int IdContRiferimento { get; set; }

        /// <summary>
        /// Accounting regimes table (Codice, years Dal-Al, enablement by subject type).
        /// </summary>
        public List<RegimeContabile> ListRegimiContabili { get; set; }

        /// <summary>
        /// VAT periodicity row in force for the activity's TipoContIva.
        /// </summary>
        public PeriodicitaIvaExt PeriodicitaIva { get; set; }

        /// <summary>
        /// Fiscal regimes table with their links to the accounting and special VAT regimes.
        /// </summary>
        public ListRegimiFiscali ListRegimiFiscali { get; set; }

        /// <summary>
        /// Margin scheme method read from RegMargine_MetForf ("51" to "54"); None for anything else.
        /// </summary>
        public TipoRegMargine TipoRegMargine
        {
            get
            {
                int val;
                if (int.TryParse(RegMargine_MetForf, out val) && Enum.IsDefined(typeof(TipoRegMargine), val))
                {
                    return (TipoRegMargine)val;
                }
                return TipoRegMargine.None;
            }
        }

        /// <summary>
        /// The accounting regime row of RegCont, null when RegCont is 0 or not in the table.
        /// </summary>
        private RegimeContabile RegimeContabileCorrente
        {
            get { return RegCont == 0 || ListRegimiContabili == null ? null : ListRegimiContabili.Find(x => x.Codice == RegCont); }
        }

        public bool IsRegimeFiscaleUnivoco
        {
            get { return ListRegimiFiscali != null && ListRegimiFiscali.IsRegimeFiscaleUnivoco(this); }
        }

        /// <summary>
        /// The single fiscal regime the activity's regimes lead to, null when it is not unique.
        /// </summary>
        public RegimiFiscaliExt RegimeFiscaleUnivoco
        {
            get { return ListRegimiFiscali == null ? null : ListRegimiFiscali.RegimeFiscaleUnivoco(this); }
        }

        /// <summary>
        /// Empties the activity code and its accounting regime; the row itself stays.
        /// </summary>
        public void SvuotaCodAtt()
        {
            CodAtt = string.Empty;
            DescCodAtt = string.Empty;
            RegCont = 0;
        }

        /// <summary>
        /// True when neither an activity code nor an accounting regime is set.
        /// </summary>
        public bool IsEmpty()
        {
            return string.IsNullOrEmpty(CodAtt) && string.IsNullOrEmpty(DescCodAtt) && RegCont == 0;
        }

        /// <summary>
        /// The accounting regime is not active in anno when anno falls before its Dal or after its
        /// Al (a bound of 0 is open).
        /// </summary>
        public RegimeContabileAttivoResponse RegimeContabileNonAttivo(int anno)
        {
            var regCont = RegimeContabileCorrente;
            return new RegimeContabileAttivoResponse(regCont != null && ((regCont.Dal > 0 && anno < regCont.Dal) || (regCont.Al > 0 && anno > regCont.Al)));
        }

        public bool RegimeContabileNonAmmessoDaTipoAna(AnagraficaDittaExt ana)
        {
            var regCont = RegimeContabileCorrente;
            return regCont != null && !regCont.RegContAbilitatoTipoAna(ana.TipologiaAnagrafica);
        }

        /// <summary>
        /// An activity begun after the last year in which the regime can be entered
        /// (UltimoAnnoEntrata) cannot use it.
        /// </summary>
        public bool RegimeContabileNonCompatibileDataInizioAttivita()
        {
            var regCont = RegimeContabileCorrente;
            return regCont != null && regCont.UltimoAnnoEntrata > 0 && DataInizioAttivita > _dataVuota && DataInizioAttivita.Year > regCont.UltimoAnnoEntrata;
        }

        /// <summary>
        /// The VAT periodicity does not admit the activity's accounting regime, judged for the first
        /// year of the periodicity row.
        /// </summary>
        public bool PeriodicitaIvaNonCompatibile()
        {
            return PeriodicitaIva != null && RegCont != 0 && !PeriodicitaIva.RegimeContabileAbilitato(this, PeriodicitaIva.Dal);
        }
    }
}
