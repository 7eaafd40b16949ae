/*
 * Holds one entry with Codice, Descrizione, Ordine, Default and audit fields, and gives it value
 * equality based on its content. Equals and GetHashCode use only Codice and the trimmed
 * Descrizione. A record whose description has trailing spaces therefore matches one without them,
 * and the two collapse to a single key in hash sets and dictionaries. DataModifica here is a plain
 * auto-property with no 1900 floor, so an unset value stays DateTime.MinValue.
 */
using GalmeTor.Evo.Core.Data.Mapping;
using System;

namespace GalmeTor.Evo.Common.Model.DatiEvo
{
   public class AnaCliForn_Struttura_ModalitaPagamentoFatturaElettronica
   {
      public  int Id { get; set; }
      public string Codice { get; set; }
      public string Descrizione { get; set; }
      public int Ordine { get; set; }
      public  int Default { get; set; }
      public DateTime DataModifica { get; set; }
      public string UtenteModifica { get; set; }
      public int Eliminato { get; set; }


        /// <summary>
        /// Equality is by Codice and by Descrizione with surrounding spaces trimmed. Id is not
        /// compared. A null Descrizione is equal only to another null Descrizione.
        /// </summary>
        protected bool Equals(AnaCliForn_Struttura_ModalitaPagamentoFatturaElettronica other)
        {
            // Example: Codice "A1" with Descrizione "Cash " equals Codice "A1" with "Cash". Codice
            // "a1" does not, because string == is ordinal and case-sensitive.
            return Codice == other.Codice && Descrizione?.Trim() == other.Descrizione?.Trim();
        }

        public override bool Equals(object obj)
        {
            // Null gives false and the same reference gives true. The exact runtime types must
            // match, so a subclass instance never equals a base one.
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            if (obj.GetType() != this.GetType()) return false;
            return Equals((AnaCliForn_Struttura_ModalitaPagamentoFatturaElettronica)obj);
        }

        /// <summary>
        /// The hash uses Codice and the trimmed Descrizione, matching Equals, which ignores Id.
        /// Equal objects therefore hash the same.
        /// </summary>
        public override int GetHashCode()
        {
            unchecked
            {
                int hashCode = 0;
                hashCode = (hashCode * 397) ^ (Codice != null ? Codice.GetHashCode() : 0);
                // The Trim here mirrors the one in Equals; hashing the untrimmed text would give
                // equal objects different hashes. An empty or all-space Descrizione hashes as the
                // empty string, not as 0 like null, which agrees with Equals keeping "" and null
                // apart.
                hashCode = (hashCode * 397) ^ (Descrizione != null ? Descrizione.Trim().GetHashCode() : 0);
                return hashCode;
            }
        }


        /// <summary>
        /// The Id entry is the only one whose last argument is false. The other seven pass true.
        /// </summary>
        public static readonly PropertyColumnMapping[] DefaultMappings = new PropertyColumnMapping[]
			{
				new PropertyColumnMapping("Id", "Id", typeof(System.Int32), false), 
				new PropertyColumnMapping("Codice", "Codice", typeof(System.String), true), 
				new PropertyColumnMapping("Descrizione", "Descrizione", typeof(System.String), true), 
				new PropertyColumnMapping("Ordine", "Ordine", typeof(System.Int32), true), 
				new PropertyColumnMapping("Default", "Default", typeof(System.Int32), true), 
				new PropertyColumnMapping("DataModifica", "DataModifica", typeof(System.DateTime), true), 
				new PropertyColumnMapping("UtenteModifica", "UtenteModifica", typeof(System.String), true), 
				new PropertyColumnMapping("Eliminato", "Eliminato", typeof(System.Int32), true), 
			};

        public static readonly PropertyColumnMapping[] DeleteMappingId = new PropertyColumnMapping[]
			{
				new PropertyColumnMapping("Id", "Id", typeof(System.Int32)), 
			};

        public static readonly PropertyColumnMapping[] MappingsWhereId = new PropertyColumnMapping[]
			{
				new PropertyColumnMapping("Id", "Id", typeof(System.Int32)), 
			};

        /// <summary>
        /// Same eight entries as DefaultMappings, including the false last argument on Id, as a
        /// separate array.
        /// </summary>
        public static readonly PropertyColumnMapping[] MappingsSet = new PropertyColumnMapping[]
			{
				new PropertyColumnMapping("Id", "Id", typeof(System.Int32), false), 
				new PropertyColumnMapping("Codice", "Codice", typeof(System.String), true), 
				new PropertyColumnMapping("Descrizione", "Descrizione", typeof(System.String), true), 
				new PropertyColumnMapping("Ordine", "Ordine", typeof(System.Int32), true), 
				new PropertyColumnMapping("Default", "Default", typeof(System.Int32), true), 
				new PropertyColumnMapping("DataModifica", "DataModifica", typeof(System.DateTime), true), 
				new PropertyColumnMapping("UtenteModifica", "UtenteModifica", typeof(System.String), true), 
				new PropertyColumnMapping("Eliminato", "Eliminato", typeof(System.Int32), true), 
			};
   }
}
