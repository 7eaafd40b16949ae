/*
 * Holds one port row as a serializable record, plus static arrays that pair its properties with
 * table columns for the mapping layer. Equality and hashing use Descrizione, Id and Ordine. The
 * overloaded == and != operators delegate to that equality, so they handle null operands.
 */
using System;
using GalmeTor.Evo.Core.Data.Mapping;


namespace GalmeTor.Evo.Common.Model.DatiEvo
{
    [Serializable]
    public class AnaCliForn_Struttura_Porto
    {
        private DateTime dataModifica;

        public DateTime DataModifica
        {
            // A date before 1 January 1900, such as the unset year-1 default, is replaced by that
            // day and saved into the field, so the getter has a side effect.
            get
            {
                if (dataModifica < Convert.ToDateTime("01/01/1900"))
                    dataModifica = Convert.ToDateTime("01/01/1900");
                return dataModifica;
            }
            set => dataModifica = value;
        }

        public string Descrizione { get; set; }
        public int Eliminato { get; set; }
        public int Default { get; set; }
        public int Id { get; set; }
        public int Ordine { get; set; }
        public Guid Guid { get; set; }

        public string UtenteModifica { get; set; }

        public bool IsDaSalvare
        {
            // Recomputed on each read: a positive Id or non-empty Descrizione gives true; Id 0
            // with null Descrizione gives false.
            get => Id > 0 || !string.IsNullOrEmpty(Descrizione);

            // Assignments are silently ignored.
            set
            { }
        }


        /// <summary>
        /// DataModifica, Eliminato, Default, Guid and UtenteModifica do not affect equality; keep
        /// this list in step with GetHashCode.
        /// </summary>
        protected bool Equals(AnaCliForn_Struttura_Porto other)
        {
            return string.Equals(Descrizione, other.Descrizione) && Id == other.Id && Ordine == other.Ordine;
        }

        public override bool Equals(object obj)
        {
            if (obj is null) return false;
            if (ReferenceEquals(this, obj)) return true;
            return obj.GetType() == GetType() && Equals((AnaCliForn_Struttura_Porto)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // Example: Descrizione null, Id 5, Ordine 2 gives 0, then 5, then 1985 xor 2 =
                // 1987; unchecked allows wraparound on large values.
                var hashCode = Descrizione != null ? Descrizione.GetHashCode() : 0;
                hashCode = (hashCode * 397) ^ Id;
                hashCode = (hashCode * 397) ^ Ordine;
                return hashCode;
            }
        }

        /// <summary>
        /// object.Equals treats two nulls as equal and one null as unequal before it calls the
        /// override, so this never dereferences null.
        /// </summary>
        public static bool operator ==(AnaCliForn_Struttura_Porto left, AnaCliForn_Struttura_Porto right)
        {
            return Equals(left, right);
        }

        public static bool operator !=(AnaCliForn_Struttura_Porto left, AnaCliForn_Struttura_Porto right)
        {
            return !Equals(left, right);
        }


        /// <summary>
        /// Identical to MappingsSet; each lists seven property-column pairs with matching names.
        /// </summary>
        public static readonly PropertyColumnMapping[] DefaultMappings =
        {
            new PropertyColumnMapping( "DataModifica", "DataModifica", typeof( DateTime), true),
            new PropertyColumnMapping( "Descrizione", "Descrizione", typeof( string), true),
            new PropertyColumnMapping( "Eliminato", "Eliminato", typeof( int), true),
            new PropertyColumnMapping( true, "Default", "Default", typeof( int), true),
            new PropertyColumnMapping( "Id", "Id", typeof( int), true),
            new PropertyColumnMapping( "Ordine", "Ordine", typeof( int), true),
            new PropertyColumnMapping( "UtenteModifica", "UtenteModifica", typeof( string), true)
        };
        /// <summary>
        /// Only Id, the same pair that MappingsWhereId holds.
        /// </summary>
        public static readonly PropertyColumnMapping[] DeleteMappings =
        {
            new PropertyColumnMapping( "Id", "Id", typeof( int))
        };
        public static readonly PropertyColumnMapping[] MappingsWhereId =
        {
            new PropertyColumnMapping( "Id", "Id", typeof( int))
        };
        public static readonly PropertyColumnMapping[] MappingsSet =
        {
            new PropertyColumnMapping( "DataModifica", "DataModifica", typeof( DateTime), true),
            new PropertyColumnMapping( "Descrizione", "Descrizione", typeof( string), true),
            new PropertyColumnMapping( "Eliminato", "Eliminato", typeof( int), true),
            new PropertyColumnMapping( true, "Default", "Default", typeof( int), true),
            new PropertyColumnMapping( "Id", "Id", typeof( int), true),
            new PropertyColumnMapping( "Ordine", "Ordine", typeof( int), true),
            new PropertyColumnMapping( "UtenteModifica", "UtenteModifica", typeof( string), true)
        };
    }
}
