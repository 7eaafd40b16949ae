/*
 * Holds one payment-method row as a serializable record, with static arrays pairing its properties
 * with table columns for the mapping layer. Equality ignores Id, Ordine, Default, Guid,
 * DataModifica and UtenteModifica and compares Descrizione plus eight integer settings. Two rows
 * with different Ids but the same settings therefore count as equal. The == and != operators go
 * through object.Equals, which reaches the override here, and GetHashCode hashes exactly the
 * fields that Equals compares.
 */
using System;
using GalmeTor.Evo.Core.Data.Mapping;

namespace GalmeTor.Evo.Common.Model.DatiEvo
{
    [Serializable]
    public class AnaCliForn_Struttura_ModalitaPagamento
    {
        private DateTime dataModifica;

        public DateTime DataModifica
        {
            // Dates before 1 January 1900, including the unset year-1 default, are clamped to that
            // day and stored back, so reading the property can modify the field.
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
        public int GiornoFineMese { get; set; }
        public int Id { get; set; }
        public int IdSpesaIncasso { get; set; }
        public int IdAnaCliForn_Struttura_ModalitaPagamentoFatturaElettronica { get; set; }
        public int IdTipologia { get; set; }
        public int Ordine { get; set; }
        public int PagabilePayPal { get; set; }
        public int Predefinito { get; set; }
        public int SpostaScadenzaMeseDopo { get; set; }

        public string UtenteModifica { get; set; }
        public Guid Guid { get; set; }

        public bool IsDaSalvare
        {
            // Computed on each read: true if Id or IdTipologia is positive or Descrizione is
            // non-empty. Example: Id 0, empty Descrizione, IdTipologia 3 still gives true.
            get => Id > 0 || !string.IsNullOrEmpty(Descrizione) || IdTipologia > 0;

            // Assigned values are discarded; the result always comes from the getter.
            set
            { }
        }

        /// <summary>
        /// Id and Ordine are left out, so this compares content rather than row identity; a field
        /// added here must also be added to GetHashCode to keep equal objects hashing alike.
        /// </summary>
        protected bool Equals(AnaCliForn_Struttura_ModalitaPagamento other)
        {
            return string.Equals(Descrizione, other.Descrizione) && Eliminato == other.Eliminato && GiornoFineMese == other.GiornoFineMese && IdSpesaIncasso == other.IdSpesaIncasso && IdAnaCliForn_Struttura_ModalitaPagamentoFatturaElettronica == other.IdAnaCliForn_Struttura_ModalitaPagamentoFatturaElettronica && IdTipologia == other.IdTipologia && PagabilePayPal == other.PagabilePayPal && Predefinito == other.Predefinito && SpostaScadenzaMeseDopo == other.SpostaScadenzaMeseDopo;
        }

        public override bool Equals(object obj)
        {
            // A null argument is never equal; the exact-type check below also keeps subclasses
            // from comparing equal to this type.
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            return obj.GetType() == GetType() && Equals((AnaCliForn_Struttura_ModalitaPagamento)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // The fields are the same nine as in Equals, mixed in a different order; unchecked
                // lets the multiply-by-397 chain wrap on overflow instead of throwing.
                var hashCode = Descrizione != null ? Descrizione.GetHashCode() : 0;
                hashCode = (hashCode * 397) ^ Eliminato;
                hashCode = (hashCode * 397) ^ GiornoFineMese;
                hashCode = (hashCode * 397) ^ IdSpesaIncasso;
                hashCode = (hashCode * 397) ^ IdTipologia;
                hashCode = (hashCode * 397) ^ IdAnaCliForn_Struttura_ModalitaPagamentoFatturaElettronica;
                hashCode = (hashCode * 397) ^ PagabilePayPal;
                hashCode = (hashCode * 397) ^ Predefinito;
                hashCode = (hashCode * 397) ^ SpostaScadenzaMeseDopo;
                
                return hashCode;
            }
        }

        /// <summary>
        /// object.Equals(left, right) returns true when both are null and false when only one is.
        /// Otherwise it calls the virtual Equals(object), so == never throws on null operands.
        /// </summary>
        public static bool operator ==(AnaCliForn_Struttura_ModalitaPagamento left, AnaCliForn_Struttura_ModalitaPagamento right)
        {
            return Equals(left, right);
        }

        public static bool operator !=(AnaCliForn_Struttura_ModalitaPagamento left, AnaCliForn_Struttura_ModalitaPagamento right)
        {
            return !Equals(left, right);
        }


        /// <summary>
        /// Two property names differ from their columns: IdTipologia maps to
        /// IdAnaCliForn_Struttura_ModalitaPagamentoTipologia and IdSpesaIncasso maps to
        /// IdAnaCliForn_Struttura_SpesaIncasso. MappingsSet lists the same fourteen pairs, and Guid
        /// is in no array.
        /// </summary>
        public static readonly PropertyColumnMapping[] DefaultMappings =
        {
            new PropertyColumnMapping( "DataModifica", "DataModifica", typeof( DateTime), true),
            new PropertyColumnMapping( "Descrizione", "Descrizione", typeof( string), true),
            new PropertyColumnMapping( "Eliminato", "Eliminato", typeof( int), true),
            new PropertyColumnMapping( true, "Default", "Default", typeof( int), true),
            new PropertyColumnMapping( "Id", "Id", typeof( int), true),
            new PropertyColumnMapping( "IdTipologia", "IdAnaCliForn_Struttura_ModalitaPagamentoTipologia", typeof( int), true),
            new PropertyColumnMapping( "IdSpesaIncasso", "IdAnaCliForn_Struttura_SpesaIncasso", typeof( int), true),
            new PropertyColumnMapping( "IdAnaCliForn_Struttura_ModalitaPagamentoFatturaElettronica", "IdAnaCliForn_Struttura_ModalitaPagamentoFatturaElettronica", typeof( int), true),
            new PropertyColumnMapping( "Ordine", "Ordine", typeof( int), true),
            new PropertyColumnMapping( "Predefinito", "Predefinito", typeof( int), true),
            new PropertyColumnMapping( "GiornoFineMese", "GiornoFineMese", typeof( int), true),
            new PropertyColumnMapping( "SpostaScadenzaMeseDopo", "SpostaScadenzaMeseDopo", typeof( int), true),
            new PropertyColumnMapping( "PagabilePayPal", "PagabilePayPal", typeof( int), true),
            new PropertyColumnMapping( "UtenteModifica", "UtenteModifica", typeof( string), true)
        };
        /// <summary>
        /// Holds Id alone, matching MappingsWhereId.
        /// </summary>
        public static readonly PropertyColumnMapping[] DeleteMappings =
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
            new PropertyColumnMapping( "IdTipologia", "IdAnaCliForn_Struttura_ModalitaPagamentoTipologia", typeof( int), true),
            new PropertyColumnMapping( "IdSpesaIncasso", "IdAnaCliForn_Struttura_SpesaIncasso", typeof( int), true),
            new PropertyColumnMapping( "IdAnaCliForn_Struttura_ModalitaPagamentoFatturaElettronica", "IdAnaCliForn_Struttura_ModalitaPagamentoFatturaElettronica", typeof( int), true),
            new PropertyColumnMapping( "Ordine", "Ordine", typeof( int), true),
            new PropertyColumnMapping( "Predefinito", "Predefinito", typeof( int), true),
            new PropertyColumnMapping( "GiornoFineMese", "GiornoFineMese", typeof( int), true),
            new PropertyColumnMapping( "SpostaScadenzaMeseDopo", "SpostaScadenzaMeseDopo", typeof( int), true),
            new PropertyColumnMapping( "PagabilePayPal", "PagabilePayPal", typeof( int), true),
            new PropertyColumnMapping( "UtenteModifica", "UtenteModifica", typeof( string), true)
        };
        public static readonly PropertyColumnMapping[] MappingsWhereId =
        {
            new PropertyColumnMapping( "Id", "Id", typeof( int))
        };
    }
}
