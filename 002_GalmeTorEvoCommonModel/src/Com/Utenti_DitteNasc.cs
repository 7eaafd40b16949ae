/*
 * Pairs a CodDitta with a UserName, with value equality over both strings and one mapping array
 * over the same two columns.
 */
using System;
using GalmeTor.Evo.Core.Data.Mapping;

namespace GalmeTor.Evo.Common.Model.Com
{
    public class Utenti_DitteNasc
    {
        /// <summary>
        /// Ordinal, case-sensitive comparison of both fields in which two nulls count as equal;
        /// Equals(object) calls it only after its null and exact-type checks.
        /// </summary>
        protected bool Equals(Utenti_DitteNasc other)
        {
            return string.Equals(CodDitta, other.CodDitta)
                   && string.Equals(UserName, other.UserName);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            if (obj.GetType() != this.GetType()) return false;
            return Equals((Utenti_DitteNasc)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // Mixes the same two fields Equals uses, with a null counting as 0; both are
                // settable, so changing one on an instance held in a HashSet or as a dictionary
                // key changes its hash.
                int hashCode = CodDitta != null ? CodDitta.GetHashCode() : 0;
                hashCode = (hashCode * 397) ^ (UserName != null ? UserName.GetHashCode() : 0);
                return hashCode;
            }
        }

        public string CodDitta { get; set; }

        public string UserName { get; set; }

        public static readonly PropertyColumnMapping[] DefaultMappings =
        {
            new PropertyColumnMapping("CodDitta", "CodDitta", typeof(string), true),
            new PropertyColumnMapping("UserName", "UserName", typeof(string), true),
        };

        public Utenti_DitteNasc(string codDitta, string userName)
        {
            this.CodDitta = codDitta;
            this.UserName = userName;
        }

        public Utenti_DitteNasc()
        { }
    }
}
