using System;
using System.Linq;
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
                // Note is compared only when every other field matches. A Note that was never set
                // counts as empty.
                if (vStato)
                    vStato = (Note ?? "").Trim().EqualsExcludingWhitespace((other.Note ?? "").Trim());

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
        /// Id is not hashed because it is not compared, Note is hashed without whitespace, and
        /// only the fields that make IsDaSalvare true are hashed, with null and "" alike, so
        /// records that are empty by their content all share one hash code.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                var hashCode = 0;
                hashCode = (hashCode*397) ^ (!string.IsNullOrEmpty(HomePage) ? HomePage.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (!string.IsNullOrEmpty(CodiceEori) ? CodiceEori.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (!string.IsNullOrEmpty(NascitaCap) ? NascitaCap.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (!string.IsNullOrEmpty(NascitaCitta) ? NascitaCitta.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ NascitaData.GetHashCode();
                hashCode = (hashCode*397) ^ (!string.IsNullOrEmpty(NascitaProv) ? NascitaProv.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (!string.IsNullOrEmpty(NascitaRegioneCod) ? NascitaRegioneCod.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ new string((Note ?? "").Where(c => !char.IsWhiteSpace(c)).ToArray()).GetHashCode();
                return hashCode;
            }
        }
    }
}
