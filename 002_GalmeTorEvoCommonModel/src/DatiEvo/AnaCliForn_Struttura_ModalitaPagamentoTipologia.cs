/*
 * Holds one payment-type entry for a payment method, with static arrays that pair each property
 * name with a column name of the same text for the mapping layer. Equality and hashing compare
 * DataModifica, Eliminato, Id, Descrizione, Ordine and UtenteModifica. Default is left out of
 * both, so two objects that differ only in Default count as equal. Both read DataModifica through
 * its getter, so dates earlier than 1900 compare and hash as 1 January 1900.
 */
using System;

using GalmeTor.Evo.Core.Data.Mapping;

namespace GalmeTor.Evo.Common.Model.DatiEvo
{

    /// <summary>
    /// Tipologia di pagamento di una certa modalità di pagamento.
    /// </summary>
    [Serializable()]
    public class AnaCliForn_Struttura_ModalitaPagamentoTipologia
    {
        /// <summary>
        /// ID
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// DataModifica
        /// </summary>
        private DateTime dataModifica;
        public DateTime DataModifica
        {
            get
            {
                // An unset DateTime is 0001-01-01, so a new object reports 1900-01-01. The string
                // reads the same as day/month or month/day, so culture parsing cannot change it.
                if (dataModifica < Convert.ToDateTime("01/01/1900"))
                {
                    // The clamp is written back to the field, so reading the property changes the
                    // stored value.
                    dataModifica = Convert.ToDateTime("01/01/1900");
                }
                return dataModifica;
            }
            // Any value is stored as given; the lower bound applies only when the value is read.
            set { dataModifica = value; }
        }

        /// <summary>
        /// Descrizione
        /// </summary>
        public string Descrizione { get; set; }

        /// <summary>
        /// Ordine di visualizzazione
        /// </summary>
        public int Ordine { get; set; }

        /// <summary>
        /// Eliminato
        /// </summary>
        public int Eliminato { get; set; }

        /// <summary>
        /// Default
        /// </summary>
        public int Default { get; set; }

        /// <summary>
        /// UtenteModifica
        /// </summary>
        public string UtenteModifica { get; set; }

        /// <summary>
        /// True se è il caso di salvale nel db
        /// </summary>
        public bool IsDaSalvare
        {
            // Example: Id 0 with Descrizione null or "" gives false; Id 0 with a non-empty
            // Descrizione, or any Id above 0, gives true.
            get { return Id > 0 || !string.IsNullOrEmpty(Descrizione); }
            // Assigned values are discarded; the result is always derived from Id and Descrizione.
            set { }
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // The exact type check makes a subclass instance unequal to a base instance, even when
            // every compared field matches.
            return obj.GetType() == this.GetType() && Equals((AnaCliForn_Struttura_ModalitaPagamentoTipologia)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // Each step multiplies by 397 and XORs in the next field; unchecked lets the
                // multiplication wrap on overflow instead of throwing.
                int hashCode = DataModifica.GetHashCode();
                hashCode = (hashCode * 397) ^ Eliminato;
                hashCode = (hashCode * 397) ^ Id;
                hashCode = (hashCode * 397) ^ (Descrizione != null ? Descrizione.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ Ordine;
                hashCode = (hashCode * 397) ^ (UtenteModifica != null ? UtenteModifica.GetHashCode() : 0);
                return hashCode;
            }
        }

        protected bool Equals(AnaCliForn_Struttura_ModalitaPagamentoTipologia other)
        {
            // string.Equals treats two null strings as equal, which matches the 0 hash used for
            // null strings.
            return DataModifica.Equals(other.DataModifica) && Eliminato == other.Eliminato && Id == other.Id && string.Equals(Descrizione, other.Descrizione) && Ordine == other.Ordine && string.Equals(UtenteModifica, other.UtenteModifica);
        }

        public static bool operator ==(AnaCliForn_Struttura_ModalitaPagamentoTipologia left, AnaCliForn_Struttura_ModalitaPagamentoTipologia right)
        {
            // The static object.Equals returns true for two nulls and false for one null.
            // Otherwise it calls the override above, so neither operator throws on null.
            return Equals(left, right);
        }

        public static bool operator !=(AnaCliForn_Struttura_ModalitaPagamentoTipologia left, AnaCliForn_Struttura_ModalitaPagamentoTipologia right)
        {
            return !Equals(left, right);
        }

        /// <summary>
        /// DefaultMappings
        /// </summary>
        public static readonly PropertyColumnMapping[] DefaultMappings = new PropertyColumnMapping[] {
		new PropertyColumnMapping("DataModifica", "DataModifica", typeof(DateTime), true),
		new PropertyColumnMapping("Eliminato", "Eliminato", typeof(int), true),
		new PropertyColumnMapping(true, "Default", "Default", typeof(int), true),
		new PropertyColumnMapping("Id", "Id", typeof(int), true),
		new PropertyColumnMapping("Descrizione", "Descrizione", typeof(string), true),
		new PropertyColumnMapping("Ordine", "Ordine", typeof(int), true),
		new PropertyColumnMapping("UtenteModifica", "UtenteModifica", typeof(string), true)};

        /// <summary>
        /// DeleteMappings
        /// </summary>
        public static readonly PropertyColumnMapping[] DeleteMappings = new PropertyColumnMapping[] {
		new PropertyColumnMapping("Id", "Id", typeof(int))};

        /// <summary>
        /// MappingsSet
        /// </summary>
        public static readonly PropertyColumnMapping[] MappingsSet = new PropertyColumnMapping[] {
		new PropertyColumnMapping("DataModifica", "DataModifica", typeof(DateTime), true),
		new PropertyColumnMapping("Eliminato", "Eliminato", typeof(int), true),
		new PropertyColumnMapping(true, "Default", "Default", typeof(int), true),
		new PropertyColumnMapping("Id", "Id", typeof(int), true),
		new PropertyColumnMapping("Descrizione", "Descrizione", typeof(string), true),
		new PropertyColumnMapping("Ordine", "Ordine", typeof(int), true),
		new PropertyColumnMapping("UtenteModifica", "UtenteModifica", typeof(string), true)};

        /// <summary>
        /// MappingsWhereId
        /// </summary>
        public static readonly PropertyColumnMapping[] MappingsWhereId = new PropertyColumnMapping[] {
		new PropertyColumnMapping("Id", "Id", typeof(int))};
    }
}
