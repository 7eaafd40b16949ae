using System;
using GalmeTor.Evo.Common.Model.Function;

namespace GalmeTor.Evo.Common.Model.DatiEvo
{
    public partial class AnaCliForn_DatiGenericiUlteriori
    {
        /// <summary>
        /// Two records that are both empty by IsDaSalvare count as equal whatever they contain, so
        /// Sesso or NascitaRegione alone never makes them differ.
        /// </summary>
        protected bool Equals(AnaCliForn_DatiGenericiUlteriori other)
        {
            bool vStato = true;
            if (IsDaSalvare || other.IsDaSalvare)
            {
                // Plain ordinal comparison, so null and "" differ for every field except Note.
                vStato = HomePage == other.HomePage && CodiceEori == other.CodiceEori && NascitaCap == other.NascitaCap && NascitaCitta == other.NascitaCitta &&
                         NascitaData == other.NascitaData && NascitaProv == other.NascitaProv && NascitaRegione == other.NascitaRegione && NascitaRegioneCod == other.NascitaRegioneCod &&
                         Sesso == other.Sesso;
                // Note is compared only when every other field matches. Trim throws if either Note
                // is still null because it was never set.
                if (vStato)
                    vStato = Note.Trim().EqualsExcludingWhitespace(other.Note.Trim());

            }
            return vStato;
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            if (obj.GetType() != this.GetType()) return false;
            return Equals((AnaCliForn_DatiGenericiUlteriori) obj);
        }

        /// <summary>
        /// Id is hashed but not compared, and Note is hashed as stored while Equals ignores
        /// whitespace, so equal instances can hash differently.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                var hashCode = Id;
                hashCode = (hashCode*397) ^ (HomePage != null ? HomePage.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (CodiceEori != null ? CodiceEori.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (NascitaCap != null ? NascitaCap.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (NascitaCitta != null ? NascitaCitta.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ NascitaData.GetHashCode();
                hashCode = (hashCode*397) ^ (NascitaProv != null ? NascitaProv.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (NascitaRegione != null ? NascitaRegione.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (NascitaRegioneCod != null ? NascitaRegioneCod.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (Note != null ? Note.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ Sesso;
                return hashCode;
            }
        }
    }
}
