/*
 * Holds one co-holder record linked to a parent record through IdAnaCliForn_Anagrafica, plus
 * static column lists that pair each property with a database column of the same name. Equality
 * and hashing look only at CodiceFiscale, the two name strings and the five address strings, so
 * two records with different Id values but the same personal data compare equal. DataModifica
 * clamps early dates on read, and IsDaSalvare decides from Id and CodiceFiscale whether a record
 * carries data. A subclass adds one string that takes no part in equality or in the mappings.
 */
using System;
using GalmeTor.Evo.Core.Data.Mapping;

namespace GalmeTor.Evo.Common.Model.DatiEvo
{
    [Serializable()]
	public class AnaCliForn_Cointestatario
	{
		private DateTime dataModifica;

		public string CodiceFiscale  { get; set; }

		public string Cognome  { get; set; }

		/// <summary>
		/// A stored value earlier than 1 January 1900, including default(DateTime) on a new object,
		/// is replaced by that date and written back to the field, so the first read changes state.
		/// The text gives the same date whether the culture reads the day or the month first.
		/// </summary>
		public DateTime DataModifica
		{
			get
			{
                if (dataModifica < Convert.ToDateTime("01/01/1900")) dataModifica = Convert.ToDateTime("01/01/1900");
				return dataModifica;
			}
			set { dataModifica = value; }
		}

		public int Eliminato  { get; set; }

		public int Id  { get; set; }

		public int IdAnaCliForn_Anagrafica  { get; set; }

		public string Nome  { get; set; }

        public string Indirizzo { get; set; }
        public string NumCivico { get; set; }
        public string Citta { get; set; }
        public string Cap { get; set; }
        public string Provincia { get; set; }

		public string UtenteModifica  { get; set; }

		/// <summary>
		/// True when the row has a positive Id or a non-empty CodiceFiscale; for example, Id 0 with
		/// CodiceFiscale "" gives false. The setter discards its value, so assigning has no effect.
		/// </summary>
		public bool IsDaSalvare { get { return Id > 0 || !string.IsNullOrEmpty(CodiceFiscale); } set { } }

		#region Equals
		/// <summary>
		/// Compares the eight strings with static string.Equals, where two nulls match but null and
		/// "" do not. Id, DataModifica, Eliminato, IdAnaCliForn_Anagrafica and UtenteModifica are
		/// ignored.
		/// </summary>
		protected bool Equals(AnaCliForn_Cointestatario other)
		{
			return string.Equals(CodiceFiscale, other.CodiceFiscale)
				&& string.Equals(Cognome, other.Cognome)
				&& string.Equals(Nome, other.Nome)
				&& string.Equals(Indirizzo, other.Indirizzo)
				&& string.Equals(NumCivico, other.NumCivico)
				&& string.Equals(Citta, other.Citta)
				&& string.Equals(Cap, other.Cap)
				&& string.Equals(Provincia, other.Provincia);
		}

		public override bool Equals(object obj)
		{
			if (obj == null) return false;
			if (ReferenceEquals(this, obj)) return true;
			// Requires an exact type match, so an AnaCliForn_CointestatarioDec never equals a base
			// instance with the same data, even though the cast below would accept it.
			if (obj.GetType() != GetType()) return false;
			return Equals((AnaCliForn_Cointestatario)obj);
		}

		public override int GetHashCode()
		{
			// Folds the same eight strings that Equals compares, so equal objects get equal
			// hashes. Each step multiplies by 397, wrapping on overflow under unchecked, and XORs
			// in the next hash, with null counting as 0; an object whose eight strings are all
			// null hashes to 0.
			unchecked
			{
				var hashCode = CodiceFiscale != null ? CodiceFiscale.GetHashCode() : 0;
				hashCode = (hashCode * 397) ^ (Cognome != null ? Cognome.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (Nome != null ? Nome.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (Indirizzo != null ? Indirizzo.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (NumCivico != null ? NumCivico.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (Citta != null ? Citta.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (Cap != null ? Cap.GetHashCode() : 0);
                hashCode = (hashCode * 397) ^ (Provincia != null ? Provincia.GetHashCode() : 0);

				return hashCode;
			}
		}
        #endregion

		#region Mappings
		/// <summary>
		/// Lists all thirteen stored properties; IsDaSalvare is the only public property left out.
		/// MappingsSet holds the same thirteen, with the address entries in a different order.
		/// </summary>
		public static readonly PropertyColumnMapping[] DefaultMappings = new[]
		{
			new PropertyColumnMapping("CodiceFiscale", "CodiceFiscale", typeof (string), true),
			new PropertyColumnMapping(saveDb: true, propertyName: "Cognome", columnName: "Cognome", propertyType: typeof (string), hasPublicSetter: true),
			new PropertyColumnMapping("DataModifica", "DataModifica", typeof (DateTime), true),
			new PropertyColumnMapping("Eliminato", "Eliminato", typeof (int), true),
			new PropertyColumnMapping("Id", "Id", typeof (int), true),
			new PropertyColumnMapping("IdAnaCliForn_Anagrafica", "IdAnaCliForn_Anagrafica", typeof (int), true),
			new PropertyColumnMapping(saveDb: true, propertyName: "Nome", columnName: "Nome", propertyType: typeof (string), hasPublicSetter: true),
			new PropertyColumnMapping(saveDb: true, propertyName: "Indirizzo", columnName: "Indirizzo", propertyType: typeof (string), hasPublicSetter: true),
			new PropertyColumnMapping(saveDb: true, propertyName: "NumCivico", columnName: "NumCivico", propertyType: typeof (string), hasPublicSetter: true),
			new PropertyColumnMapping(saveDb: true, propertyName: "Provincia", columnName: "Provincia", propertyType: typeof (string), hasPublicSetter: true),
			new PropertyColumnMapping(saveDb: true, propertyName: "Cap", columnName: "Cap", propertyType: typeof (string), hasPublicSetter: true),
			new PropertyColumnMapping(saveDb: true, propertyName: "Citta", columnName: "Citta", propertyType: typeof (string), hasPublicSetter: true),
			new PropertyColumnMapping("UtenteModifica", "UtenteModifica", typeof (string), true),
		};

		/// <summary>
		/// Single-entry key list naming only Id; MappingsWhereId holds the same entry.
		/// </summary>
		public static readonly PropertyColumnMapping[] DeleteMappings = new[]
		{ 
			new PropertyColumnMapping("Id", "Id", typeof (int)),
		};

		/// <summary>
		/// Keyed on the parent link IdAnaCliForn_Anagrafica rather than on the row's own Id.
		/// </summary>
		public static readonly PropertyColumnMapping[] DeleteMappingIdAnaCliForn = new[]
		{ 
			new PropertyColumnMapping("IdAnaCliForn_Anagrafica", "IdAnaCliForn_Anagrafica", typeof (int)),
		};

		public static readonly PropertyColumnMapping[] MappingsWhereId = new[]
	    {
			new PropertyColumnMapping("Id", "Id", typeof (int)),
		};

		public static readonly PropertyColumnMapping[] MappingsSet = new[]
		{
			new PropertyColumnMapping("CodiceFiscale", "CodiceFiscale", typeof (string), true),
			new PropertyColumnMapping(saveDb: true, propertyName: "Cognome", columnName: "Cognome", propertyType: typeof (string), hasPublicSetter: true),
			new PropertyColumnMapping("DataModifica", "DataModifica", typeof (DateTime), true),
			new PropertyColumnMapping("Eliminato", "Eliminato", typeof (int), true),
			new PropertyColumnMapping("Id", "Id", typeof (int), true),
			new PropertyColumnMapping("IdAnaCliForn_Anagrafica", "IdAnaCliForn_Anagrafica", typeof (int), true),
			new PropertyColumnMapping(saveDb: true, propertyName: "Nome", columnName: "Nome", propertyType: typeof (string), hasPublicSetter: true),
			new PropertyColumnMapping(saveDb: true, propertyName: "Cap", columnName: "Cap", propertyType: typeof (string), hasPublicSetter: true),
			new PropertyColumnMapping(saveDb: true, propertyName: "Citta", columnName: "Citta", propertyType: typeof (string), hasPublicSetter: true),
			new PropertyColumnMapping(saveDb: true, propertyName: "Indirizzo", columnName: "Indirizzo", propertyType: typeof (string), hasPublicSetter: true),
			new PropertyColumnMapping(saveDb: true, propertyName: "NumCivico", columnName: "NumCivico", propertyType: typeof (string), hasPublicSetter: true),
			new PropertyColumnMapping(saveDb: true, propertyName: "Provincia", columnName: "Provincia", propertyType: typeof (string), hasPublicSetter: true),
			new PropertyColumnMapping("UtenteModifica", "UtenteModifica", typeof (string), true),
		};

        #endregion

    }

	/// <summary>
	/// Adds CodCliForn, which the inherited Equals, GetHashCode and mapping arrays don't include,
	/// so two instances that differ only in it compare equal.
	/// </summary>
	public class AnaCliForn_CointestatarioDec : AnaCliForn_Cointestatario
	{
	    public string CodCliForn { get; set; }
	}
}
