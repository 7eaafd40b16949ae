/*
 * Describes a file attached to a note, with static column-mapping arrays that the mapping layer in
 * GalmeTor.Evo.Core.Data.Mapping uses to read and write it. Equality and hashing use the parent
 * note id and the file name, not Id. Two separately loaded instances for the same file of the same
 * note therefore compare equal. DefaultMappings and MappingsSet hold the same six entries, while
 * DeleteMappings and MappingsWhereId hold Id alone.
 */
using GalmeTor.Evo.Core.Data.Mapping;
using System;
namespace GalmeTor.Evo.Common.Model.Com
{
    public class GestioneNotaAllegato
    {
        public int Id { get; set; }
        public int IdGestioneNota { get; set; }
        public string NomeFile { get; set; }
        public int Ordine { get; set; }
        public DateTime DataModifica { get; set; }
        public string UtenteModifica { get; set; }

        
        /// <summary>
        /// Compares only IdGestioneNota and NomeFile, so copies that differ in Id, Ordine or the
        /// modification fields are equal. The static string.Equals comparison is ordinal and
        /// case-sensitive, and two null names match.
        /// </summary>
        protected bool Equals(GestioneNotaAllegato other)
        {
            return  IdGestioneNota == other.IdGestioneNota 
                    && string.Equals(NomeFile, other.NomeFile);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // Requires the exact runtime type, so a derived-class instance never equals a base
            // instance even when the key fields agree.
            if (obj.GetType() != this.GetType()) return false;
            return Equals((GestioneNotaAllegato)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // Hashes the same two fields Equals compares, so equal objects share a hash, and
                // unchecked lets the multiply wrap on overflow. For example, IdGestioneNota 5 with
                // a null NomeFile gives 5 * 397 ^ 0 = 1985. The fields must not change while the
                // object sits in a hash-based collection.
                var hashCode = IdGestioneNota;
                hashCode = (hashCode * 397) ^ (NomeFile != null ? NomeFile.GetHashCode() : 0);
                return hashCode;
            }
        }

        #region Constructors

        public GestioneNotaAllegato()
        {
        }

        #endregion Constructors

        #region Mapping

        public static readonly PropertyColumnMapping[] DefaultMappings = new[]
        {
            new PropertyColumnMapping("Id", "Id", typeof(int)),
            new PropertyColumnMapping("IdGestioneNota", "IdGestioneNota", typeof(int)),
            new PropertyColumnMapping("NomeFile", "NomeFile", typeof(string)),
            new PropertyColumnMapping("Ordine", "Ordine", typeof(int)),
            new PropertyColumnMapping(true, "DataModifica", "DataModifica", typeof(DateTime), true),
            new PropertyColumnMapping("UtenteModifica", "UtenteModifica", typeof(string)),
        };

        /// <summary>
        /// Only Id is listed, so deletes are keyed by the row id and not by the note and file pair
        /// that Equals uses.
        /// </summary>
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
            new PropertyColumnMapping("NomeFile", "NomeFile", typeof(string)),
            new PropertyColumnMapping("Ordine", "Ordine", typeof(int)),
            new PropertyColumnMapping(true, "DataModifica", "DataModifica", typeof(DateTime), true),
            new PropertyColumnMapping("UtenteModifica", "UtenteModifica", typeof(string))
        };

        #endregion Mapping
    }
}
