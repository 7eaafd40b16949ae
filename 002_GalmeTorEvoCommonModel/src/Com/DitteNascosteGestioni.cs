/*
 * Pairs a company code and user name with a DescrizioneGestione value and a Nascondi flag, and
 * gives the record value equality over exactly those four properties. DescDitta only feeds the
 * display string NomeCompleto and appears in neither equality nor any mapping list. DeleteMappings
 * narrows the columns to UserName and DescrizioneGestione.
 */
using System;
using GalmeTor.Evo.Common.Model.GbEnum;
using GalmeTor.Evo.Common.Model.GbUtils;
using GalmeTor.Evo.Core.Data.Mapping;

namespace GalmeTor.Evo.Common.Model.Com
{
    public class DitteNascosteGestioni
    {
        /// <summary> NVARCHAR(50) </summary>
        public string CodDitta { get; set; }
        /// <summary> NVARCHAR(20) </summary>
        public string UserName { get; set; }
        /// <summary> INTEGER </summary>
        public DescrizioneGestione DescrizioneGestione { get; set; }
        /// <summary> BIT </summary>
        public bool Nascondi { get; set; }

        public string DescDitta { get; set; }

        public string NomeCompleto {
            get {
                // For example, CodDitta "A1" and DescDitta "Sede" give "A1 - Sede". When
                // Utils.IsStringNotNullOrEmpty rejects DescDitta, the result is CodDitta alone,
                // which may itself be null.
                if (Utils.IsStringNotNullOrEmpty(DescDitta))
                    return $"{CodDitta} - {DescDitta}";
                return CodDitta;
            }
        }


        /// <summary>
        /// Expects a non-null other, because Equals(object) checks for null and exact runtime type
        /// before calling it. DescDitta is not compared.
        /// </summary>
        protected bool Equals(DitteNascosteGestioni other)
        {
            return string.Equals(CodDitta, other.CodDitta) && string.Equals(UserName, other.UserName) &&
                   DescrizioneGestione == other.DescrizioneGestione && Nascondi == other.Nascondi;
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // Requires an exact type match, so a subclass instance never equals a base-class
            // instance even when all fields are identical.
            if (obj.GetType() != GetType()) return false;
            return Equals((DitteNascosteGestioni)obj);
        }

        /// <summary>
        /// Combines the same four fields as Equals: each step multiplies by 397 and XORs the next
        /// value, with a null string counting as 0. Unchecked lets the multiplication wrap rather
        /// than throw in checked builds.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                var hashCode = (CodDitta != null ? CodDitta.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (UserName != null ? UserName.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (int)DescrizioneGestione;
                hashCode = (hashCode * 397) ^ Nascondi.GetHashCode();
                return hashCode;
            }
        }

        public static bool operator ==(DitteNascosteGestioni left, DitteNascosteGestioni right)
        {
            // Static object.Equals returns true for two nulls and false for exactly one null
            // before it reaches the override, so neither operator dereferences null.
            return Equals(left, right);
        }

        public static bool operator !=(DitteNascosteGestioni left, DitteNascosteGestioni right)
        {
            return !Equals(left, right);
        }

        public static readonly PropertyColumnMapping[] DefaultMappings = new[]
        {
            new PropertyColumnMapping("CodDitta", "CodDitta", typeof(string), true),
            new PropertyColumnMapping("UserName", "UserName", typeof(string), true),
            new PropertyColumnMapping("DescrizioneGestione", "DescrizioneGestione", typeof(int), true),
            new PropertyColumnMapping("Nascondi", "Nascondi", typeof(bool), true)
        };
        public static readonly PropertyColumnMapping[] DeleteMappings = new[]
        {
            new PropertyColumnMapping("UserName", "UserName", typeof(string), true),
            new PropertyColumnMapping("DescrizioneGestione", "DescrizioneGestione", typeof(int), true),
        };
    }
}
