/*
 * Defines value equality for AnaCliForn_DatiGenericiStorico over Al, Dal, Eliminato and the three
 * name fields, compared exactly with no trimming. Id, IdAnaCliForn_Anagrafica, Guid and the audit
 * fields are ignored. The object overload screens null, identity and exact type before calling the
 * typed comparison.
 */
namespace GalmeTor.Evo.Common.Model.DatiEvo
{
    public partial class AnaCliForn_DatiGenericiStorico
    {
        protected bool Equals(AnaCliForn_DatiGenericiStorico other)
        {
            // Al and Dal go through their getters, so unset dates and dates before 1900 all
            // compare as 01/01/1900. String == treats two nulls as equal and null as different
            // from "".
            return Al == other.Al && Dal == other.Dal && Eliminato == other.Eliminato && Denominazione == other.Denominazione && Nome == other.Nome && RagSocCognome == other.RagSocCognome;
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            if (obj.GetType() != this.GetType()) return false;
            return Equals((AnaCliForn_DatiGenericiStorico) obj);
        }

        /// <summary>
        /// Uses the same fields that Equals compares, so equal records hash alike.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                // The hash is seeded with Eliminato rather than 0. Each later field is folded in
                // by multiplying by 397 and XORing, and the value wraps on overflow.
                var hashCode = Eliminato.GetHashCode();
                hashCode = (hashCode*397) ^ Al.GetHashCode();
                hashCode = (hashCode*397) ^ Dal.GetHashCode();
                hashCode = (hashCode*397) ^ (Denominazione != null ? Denominazione.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (Nome != null ? Nome.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (RagSocCognome != null ? RagSocCognome.GetHashCode() : 0);
                return hashCode;
            }
        }
    }
}
