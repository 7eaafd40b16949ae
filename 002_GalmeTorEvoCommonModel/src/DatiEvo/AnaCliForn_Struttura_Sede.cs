/*
 * Holds one site row as a serializable record, plus static arrays that pair its properties with
 * table columns for the mapping layer. Equality and hashing use Descrizione, Eliminato, Id and
 * Ordine. Eliminato is part of the comparison, so two copies of a row differing only in that flag
 * are unequal. The == and != operators delegate to that equality.
 */
using System;
using GalmeTor.Evo.Core.Data.Mapping;

namespace GalmeTor.Evo.Common.Model.DatiEvo
{
    [Serializable]
    public class AnaCliForn_Struttura_Sede
    {
        /// <summary>
        /// Backing store for Guid; the property only reads and writes it, and Guid is not part of
        /// equality or of any mapping array.
        /// </summary>
        Guid _guid;

        private DateTime dataModifica;

        public Guid Guid
        {
            get => _guid;
            set => _guid = value;
        }

        public DateTime DataModifica
        {
            // Dates before 1 January 1900, including the unset year-1 default, are clamped to that
            // day and persisted into the field on read.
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

        public string UtenteModifica { get; set; }

        public bool IsDaSalvare
        {
            // Evaluated on each read: a positive Id or non-empty Descrizione makes it true; a
            // fresh object with Id 0 and no Descrizione gives false.
            get => Id > 0 || !string.IsNullOrEmpty(Descrizione);

            // Assignments have no effect.
            set
            { }
        }

        /// <summary>
        /// Eliminato is compared along with Descrizione, Id and Ordine; GetHashCode mixes the same
        /// four fields and must change with this list.
        /// </summary>
        protected bool Equals(AnaCliForn_Struttura_Sede other)
        {
            return string.Equals(Descrizione, other.Descrizione) && Eliminato == other.Eliminato && Id == other.Id && Ordine == other.Ordine;
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            return obj.GetType() == GetType() && Equals((AnaCliForn_Struttura_Sede)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // Example: Descrizione null, Eliminato 1, Id 2, Ordine 0 gives 0, then 1, then 397
                // xor 2 = 399, then 399*397 = 158403; unchecked permits overflow wrap.
                var hashCode = Descrizione != null ? Descrizione.GetHashCode() : 0;
                hashCode = (hashCode * 397) ^ Eliminato;
                hashCode = (hashCode * 397) ^ Id;
                hashCode = (hashCode * 397) ^ Ordine;
                return hashCode;
            }
        }

        /// <summary>
        /// Static object.Equals handles null operands first and then calls the override, so
        /// comparing against null returns false rather than throwing.
        /// </summary>
        public static bool operator ==(AnaCliForn_Struttura_Sede left, AnaCliForn_Struttura_Sede right)
        {
            return Equals(left, right);
        }

        public static bool operator !=(AnaCliForn_Struttura_Sede left, AnaCliForn_Struttura_Sede right)
        {
            return !Equals(left, right);
        }


        /// <summary>
        /// Holds the same seven pairs as MappingsSet, with property and column names matching.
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
        /// Holds Id only, as does MappingsWhereId.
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
