/*
 * Attaches an extra company code to a note, with [Serializable] so the runtime serializer can
 * store or copy the instance. Equality and hashing use the note id and the company code and ignore
 * the row Id. That lets repeated pairs be found in hash-based collections. The mapping arrays list
 * all three columns for reads and writes, and Id alone for deletes and id lookups.
 */
using System;
using GalmeTor.Evo.Core.Data.Mapping;

namespace GalmeTor.Evo.Common.Model.Com
{
    [Serializable]
    public class GestioneNotaUlterioreDitta
    {
        public int Id { get; set; }
        public int IdGestioneNota { get; set; }
        public string CodiceDitta { get; set; }

        protected bool Equals(GestioneNotaUlterioreDitta other)
        {
            // Static string.Equals makes the code comparison ordinal and case-sensitive, and
            // treats two null codes as equal.
            return IdGestioneNota == other.IdGestioneNota 
                && string.Equals(CodiceDitta, other.CodiceDitta);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // Different runtime types are never equal, even when both fields match.
            if (obj.GetType() != this.GetType()) return false;
            return Equals((GestioneNotaUlterioreDitta)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // Starting from 0 makes the first step equal to IdGestioneNota, and a null
                // CodiceDitta adds 0. For example, IdGestioneNota 1 with a null code gives 397.
                // Objects must not have their key fields changed while stored in a hash set.
                var hashCode = 0;
                hashCode = (hashCode * 397) ^ IdGestioneNota;
                hashCode = (hashCode * 397) ^ (CodiceDitta != null ? CodiceDitta.GetHashCode() : 0);
                return hashCode;
            }
        }

        #region Constructors

        public GestioneNotaUlterioreDitta()
        {
        }

        #endregion Constructors

        #region Mapping

        public static readonly PropertyColumnMapping[] DefaultMappings = new[]
        {
            new PropertyColumnMapping("Id", "Id", typeof(int)),
            new PropertyColumnMapping("IdGestioneNota", "IdGestioneNota", typeof(int)),
            new PropertyColumnMapping("CodiceDitta", "CodiceDitta", typeof(string)),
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
            new PropertyColumnMapping("CodiceDitta", "CodiceDitta", typeof(string)),
        };

        #endregion Mapping
    }
}
