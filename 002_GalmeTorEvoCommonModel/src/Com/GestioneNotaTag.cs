/*
 * Links a note to a tag through a row with its own Id. Identity for equality and hashing is the
 * pair of note id and tag id. That lets duplicate links to the same tag be spotted in sets or
 * dictionaries whatever their row ids. The mapping arrays give the mapping layer the full column
 * list for reads and writes, and Id alone for deletes and lookups.
 */
using GalmeTor.Evo.Core.Data.Mapping;
namespace GalmeTor.Evo.Common.Model.Com
{
    public class GestioneNotaTag
    {
        public int Id { get; set; }
        public int IdGestioneNota { get; set; }
        public int IdElencoTag { get; set; }
        /// <summary>
        /// Id is left out, so a new unsaved link and a stored one for the same note and tag compare
        /// equal.
        /// </summary>
        protected bool Equals(GestioneNotaTag other)
        {
            return IdGestioneNota == other.IdGestioneNota 
                && IdElencoTag == other.IdElencoTag;
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // Exact type match is required, so a subclass instance is never equal to a
            // GestioneNotaTag.
            if (obj.GetType() != GetType()) return false;
            return Equals((GestioneNotaTag)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // The fold starts at 0, so the first step just yields IdGestioneNota. For example,
                // IdGestioneNota 2 and IdElencoTag 3 give 2 * 397 = 794, then 794 ^ 3 = 793.
                // Unchecked lets large ids wrap instead of throwing.
                var hashCode = 0;
                hashCode = (hashCode * 397) ^ IdGestioneNota;
                hashCode = (hashCode * 397) ^ IdElencoTag.GetHashCode();
                return hashCode;
            }
        }

        #region Constructors

        public GestioneNotaTag()
        {
        }

        #endregion Constructors

        #region Mapping

        public static readonly PropertyColumnMapping[] DefaultMappings = new[]
        {
            new PropertyColumnMapping("Id", "Id", typeof(int)),
            new PropertyColumnMapping("IdGestioneNota", "IdGestioneNota", typeof(int)),
            new PropertyColumnMapping("IdElencoTag", "IdElencoTag", typeof(int)),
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
            new PropertyColumnMapping("IdElencoTag", "IdElencoTag", typeof(int)),
        };

        #endregion Mapping
    }
}
