/*
 * Holds one carrier-type row as a serializable record, plus static arrays that pair its properties
 * with table columns for the mapping layer. Equality and hashing use only Descrizione, Id and
 * Ordine. The == operator is not overloaded, so == still compares references.
 */
using System;
using GalmeTor.Evo.Core.Data.Mapping;

namespace GalmeTor.Evo.Common.Model.DatiEvo
{
    [Serializable]
    public class AnaCliForn_Struttura_IncaricatoTrasporto
    {
        private DateTime dataModifica;

        public DateTime DataModifica
        {
            // Any earlier date, including the unset default of year 1, is replaced by 1 January
            // 1900 and written back into the field, so a read can change the stored value.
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
        public Guid Guid { get; set; }
        public int Ordine { get; set; }
        public string UtenteModifica { get; set; }

        public bool IsDaSalvare
        {
            // Computed on each read: true for a positive Id or a non-empty Descrizione; a new row
            // with Id 0 and empty Descrizione gives false.
            get => Id > 0 || !string.IsNullOrEmpty(Descrizione);

            // Assigned values are discarded, so the getter alone decides the result.
            set
            { }
        }

        /// <summary>
        /// Guid, DataModifica, Eliminato, Default and UtenteModifica are ignored; GetHashCode must
        /// keep hashing these same three fields.
        /// </summary>
        protected bool Equals(AnaCliForn_Struttura_IncaricatoTrasporto other)
        {
            return string.Equals(Descrizione, other.Descrizione) && Id == other.Id && Ordine == other.Ordine;
        }

        public override bool Equals(object obj)
        {
            if (obj is null) return false;
            if (ReferenceEquals(this, obj)) return true;
            return obj.GetType() == GetType() && Equals((AnaCliForn_Struttura_IncaricatoTrasporto)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                var hashCode = Descrizione != null ? Descrizione.GetHashCode() : 0;
                // Example: Descrizione null, Id 5, Ordine 2 gives 0, then 5, then 5*397 xor 2 =
                // 1987; unchecked lets large products wrap instead of throwing.
                hashCode = (hashCode * 397) ^ Id;
                hashCode = (hashCode * 397) ^ Ordine;
                return hashCode;
            }
        }


        /// <summary>
        /// DefaultMappings and MappingsSet hold the same seven pairs; Guid appears in no array.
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
        /// Only Id, the same single pair as MappingsWhereId.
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
