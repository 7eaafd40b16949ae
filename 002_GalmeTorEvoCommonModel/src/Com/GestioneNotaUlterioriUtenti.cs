/*
 * Records an extra user who takes part in a note, with a read timestamp and an int for whether
 * attachments are visible to that user. The class is [Serializable], so the runtime serializer can
 * handle it. Equality and hashing depend only on the note id and the username, so the same user
 * cannot appear twice for a note in a hash-based set. DefaultMappings and MappingsSet hold the
 * same five entries in the same order, which differs from the property order. DeleteMappings and
 * MappingsWhereId hold Id alone.
 */
using System;
using GalmeTor.Evo.Core.Data.Mapping;

namespace GalmeTor.Evo.Common.Model.Com
{
    [Serializable]
    public class GestioneNotaUlterioriUtenti
    {
        public int Id { get; set; }
        public int IdGestioneNota { get; set; }
        /// <summary>
        /// Declared as a non-nullable DateTime, so an unread state cannot be held as null here.
        /// </summary>
        public DateTime DataLettura { get; set; }
        public string Username { get; set; }
        public int AllegatoVisibile { get; set; }

        /// <summary>
        /// DataLettura and AllegatoVisibile are ignored, so two entries for one user that differ
        /// only in read date still match. The username comparison is ordinal and case-sensitive.
        /// </summary>
        protected bool Equals(GestioneNotaUlterioriUtenti other)
        {
            return IdGestioneNota == other.IdGestioneNota 
                && string.Equals(Username, other.Username);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // Requires identical runtime types before comparing fields.
            if (obj.GetType() != this.GetType()) return false;
            return Equals((GestioneNotaUlterioriUtenti)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // Seeds with IdGestioneNota, so for example note 4 with a null Username hashes to
                // 4 * 397 ^ 0 = 1588. Unchecked wraps on overflow, and the hash stays in step with
                // the two fields Equals uses.
                var hashCode = IdGestioneNota;
                hashCode = (hashCode * 397) ^ (Username != null ? Username.GetHashCode() : 0);
                return hashCode;
            }
        }

        #region Constructors

        public GestioneNotaUlterioriUtenti()
        {
        }

        #endregion Constructors

        #region Mapping

        /// <summary>
        /// AllegatoVisibile and DataLettura use the five-argument form, while Username and the ids
        /// use the three-argument form. A new column should follow the same form in both this array
        /// and MappingsSet.
        /// </summary>
        public static readonly PropertyColumnMapping[] DefaultMappings = new[]
        {
            new PropertyColumnMapping("Id", "Id", typeof(int)),
            new PropertyColumnMapping("IdGestioneNota", "IdGestioneNota", typeof(int)),
            new PropertyColumnMapping(true, "AllegatoVisibile", "AllegatoVisibile", typeof(int), true),
            new PropertyColumnMapping(true, "DataLettura", "DataLettura", typeof(DateTime), true),
            new PropertyColumnMapping("Username", "Username", typeof(string)),
        };

        public static readonly PropertyColumnMapping[] DeleteMappings = new[]
        {
            new PropertyColumnMapping("Id", "Id", typeof(int)),
        };

        public static readonly PropertyColumnMapping[] MappingsWhereId = new[]
        {
            new PropertyColumnMapping("Id", "Id", typeof(int)),
        };

        public static readonly PropertyColumnMapping[] MappingsSet = new[]
        {
            new PropertyColumnMapping("Id", "Id", typeof(int)),
            new PropertyColumnMapping("IdGestioneNota", "IdGestioneNota", typeof(int)),
            new PropertyColumnMapping(true, "AllegatoVisibile", "AllegatoVisibile", typeof(int), true),
            new PropertyColumnMapping(true, "DataLettura", "DataLettura", typeof(DateTime), true),
            new PropertyColumnMapping("Username", "Username", typeof(string)),
        };
        #endregion Mapping
    }
}
