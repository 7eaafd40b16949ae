/*
 * Holds one professional-fund registration for a company code and sub-number, plus static
 * column-mapping tables that bind its properties to database columns for reads, updates, key
 * lookup and deletes. The Del date is clamped so any value at or before 1 January 1900 reads as
 * that date. Equality compares field values rather than identity, matching Aliquota within a
 * tolerance and ignoring Id and ShortDesc. The hash leaves Aliquota out so records that compare
 * equal also hash alike.
 */
using GalmeTor.Evo.Core.Data;using GalmeTor.Evo.Core.Data.Mapping;
using System;

namespace GalmeTor.Evo.Common.Model.Anagrafica
{
    [Serializable]
    public class Anagrafica_CassaProfessionale
    {
        public string IscrittoCassa { get; set; }
        public string CodIscrittoCassa { get; set; }
        public double Aliquota { get; set; }
        public string Matricola { get; set; }
        public string PosizioneGiuridica { get; set; }
        /// <summary>
        /// Because this field is public and can be written directly, the getter clamps it again; an
        /// unset field holds DateTime.MinValue, so its first read returns and stores 1 January
        /// 1900.
        /// </summary>
        public DateTime _del;
        public DateTime Del
        {
            get
            {
                if (_del <= _minDate)
                {
                    _del = new DateTime(1900, 1, 1);
                }
                return _del;
            }
            set
            {
                // Any date up to and including 1 January 1900, such as default(DateTime), is
                // stored as 1 January 1900; later dates are kept unchanged.
                if (value <= _minDate)
                {
                    _del = new DateTime(1900, 1, 1);
                }
                else
                    _del = value;
            }
        }
        public string CodDitta { get; set; }
        public int Sub { get; set; }
        public int Id { get; set; }

        /// <summary>
        /// This is an exact, case-sensitive match, so a null or differently cased code gives false.
        /// </summary>
        public bool IsGeometra { get { return CodIscrittoCassa == "TC03"; } }

        public string ShortDesc { get; set; }
        /// <summary>
        /// Zero is the int default, so an Id that was never assigned marks the record as new.
        /// </summary>
        public bool IsNew { get { return Id == 0; } }

        /// <summary>
        /// Instance field initializers run before the constructor body, so this bound is set before
        /// any call to Del can use it.
        /// </summary>
        private DateTime _minDate = new DateTime(1900, 1, 1);

        public Anagrafica_CassaProfessionale()
        {
        }

        #region MAPPING

        /// <summary>
        /// Maps each stored property to its column; Id binds to the column named ID, and the
        /// computed properties and ShortDesc are left unmapped.
        /// </summary>
        public static PropertyColumnMapping[] DefaultMapping = new PropertyColumnMapping[]
                           {
                               new PropertyColumnMapping("IscrittoCassa","IscrittoCassa",typeof(String),true),
                               new PropertyColumnMapping("CodIscrittoCassa","CodIscrittoCassa",typeof(String),true),
                               new PropertyColumnMapping("Aliquota","Aliquota",typeof(Double),true,false),
                               new PropertyColumnMapping("Matricola","Matricola",typeof(String),true),
                               new PropertyColumnMapping("PosizioneGiuridica","PosizioneGiuridica",typeof(String),true),
                               new PropertyColumnMapping("Del","Del",typeof(DateTime),true),
                               new PropertyColumnMapping("CodDitta","CodDitta",typeof(String),true),
                               new PropertyColumnMapping("Sub","Sub",typeof(int),true),
                               new PropertyColumnMapping("Id","ID",typeof(int),true),
                           };

        /// <summary>
        /// Lists the same columns as DefaultMapping except Id, so an update never writes the key;
        /// WhereMappings holds Id alone.
        /// </summary>
        public static PropertyColumnMapping[] UpdateMapping = new PropertyColumnMapping[]
                           {
                               new PropertyColumnMapping(true, "IscrittoCassa","IscrittoCassa",typeof(String),true),
                               new PropertyColumnMapping(true, "CodIscrittoCassa","CodIscrittoCassa",typeof(String),true),
                               new PropertyColumnMapping(true, "Aliquota","Aliquota",typeof(double),true),
                               new PropertyColumnMapping(true, "Matricola","Matricola",typeof(String),true),
                               new PropertyColumnMapping(true, "PosizioneGiuridica","PosizioneGiuridica",typeof(String),true),
                               new PropertyColumnMapping(true, "Del","Del",typeof(DateTime),true),
                               new PropertyColumnMapping(true, "CodDitta","CodDitta",typeof(String),true),
                               new PropertyColumnMapping(true, "Sub","Sub",typeof(int),true),

                           };

        public static PropertyColumnMapping[] WhereMappings = new PropertyColumnMapping[]
                           {
                               new PropertyColumnMapping("Id","ID",typeof(int),true)
                           };

        /// <summary>
        /// Selects rows by both CodDitta and Sub, while DeleteMappingsAll uses CodDitta only and so
        /// covers every Sub of that company.
        /// </summary>
        public static PropertyColumnMapping[] DeleteMappings = new PropertyColumnMapping[]
                           {
                               new PropertyColumnMapping(true, "CodDitta","CodDitta",typeof(String),true),
                               new PropertyColumnMapping(true, "Sub","Sub",typeof(int),true)
                           };

        public static PropertyColumnMapping[] DeleteMappingsAll = new PropertyColumnMapping[]
                           {
                               new PropertyColumnMapping(true, "CodDitta", "CodDitta", typeof (String), true),
                           };
        #endregion

        protected bool Equals(Anagrafica_CassaProfessionale other)
        {
            // Id and ShortDesc take no part, so an unsaved record and a stored one with the same
            // data compare equal; Aliquota values such as 22.0 and 22.0005 differ by less than
            // 0.001 and count as equal.
            return string.Equals(IscrittoCassa, other.IscrittoCassa) && Math.Abs(Aliquota - other.Aliquota) < 0.001 && string.Equals(Matricola, other.Matricola) && string.Equals(PosizioneGiuridica, other.PosizioneGiuridica) && Del.Equals(other.Del) && string.Equals(CodDitta, other.CodDitta) && Sub == other.Sub && string.Equals(IscrittoCassa, other.IscrittoCassa) && string.Equals(CodIscrittoCassa, other.CodIscrittoCassa);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // Requiring the exact runtime type means an instance of a derived class never equals a
            // base instance.
            if (obj.GetType() != GetType()) return false;
            return Equals((Anagrafica_CassaProfessionale)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                var hashCode = (IscrittoCassa != null ? IscrittoCassa.GetHashCode() : 0);
                // Aliquota is compared within a tolerance, so it takes no part in the hash.
                hashCode = hashCode * 397;
                hashCode = (hashCode * 397) ^ (Matricola != null ? Matricola.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (PosizioneGiuridica != null ? PosizioneGiuridica.GetHashCode() : 0);
                // Del is read through its getter, so dates clamped to 1 January 1900 hash the
                // same.
                hashCode = (hashCode * 397) ^ Del.GetHashCode();
                hashCode = (hashCode * 397) ^ (CodDitta != null ? CodDitta.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ Sub;
                hashCode = (hashCode * 397) ^ (IscrittoCassa != null ? IscrittoCassa.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (CodIscrittoCassa != null ? CodIscrittoCassa.GetHashCode() : 0);
                return hashCode;
            }
        }

        public static bool operator ==(Anagrafica_CassaProfessionale left, Anagrafica_CassaProfessionale right)
        {
            // The static object.Equals returns true when both sides are null and false when only
            // one is, and otherwise calls the Equals override.
            return Equals(left, right);
        }

        public static bool operator !=(Anagrafica_CassaProfessionale left, Anagrafica_CassaProfessionale right)
        {
            return !Equals(left, right);
        }
    }
}
