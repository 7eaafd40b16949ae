/*
 * Wraps an Anagrafica_AltriSoggetti record and holds a member's OccPrev, carica dates kept as
 * text, percentage, quota value, share count and nominal value. The constructor copies these from
 * the wrapped record, and GetAnagrafica_AltriSoggetti writes them back, parsing the date text and
 * adding the computed CapitaleSociale. SocioEscluso is derived from whether FineCarica holds text.
 * Equality and hashing cover the base state and every copied field except QualificaDescrizione.
 */
using System;
using GalmeTor.Evo.Common.Model.GbUtils;
using GalmeTor.Evo.Core.Data;

namespace GalmeTor.Evo.Common.Model.Anagrafica.AnagraficaExt.AnagraficaSocAmm
{
    [Serializable]
    public class Anagrafica_Soci : AnagraficaSociAmmBase
    {
        /// <summary>
        /// Set only through the date properties, so every stored value has passed through
        /// ParseStringFromDateTime.
        /// </summary>
        private string _dataCarica;
        private string _fineCarica;
        public Anagrafica_Soci()
            : base(new Anagrafica_AltriSoggetti())
        {
        }

        /// <summary>
        /// ext.CapitaleSociale is never read here. The property is recomputed from NumeroAzioni and
        /// ValoreNominale, so a stored capital value that does not match them is not carried over.
        /// </summary>
        public Anagrafica_Soci(Anagrafica_AltriSoggetti ext)
            : base(ext)
        {
            OccPrev = ext.OccPrev;
            DataCarica = ext.DataCarica.ToString();
            PercPartecipazione = ext.PercPartecipazione;
            Qualifica = ext.Qualifica;
            FineCarica = ext.FineCarica.ToString();
            ValoreQuota = ext.ValoreQuota;
            NumeroAzioni = ext.NumeroAzioni;
            ValoreNominale = ext.ValoreNominale;
        }

        public string DataCarica
        {
            get
            {
                return _dataCarica;
            }
            set
            {
                _dataCarica = ParseStringFromDateTime(value);
            }
        }

        public string FineCarica
        {
            get
            {
                return _fineCarica;
            }
            set
            {
                _fineCarica = ParseStringFromDateTime(value);
            }
        }
        public int OccPrev { get; set; }
        public double PercPartecipazione { get; set; }
        public double ValoreQuota { get; set; }
        public int NumeroAzioni { get; set; }
        public double ValoreNominale { get; set; }
        /// <summary>
        /// Computed on every read rather than stored. For example, 100 shares at a nominal value of
        /// 2.5 give 250.0.
        /// </summary>
        public double CapitaleSociale { get { return NumeroAzioni * ValoreNominale; } }
        public string Qualifica { get; set; }
        public string QualificaDescrizione { get; set; }
        /// <summary>
        /// Overlays this object's fields on the base's record. Dates that are null, cannot be
        /// parsed or fall before _minDate become default(DateTime). CapitaleSociale is written as a
        /// snapshot taken at the moment of the call.
        /// </summary>
        public override Anagrafica_AltriSoggetti GetAnagrafica_AltriSoggetti()
        {
            var t = base.GetAnagrafica_AltriSoggetti();
            t.OccPrev = OccPrev;
            DateTime d;
            var b = DateTime.TryParse(DataCarica, out d);
            t.DataCarica = b && d >= _minDate ? d : default(DateTime);

            t.PercPartecipazione = PercPartecipazione;
            t.Qualifica = Qualifica;

            // The initial value is always overwritten by TryParse's out parameter.
            var d1 = new DateTime();
            var b1 = DateTime.TryParse(FineCarica, out d1);
            t.FineCarica = b1 && d1 >= _minDate? d1 : default(DateTime);

            t.ValoreQuota = ValoreQuota;
            t.NumeroAzioni = NumeroAzioni;
            t.ValoreNominale = ValoreNominale;
            t.CapitaleSociale = CapitaleSociale;
            return t;
        }
        public sealed override TipologiaAnagraficaSocAmm TipologiaAnagraficaSocAmm
        {
            get
            {
                return base.TipologiaAnagraficaSocAmm;
            }

            set
            {
                base.TipologiaAnagraficaSocAmm = value;
            }
        }

        /// <summary>
        /// True whenever the stored FineCarica text passes IsStringNotNullOrEmpty, so any end date
        /// that survived ParseStringFromDateTime counts.
        /// </summary>
        public bool SocioEscluso
        {
            get
            {
               return FineCarica.IsStringNotNullOrEmpty();
            }
        }

        /// <summary>
        /// Called only after the exact type check in Equals(object). The double fields use Equals
        /// rather than ==, so two NaN values count as equal.
        /// </summary>
        protected bool Equals(Anagrafica_Soci other)
        { 
            // DataCarica and FineCarica are compared with string.Equals, so a null on either side is allowed;
            // CapitaleSociale adds nothing beyond shares and nominal value but is kept matched
            // with GetHashCode.
            return base.Equals(other) && OccPrev == other.OccPrev && string.Equals(DataCarica, other.DataCarica) && (PercPartecipazione.Equals(other.PercPartecipazione) && string.Equals(Qualifica, other.Qualifica) && string.Equals(FineCarica, other.FineCarica)) && ValoreQuota.Equals(other.ValoreQuota) && NumeroAzioni.Equals(other.NumeroAzioni) && ValoreNominale.Equals(other.ValoreNominale) && CapitaleSociale.Equals(other.CapitaleSociale);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // Requires the exact same runtime type, so a derived instance never equals a base one.
            if (obj.GetType() != GetType()) return false;
            return Equals((Anagrafica_Soci) obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // Combines the same fields that Equals compares, multiplying by 397 and XORing at
                // each step, with unchecked letting the product wrap on overflow.
                var hashCode = base.GetHashCode();
                hashCode = (hashCode*397) ^ OccPrev;
                hashCode = (hashCode*397) ^ (DataCarica != null ? DataCarica.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ PercPartecipazione.GetHashCode();
                hashCode = (hashCode*397) ^ (Qualifica != null ? Qualifica.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (FineCarica != null ? FineCarica.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ ValoreQuota.GetHashCode();
                hashCode = (hashCode*397) ^ NumeroAzioni.GetHashCode();
                hashCode = (hashCode*397) ^ ValoreNominale.GetHashCode();
                hashCode = (hashCode*397) ^ CapitaleSociale.GetHashCode();
                return hashCode;
            }
        }

        /// <summary>
        /// Uses the static object.Equals, which handles null on either side before calling the
        /// override.
        /// </summary>
        public static bool operator ==(Anagrafica_Soci left, Anagrafica_Soci right)
        {
            return Equals(left, right);
        }

        public static bool operator !=(Anagrafica_Soci left, Anagrafica_Soci right)
        {
            return !Equals(left, right);
        }
    }
}
