/*
 * Defines value equality for AnaCliForn_DatiGenerici over CessatoRapportoDal and the three name
 * fields. Id, IdAnaCliForn_Anagrafica, Eliminato, Percipiente and the audit fields play no part.
 * The typed Equals does the comparison, and the object overload first screens null, identity and
 * exact runtime type.
 */
using System;

namespace GalmeTor.Evo.Common.Model.DatiEvo
{
    public partial class AnaCliForn_DatiGenerici
    {
        protected bool Equals(AnaCliForn_DatiGenerici other)
        {
            // CessatoRapportoDal is read through its getter, so an unset date and any date before
            // 1900 both compare as 01/01/1900. Names are trimmed first, so " X " matches "X".
            return CessatoRapportoDal == other.CessatoRapportoDal && Denominazione.Trim() == other.Denominazione.Trim() && Nome.Trim() == other.Nome.Trim() && RagSocCognome.Trim() == other.RagSocCognome.Trim();
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // An exact type match stops a subclass instance from equalling a base instance, which
            // keeps Equals symmetric.
            if (obj.GetType() != this.GetType()) return false;
            return Equals((AnaCliForn_DatiGenerici) obj);
        }

        /// <summary>
        /// Uses the same fields as Equals, ignoring Id and trimming names, so equal
        /// instances produce the same hash code.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                var hashCode = 0;
                // Each step multiplies by 397 and XORs in the next field, and unchecked lets the
                // product wrap instead of throwing.
                hashCode = (hashCode*397) ^ CessatoRapportoDal.GetHashCode();
                hashCode = (hashCode*397) ^ (Denominazione != null ? Denominazione.Trim().GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (Nome != null ? Nome.Trim().GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (RagSocCognome != null ? RagSocCognome.Trim().GetHashCode() : 0);
                return hashCode;
            }
        }
    }
}
