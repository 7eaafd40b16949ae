/*
 * Holds a director as a role record. The constructor from Anagrafica_AltriSoggetti turns the start
 * and end of office into short-date text, and GetAnagrafica_AltriSoggetti parses that text back
 * into dates. Equality and hashing compare the base identity plus the dates, Qualifica and
 * Presidente. A round trip drops any time of day, and a date not after 1 January 1900 comes back
 * as DateTime.MinValue.
 */
using System;

namespace GalmeTor.Evo.Common.Model.Anagrafica.AnagraficaExt.AnagraficaSocAmm
{
    /// <summary>
    /// Director record that converts to and from Anagrafica_AltriSoggetti, keeping start and end of
    /// office as text.
    /// </summary>
    [Serializable]
    public class Anagrafica_Amministratori : AnagraficaSociAmmBase
    {
        /// <summary>
        /// Null until assigned, as after the parameterless constructor; the setters store only a
        /// short date or an empty string.
        /// </summary>
        private string _fineCarica;
        private string _inizioCarica;
        public Anagrafica_Amministratori()
            : base(new Anagrafica_AltriSoggetti())
        {
        }

        public Anagrafica_Amministratori(Anagrafica_AltriSoggetti ext)
            : base(ext)
        {
            // Assigning through the properties runs each DateTime through ParseStringFromDateTime,
            // so a default or 1 January 1900 date is kept as an empty string.
            InizioCarica = ext.InizioCarica.ToString();
            FineCarica = ext.FineCarica.ToString();
            Qualifica = ext.Qualifica;
            Presidente = ext.Presidente;
        }

        public string FineCarica
        {
            get { return _fineCarica; }
            set { _fineCarica = ParseStringFromDateTime(value); }
        }

        public string InizioCarica
        {
            get { return _inizioCarica; }
            set { _inizioCarica = ParseStringFromDateTime(value); }
        }
        public int Presidente { get; set; }
        public string Qualifica { get; set; }
        public string QualificaDescrizione { get; set; }
        /// <summary>
        /// Only forwards to the base property; sealing it stops any subclass from overriding it.
        /// </summary>
        public sealed override TipologiaAnagraficaSocAmm TipologiaAnagraficaSocAmm
        {
            get { return base.TipologiaAnagraficaSocAmm; }
            set { base.TipologiaAnagraficaSocAmm = value; }
        }

        /// <summary>
        /// Empty, null or unparsable text gives DateTime.MinValue. Parsing uses the current
        /// culture, the same one the setters wrote with.
        /// </summary>
        public override Anagrafica_AltriSoggetti GetAnagrafica_AltriSoggetti()
        {
            var v = base.GetAnagrafica_AltriSoggetti();
            DateTime d1;
            var b1 = DateTime.TryParse(InizioCarica, out d1);
            v.InizioCarica = b1 && d1 >= _minDate ? d1 : default(DateTime);

            DateTime d2;
            var b2 = DateTime.TryParse(FineCarica, out d2);
            v.FineCarica = b2 && d2 >= _minDate ? d2 : default(DateTime);

            v.Qualifica = Qualifica;
            v.Presidente = Presidente;
            return v;
        }

        /// <summary>
        /// Both operators call the static object.Equals: two nulls are equal, one null is unequal,
        /// and otherwise the Equals override below decides.
        /// </summary>
        public static bool operator !=(Anagrafica_Amministratori left, Anagrafica_Amministratori right)
        {
            return !Equals(left, right);
        }

        public static bool operator ==(Anagrafica_Amministratori left, Anagrafica_Amministratori right)
        {
            return Equals(left, right);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            if (obj.GetType() != GetType()) return false;
            return Equals((Anagrafica_Amministratori)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                var hashCode = base.GetHashCode();
                hashCode = (hashCode * 397) ^ (InizioCarica != null ? InizioCarica.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (FineCarica != null ? FineCarica.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (Qualifica != null ? Qualifica.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ Presidente;
                return hashCode;
            }
        }

        /// <summary>
        /// QualificaDescrizione takes no part in equality or in the hash.
        /// </summary>
        protected bool Equals(Anagrafica_Amministratori other)
        {
            return base.Equals(other) && string.Equals(InizioCarica, other.InizioCarica) && string.Equals(FineCarica, other.FineCarica) && string.Equals(Qualifica, other.Qualifica) && Presidente == other.Presidente;
        }
    }
}
