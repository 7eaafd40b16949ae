/*
 * Holds one E51 row and gives it value equality: two instances are equal when all 17 properties
 * match, with strings compared ordinally and case-sensitively. GetHashCode mixes the same 17
 * values so that equal objects hash alike. The == and != operators route through the virtual
 * Equals, so they agree with it and handle null. DefaultMappings lists every property,
 * InsertMappings all but Contatore, WhereMappings Contatore alone, and TableName gives the table.
 */
using System;
using GalmeTor.Evo.Core.Data.Mapping;

namespace GalmeTor.Evo.Common.Model.DatiExt
{
	public class E51
	{
		public int Anno { get; set; }
		public string CasiParticolari { get; set; }
		public string CodComune { get; set; }
		public int Contatore { get; set; }
		public string Foglio { get; set; }
		public int IdSpese { get; set; }
		public bool ImmNonAccatastato { get; set; }
		public string IP51 { get; set; }
		public string NumOrdine { get; set; }
		public string ParticellaDue { get; set; }
		public string ParticellaUno { get; set; }
		public bool PartiComuniCondominio { get; set; }
		public bool PescaraCondominio { get; set; }
		public string SezUrb { get; set; }
		public string Subalterno { get; set; }
		public string Tipo { get; set; }
		public string TU51 { get; set; }

		public static string TableName => "E51";

		/// <summary>
		/// Assumes other is not null, which Equals(object) checks first; a direct call with null
		/// throws NullReferenceException.
		/// </summary>
		protected bool Equals(E51 other)
		{
			// Contatore is compared too, so two objects with identical data but Contatore 0 and 5
			// are unequal.
			return Anno == other.Anno && string.Equals(CasiParticolari, other.CasiParticolari) && string.Equals(CodComune, other.CodComune) && Contatore == other.Contatore && string.Equals(Foglio, other.Foglio) && IdSpese == other.IdSpese && ImmNonAccatastato == other.ImmNonAccatastato && string.Equals(IP51, other.IP51) && string.Equals(NumOrdine, other.NumOrdine) && string.Equals(ParticellaDue, other.ParticellaDue) && string.Equals(ParticellaUno, other.ParticellaUno) && PartiComuniCondominio == other.PartiComuniCondominio && PescaraCondominio == other.PescaraCondominio && string.Equals(SezUrb, other.SezUrb) && string.Equals(Subalterno, other.Subalterno) && string.Equals(Tipo, other.Tipo) && string.Equals(TU51, other.TU51);
		}
		public override bool Equals(object obj)
		{
			if (ReferenceEquals(null, obj)) return false;
			if (ReferenceEquals(this, obj)) return true;
			// Exact runtime type check: an instance of a class derived from E51 never equals a
			// plain E51, even with identical properties.
			if (obj.GetType() != GetType()) return false;
			return Equals((E51)obj);
		}
		public override int GetHashCode()
		{
			// unchecked lets the repeated multiply by 397 wrap on overflow instead of throwing in
			// checked builds. Example: Anno 2020 with CasiParticolari null gives 2020, then 2020 *
			// 397 ^ 0 = 801940. Null strings add 0, and bools add 1 for true and 0 for false.
			unchecked
			{
				// The hash depends on mutable properties, so an instance must not be changed while
				// it is a key in a hashed collection, or lookups will miss it.
				int hashCode = Anno;
				hashCode = (hashCode * 397) ^ (CasiParticolari != null ? CasiParticolari.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (CodComune != null ? CodComune.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ Contatore;
				hashCode = (hashCode * 397) ^ (Foglio != null ? Foglio.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ IdSpese;
				hashCode = (hashCode * 397) ^ ImmNonAccatastato.GetHashCode();
				hashCode = (hashCode * 397) ^ (IP51 != null ? IP51.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (NumOrdine != null ? NumOrdine.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (ParticellaDue != null ? ParticellaDue.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (ParticellaUno != null ? ParticellaUno.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ PartiComuniCondominio.GetHashCode();
				hashCode = (hashCode * 397) ^ PescaraCondominio.GetHashCode();
				hashCode = (hashCode * 397) ^ (SezUrb != null ? SezUrb.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (Subalterno != null ? Subalterno.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (Tipo != null ? Tipo.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (TU51 != null ? TU51.GetHashCode() : 0);
				return hashCode;
			}
		}
		/// <summary>
		/// Calls the static object.Equals, which returns true for two nulls, false when only one is
		/// null, and otherwise left.Equals(right).
		/// </summary>
		public static bool operator ==(E51 left, E51 right)
		{
			return Equals(left, right);
		}
		/// <summary>
		/// Negates the same result, so != is always the opposite of ==.
		/// </summary>
		public static bool operator !=(E51 left, E51 right)
		{
			return !Equals(left, right);
		}


		/// <summary>
		/// All 17 properties, with column names equal to property names, in declaration order.
		/// </summary>
		static public readonly PropertyColumnMapping[] DefaultMappings =
		{
			new PropertyColumnMapping("Anno", "Anno", typeof(int), true)
			, new PropertyColumnMapping("CasiParticolari", "CasiParticolari", typeof(string), true)
			, new PropertyColumnMapping("CodComune", "CodComune", typeof(string), true)
			, new PropertyColumnMapping("Contatore", "Contatore", typeof(int), true)
			, new PropertyColumnMapping("Foglio", "Foglio", typeof(string), true)
			, new PropertyColumnMapping("IdSpese", "IdSpese", typeof(int), true)
			, new PropertyColumnMapping("ImmNonAccatastato", "ImmNonAccatastato", typeof(bool), true)
			, new PropertyColumnMapping("IP51", "IP51", typeof(string), true)
			, new PropertyColumnMapping("NumOrdine", "NumOrdine", typeof(string), true)
			, new PropertyColumnMapping("ParticellaDue", "ParticellaDue", typeof(string), true)
			, new PropertyColumnMapping("ParticellaUno", "ParticellaUno", typeof(string), true)
			, new PropertyColumnMapping("PartiComuniCondominio", "PartiComuniCondominio", typeof(bool), true)
			, new PropertyColumnMapping("PescaraCondominio", "PescaraCondominio", typeof(bool), true)
			, new PropertyColumnMapping("SezUrb", "SezUrb", typeof(string), true)
			, new PropertyColumnMapping("Subalterno", "Subalterno", typeof(string), true)
			, new PropertyColumnMapping("Tipo", "Tipo", typeof(string), true)
			, new PropertyColumnMapping("TU51", "TU51", typeof(string), true)
		};
		/// <summary>
		/// Every DefaultMappings entry except Contatore, 16 in all, so Contatore's value is not
		/// named here.
		/// </summary>
		static public readonly PropertyColumnMapping[] InsertMappings =
		{
			new PropertyColumnMapping("Anno", "Anno", typeof(int), true)
			, new PropertyColumnMapping("CasiParticolari", "CasiParticolari", typeof(string), true)
			, new PropertyColumnMapping("CodComune", "CodComune", typeof(string), true)
			, new PropertyColumnMapping("Foglio", "Foglio", typeof(string), true)
			, new PropertyColumnMapping("IdSpese", "IdSpese", typeof(int), true)
			, new PropertyColumnMapping("ImmNonAccatastato", "ImmNonAccatastato", typeof(bool), true)
			, new PropertyColumnMapping("IP51", "IP51", typeof(string), true)
			, new PropertyColumnMapping("NumOrdine", "NumOrdine", typeof(string), true)
			, new PropertyColumnMapping("ParticellaDue", "ParticellaDue", typeof(string), true)
			, new PropertyColumnMapping("ParticellaUno", "ParticellaUno", typeof(string), true)
			, new PropertyColumnMapping("PartiComuniCondominio", "PartiComuniCondominio", typeof(bool), true)
			, new PropertyColumnMapping("PescaraCondominio", "PescaraCondominio", typeof(bool), true)
			, new PropertyColumnMapping("SezUrb", "SezUrb", typeof(string), true)
			, new PropertyColumnMapping("Subalterno", "Subalterno", typeof(string), true)
			, new PropertyColumnMapping("Tipo", "Tipo", typeof(string), true)
			, new PropertyColumnMapping("TU51", "TU51", typeof(string), true)
		};
		/// <summary>
		/// Contatore alone, the column left out of InsertMappings.
		/// </summary>
		static public readonly PropertyColumnMapping[] WhereMappings = {
			new PropertyColumnMapping("Contatore", "Contatore", typeof(int), true)
		};
	}
}
