/*
 * Holds one record whose stored properties are copied to and from same-named columns through
 * static PropertyColumnMapping arrays, each pairing a property name with a column name and a CLR
 * type. Reading DataModifica raises any earlier date to 1 January 1900 and keeps that value in the
 * field. Equality and hashing look only at NomeFile and Ordine. IsDaSalvare is worked out from Id
 * and NomeFile on each read and appears in none of the mapping arrays.
 */
using System;
using GalmeTor.Evo.Core.Data;
using GalmeTor.Evo.Core.Data.Mapping;

namespace GalmeTor.Evo.Common.Model.DatiEvo
{
	[Serializable]
	public class AnaCliForn_Allegato
	{
		/// <summary>
		/// Starts as DateTime.MinValue until it is set or first read through DataModifica.
		/// </summary>
		private DateTime dataModifica;

		public DateTime DataModifica
		{
			get
			{
				// The getter writes the floor back into the field, so a default DateTime.MinValue
				// turns into 1900-01-01 on the first read and stays that way. The string is parsed
				// again on every read with the current culture, and "01/01/1900" gives the same
				// date whether day or month comes first.
				if (dataModifica < Convert.ToDateTime("01/01/1900"))
					dataModifica = Convert.ToDateTime("01/01/1900");

				return dataModifica;
			}
			set { dataModifica = value; }
		}

		public int Eliminato { get; set; }
		public int Id { get; set; }
		public int IdAnaCliForn_Anagrafica { get; set; }
		public string NomeFile { get; set; }
		public string UtenteModifica { get; set; }
		public int Ordine { get; set; }

		public bool IsDaSalvare
		{
			// With Id 5 and a null NomeFile this is true; with Id 0 and an empty NomeFile it is
			// false. The empty setter accepts any assignment and changes nothing.
			get { return Id > 0 || !string.IsNullOrEmpty(NomeFile); }
			set { }
		}

		/// <summary>
		/// Id and IdAnaCliForn_Anagrafica take no part in the comparison. Two instances with the
		/// same NomeFile and Ordine therefore compare equal even when their IdAnaCliForn_Anagrafica
		/// values differ.
		/// </summary>
		protected bool Equals(AnaCliForn_Allegato other)
		{
			return NomeFile == other.NomeFile &&
					Ordine == other.Ordine;
		}

		public override bool Equals(object obj)
		{
			if (ReferenceEquals(null, obj)) return false;
			if (ReferenceEquals(this, obj)) return true;
			// The runtime types must match exactly, so a subclass instance never equals a
			// base-class instance.
			if (obj.GetType() != this.GetType()) return false;
			return Equals((AnaCliForn_Allegato)obj);
		}

		public override int GetHashCode()
		{
			unchecked
			{
				int hashCode = 0;
				// The seed is 0, so this step yields just the NomeFile hash, or 0 for null. It
				// uses the same two fields as Equals, so equal objects get equal hashes.
				hashCode = (hashCode * 397) ^ (NomeFile != null ? NomeFile.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ Ordine.GetHashCode();
				return hashCode;
			}
		}

		public AnaCliForn_Allegato() { }

		public static readonly PropertyColumnMapping[] DefaultMappings = new PropertyColumnMapping[]
			{
				new PropertyColumnMapping("DataModifica", "DataModifica", typeof (DateTime), true, false, false),
				new PropertyColumnMapping("Eliminato", "Eliminato", typeof (int), true, false, false),
				new PropertyColumnMapping("Id", "Id", typeof (int), true, false, false),
				new PropertyColumnMapping("IdAnaCliForn_Anagrafica", "IdAnaCliForn_Anagrafica", typeof (int), true, false, false),
				new PropertyColumnMapping("NomeFile", "NomeFile", typeof (string), true, false, false),
				new PropertyColumnMapping("Ordine", "Ordine", typeof (int), true, false, false),
				new PropertyColumnMapping("UtenteModifica", "UtenteModifica", typeof (string), true, false, false)
			};

		/// <summary>
		/// DeleteMappings and MappingsWhereId hold the same single Id entry, whose first flag is
		/// false where DefaultMappings has true.
		/// </summary>
		public static readonly PropertyColumnMapping[] DeleteMappings = new PropertyColumnMapping[]
			{
				new PropertyColumnMapping("Id", "Id", typeof (int), false, false, false)
			};

        public static readonly PropertyColumnMapping[] DeleteMappingsIdAnaCliForn = new PropertyColumnMapping[]
			{
				new PropertyColumnMapping("IdAnaCliForn_Anagrafica", "IdAnaCliForn_Anagrafica", typeof (int), false, false, false)
			};

		public static readonly PropertyColumnMapping[] MappingsWhereId = new PropertyColumnMapping[]
			{
				new PropertyColumnMapping("Id", "Id", typeof (int), false, false, false)
			};

		/// <summary>
		/// Holds the same entries, in the same order and with the same flags, as DefaultMappings.
		/// </summary>
		public static readonly PropertyColumnMapping[] MappingsSet = new PropertyColumnMapping[]
			{
				new PropertyColumnMapping("DataModifica", "DataModifica", typeof (DateTime), true, false, false),
				new PropertyColumnMapping("Eliminato", "Eliminato", typeof (int), true, false, false),
				new PropertyColumnMapping("Id", "Id", typeof (int), true, false, false),
				new PropertyColumnMapping("IdAnaCliForn_Anagrafica", "IdAnaCliForn_Anagrafica", typeof (int), true, false, false),
				new PropertyColumnMapping("NomeFile", "NomeFile", typeof (string), true, false, false),
				new PropertyColumnMapping("Ordine", "Ordine", typeof (int), true, false, false),
				new PropertyColumnMapping("UtenteModifica", "UtenteModifica", typeof (string), true, false, false)
			};

	}
}
