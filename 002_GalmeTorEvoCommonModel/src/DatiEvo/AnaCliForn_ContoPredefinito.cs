/*
 * Holds one default-account entry for a parent record linked through IdAnaCliForn_Anagrafica, with
 * static column lists that pair each stored property with a same-named column. Equality and
 * hashing use only Conto, DareAvere, IdCont, Ordine, Anno and Tipologia, so entries with different
 * Id or Importo can compare equal. Guid is generated on demand, DataModifica clamps early dates,
 * and IsDaSalvare decides from Id and Conto whether the entry carries data.
 */
using System;
using GalmeTor.Evo.Core.Data.Mapping;

namespace GalmeTor.Evo.Common.Model.DatiEvo
{
    [Serializable()]
	public class AnaCliForn_ContoPredefinito
	{
	    private Guid _guid;
		private DateTime dataModifica;

		/// <summary>
		/// Reading an empty Guid creates and stores a new one, so repeated reads return the same
		/// value. Setting Guid.Empty makes the next read generate a fresh one. Guid is absent from
		/// every mapping array.
		/// </summary>
		public Guid Guid { get { if (_guid == Guid.Empty) { _guid = Guid.NewGuid(); } return _guid; } set { _guid = value; } }

		public string Conto  { get; set; }

		/// <summary>
		/// Stored values before 1 January 1900, such as the default on a new object, are replaced
		/// by that date and kept in the field.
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

		public short IdCont  { get; set; }

		public int IdAnaCliForn_Anagrafica  { get; set; }

		public int Ordine  { get; set; }

		public int Tipologia  { get; set; }

		public string UtenteModifica  { get; set; }

		public string DareAvere  { get; set; }
		public int Anno  { get; set; }
	    public double Importo { get; set; }
	    
		/// <summary>
		/// True for a positive Id or a non-empty Conto; the setter ignores its value.
		/// </summary>
		public bool IsDaSalvare { get { return Id > 0 || !string.IsNullOrEmpty(Conto); } set { } }


		#region Equals

		/// <summary>
		/// Strings compare by value with ==, where two nulls match but null and "" differ.
		/// Eliminato, IdAnaCliForn_Anagrafica and the modification fields also take no part.
		/// </summary>
		protected bool Equals(AnaCliForn_ContoPredefinito other)
		{
			return
				Conto == other.Conto &&
				Ordine == other.Ordine &&
				Tipologia == other.Tipologia &&
				Anno == other.Anno &&
				DareAvere == other.DareAvere &&
				IdCont == other.IdCont;
		}

		public override bool Equals(object obj)
		{
			if (ReferenceEquals(null, obj)) return false;
			if (ReferenceEquals(this, obj)) return true;
			if (obj.GetType() != GetType()) return false;
			return Equals((AnaCliForn_ContoPredefinito)obj);
		}

		public override int GetHashCode()
		{
			unchecked
			{
				// Starts from 0 and folds the same six fields that Equals compares. The short
				// IdCont widens to int with sign extension before the XOR, and unchecked lets the
				// multiplication by 397 wrap.
				var hashCode = 0;
				hashCode = (hashCode * 397) ^ (Conto != null ? Conto.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (DareAvere != null ? DareAvere.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ IdCont;
				hashCode = (hashCode * 397) ^ Ordine;
				hashCode = (hashCode * 397) ^ Anno;
				hashCode = (hashCode * 397) ^ Tipologia;

				return hashCode;
			}
		}
		#endregion

		#region Mappings
		/// <summary>
		/// Lists all twelve stored properties, leaving out Guid and IsDaSalvare; MappingsSet is
		/// identical entry for entry.
		/// </summary>
		public static readonly PropertyColumnMapping[] DefaultMappings = new[]
		{
			new PropertyColumnMapping("Conto", "Conto", typeof (string), true),
			new PropertyColumnMapping("DataModifica", "DataModifica", typeof (DateTime), true),
			new PropertyColumnMapping("Eliminato", "Eliminato", typeof (int), true),
			new PropertyColumnMapping("Id", "Id", typeof (int), true),
			new PropertyColumnMapping("IdCont", "IdCont", typeof (short), true),
			new PropertyColumnMapping("IdAnaCliForn_Anagrafica", "IdAnaCliForn_Anagrafica", typeof (int), true),
			new PropertyColumnMapping("Anno", "Anno", typeof (int), true),
			new PropertyColumnMapping("Ordine", "Ordine", typeof (int), true),
			new PropertyColumnMapping("Tipologia", "Tipologia", typeof (int), true),
			new PropertyColumnMapping("UtenteModifica", "UtenteModifica", typeof (string), true),
			new PropertyColumnMapping("DareAvere", "DareAvere", typeof (string), true),
			new PropertyColumnMapping("Importo", "Importo", typeof (double), true),
		};

		public static readonly PropertyColumnMapping[] DeleteMappings = new[]
		{ 
			new PropertyColumnMapping("Id", "Id", typeof (int)),
		};

		/// <summary>
		/// Keyed on the parent link IdAnaCliForn_Anagrafica, while DeleteMappings and
		/// MappingsWhereId name only Id.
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
			new PropertyColumnMapping("Conto", "Conto", typeof (string), true),
			new PropertyColumnMapping("DataModifica", "DataModifica", typeof (DateTime), true),
			new PropertyColumnMapping("Eliminato", "Eliminato", typeof (int), true),
			new PropertyColumnMapping("Id", "Id", typeof (int), true),
			new PropertyColumnMapping("IdCont", "IdCont", typeof (short), true),
			new PropertyColumnMapping("IdAnaCliForn_Anagrafica", "IdAnaCliForn_Anagrafica", typeof (int), true),
			new PropertyColumnMapping("Anno", "Anno", typeof (int), true),
			new PropertyColumnMapping("Ordine", "Ordine", typeof (int), true),
			new PropertyColumnMapping("Tipologia", "Tipologia", typeof (int), true),
			new PropertyColumnMapping("UtenteModifica", "UtenteModifica", typeof (string), true),
			new PropertyColumnMapping("DareAvere", "DareAvere", typeof (string), true),
			new PropertyColumnMapping("Importo", "Importo", typeof (double), true),
		};
		#endregion

	}
}
