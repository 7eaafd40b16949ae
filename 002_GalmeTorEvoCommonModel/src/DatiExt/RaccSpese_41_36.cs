/*
 * Holds one record pairing IdSpesaAbbinata with IdSpesaCorrente for an Anno and a TipoIntervento,
 * with value equality over all five properties. DefaultMappings lists every column, InsertMappings
 * drops ID, and DeleteAllMappings keeps only TipoIntervento. Equals, GetHashCode and the == and !=
 * operators all rest on the same five fields, so two instances with equal values compare equal and
 * hash alike.
 */
using GalmeTor.Evo.Core.Data.Mapping;
using System;

namespace GalmeTor.Evo.Common.Model.DatiExt
{
    public class RaccSpese_41_36
    {
        public static readonly PropertyColumnMapping[] DefaultMappings = new PropertyColumnMapping[]
        {
            new PropertyColumnMapping("Anno", "Anno", typeof(int), true),
            new PropertyColumnMapping("ID", "ID", typeof(int), true),
            new PropertyColumnMapping("IdSpesaAbbinata", "IdSpesaAbbinata", typeof(int), true),
            new PropertyColumnMapping("IdSpesaCorrente", "IdSpesaCorrente", typeof(int), true),
            new PropertyColumnMapping("TipoIntervento", "TipoIntervento", typeof(string), true)
        };

        public static readonly PropertyColumnMapping[] InsertMappings = new PropertyColumnMapping[]
        {
            new PropertyColumnMapping("Anno", "Anno", typeof(int), true),
            new PropertyColumnMapping("IdSpesaAbbinata", "IdSpesaAbbinata", typeof(int), true),
            new PropertyColumnMapping("IdSpesaCorrente", "IdSpesaCorrente", typeof(int), true),
            new PropertyColumnMapping("TipoIntervento", "TipoIntervento", typeof(string), true)
        };

        public static readonly PropertyColumnMapping[] DeleteAllMappings = new PropertyColumnMapping[]
        {
            new PropertyColumnMapping("TipoIntervento", "TipoIntervento", typeof(string), true)
        };

        public int Anno { get; set; }

        public int ID { get; set; }

        public int IdSpesaAbbinata { get; set; }

        public int IdSpesaCorrente { get; set; }

        public string TipoIntervento { get; set; }

        /// <summary>
        /// Assumes other is non-null. The override below checks for null, the same reference and
        /// the exact type before calling it. The static string.Equals treats two null
        /// TipoIntervento values as equal and compares ordinally.
        /// </summary>
        protected bool Equals(RaccSpese_41_36 other)
        {
            return Anno == other.Anno && ID == other.ID && IdSpesaAbbinata == other.IdSpesaAbbinata && IdSpesaCorrente == other.IdSpesaCorrente && string.Equals(TipoIntervento, other.TipoIntervento);
        }

        public override bool Equals(object obj)
        {
            if (obj is null)
            {
                return false;
            }
            if (ReferenceEquals(this, obj))
            {
                return true;
            }
            // The check is on the exact type, so a derived-class instance never equals a base
            // instance, even with the same values.
            if (obj.GetType() != GetType())
            {
                return false;
            }
            return Equals((RaccSpese_41_36)obj);
        }

        public override int GetHashCode()
        {
            // Mixes the fields with the multiplier 397. With Anno 1 and ID 2, the first step gives
            // 1*397 ^ 2 = 399. Overflow wraps in the default unchecked context. Every property is
            // settable, so changing one after the object is stored in a hash-based collection
            // changes its hash.
            var hashCode = Anno;
            hashCode = (hashCode * 397) ^ ID;
            hashCode = (hashCode * 397) ^ IdSpesaAbbinata;
            hashCode = (hashCode * 397) ^ IdSpesaCorrente;
            hashCode = (hashCode * 397) ^ (TipoIntervento != null ? TipoIntervento.GetHashCode() : 0);
            return hashCode;
        }

        /// <summary>
        /// The static object.Equals returns true for two nulls and false when only one side is
        /// null. Otherwise it calls the override above.
        /// </summary>
        public static bool operator ==(RaccSpese_41_36 left, RaccSpese_41_36 right)
        {
            return Equals(left, right);
        }

        public static bool operator !=(RaccSpese_41_36 left, RaccSpese_41_36 right)
        {
            return !Equals(left, right);
        }

        /// <summary>
        /// Shows only the two Id properties, for example "IdSpesaAbbinata=5 IdSpesaCorrente=7 "
        /// with a trailing space.
        /// </summary>
        public override string ToString()
        {
            return "IdSpesaAbbinata=" + IdSpesaAbbinata + " IdSpesaCorrente=" + IdSpesaCorrente + " ";
        }
    }
}
