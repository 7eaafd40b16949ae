using System;
using System.Linq;

namespace GalmeTor.Evo.Common.Model.Anagrafica.AnagraficaExt.AnagraficaSocAmm
{
    /// <summary>
    /// Base of the role records (partners, directors, auditors, family collaborators): the identity
    /// shared by all roles, the conversion to Anagrafica_AltriSoggetti and value equality.
    /// Dates are held as text: ParseStringFromDateTime keeps a date after _minDate as the short date
    /// of the current culture and turns anything else into an empty string.
    /// </summary>
    [Serializable]
    public abstract class AnagraficaSociAmmBase
    {
        protected static readonly DateTime _minDate = new DateTime(1900, 1, 1);

        protected AnagraficaSociAmmBase(Anagrafica_AltriSoggetti ext)
        {
            Id = ext.Id;
            Sub = ext.Sub;
            CodFisc = ext.CodFisc;
            TipologiaAnagraficaSocAmm = ext.TipologiaAnagraficaSocAmm;
        }

        public int Id { get; set; }
        public int Sub { get; set; }
        public string CodFisc { get; set; }

        /// <summary>
        /// An eleven-digit fiscal code is a VAT number: the subject is a company, not a person.
        /// </summary>
        public bool CodiceFiscaleIsPartitaIva
        {
            get { return CodFisc != null && CodFisc.Length == 11 && CodFisc.All(char.IsDigit); }
        }

        public virtual TipologiaAnagraficaSocAmm TipologiaAnagraficaSocAmm { get; set; }

        public virtual Anagrafica_AltriSoggetti GetAnagrafica_AltriSoggetti()
        {
            return new Anagrafica_AltriSoggetti
            {
                Id = Id,
                Sub = Sub,
                CodFisc = CodFisc,
                TipologiaAnagraficaSocAmm = TipologiaAnagraficaSocAmm
            };
        }

        protected static string ParseStringFromDateTime(string value)
        {
            DateTime d;
            if (DateTime.TryParse(value, out d) && d > _minDate)
            {
                return d.ToShortDateString();
            }
            return string.Empty;
        }

        protected bool Equals(AnagraficaSociAmmBase other)
        {
            return Id == other.Id && Sub == other.Sub && string.Equals(CodFisc, other.CodFisc) && TipologiaAnagraficaSocAmm == other.TipologiaAnagraficaSocAmm;
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            if (obj.GetType() != GetType()) return false;
            return Equals((AnagraficaSociAmmBase)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                var hashCode = Id;
                hashCode = (hashCode * 397) ^ Sub;
                hashCode = (hashCode * 397) ^ (CodFisc != null ? CodFisc.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (int)TipologiaAnagraficaSocAmm;
                return hashCode;
            }
        }
    }
}
