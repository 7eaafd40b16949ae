/*
 * Holds one RischioV2 record as plain public properties, with static arrays of
 * PropertyColumnMapping that give each property a column name and a .NET type. Each entry passes
 * nameof(property) as both names, so the column name in these arrays always equals the property
 * name, and renaming a property renames its column too. DefaultMappings and SetMappings cover all
 * 22 properties. DeleteMappings and MappingsWhereId hold only Id. No method here uses the arrays.
 */
using GalmeTor.Evo.Core.Data.Mapping;
using System;

namespace GalmeTor.Evo.Common.Model.Antiriciclaggio
{
	/// <summary>
	/// [Serializable] lets runtime serializers that honour the attribute copy the instance,
	/// including the auto-properties' backing fields; RischioV2SingolaVoce,
	/// RischioV2StrutturaUtente and Segnalazioni do not carry it.
	/// </summary>
	[Serializable]
	public class RischioV2
	{
		/// <summary>
		/// A03IdRegistrazioni, Data, Id and IdCliente are the four properties mapped with the
		/// three-argument PropertyColumnMapping form. The other 18 use the five-argument form,
		/// which starts and ends with true.
		/// </summary>
		public int A03IdRegistrazioni { get; set; }
		/// <summary>
		/// A1 to A4 and B1 to B6 are ten separate int levels, each with its own mapping entry. A
		/// new level needs its own property plus an entry in both DefaultMappings and SetMappings
		/// before it is mapped.
		/// </summary>
		public int A1LivelloRischio { get; set; }
		public int A2LivelloRischio { get; set; }
		public int A3LivelloRischio { get; set; }
		public int A4LivelloRischio { get; set; }
		public int B1LivelloRischio { get; set; }
		public int B2LivelloRischio { get; set; }
		public int B3LivelloRischio { get; set; }
		public int B4LivelloRischio { get; set; }
		public int B5LivelloRischio { get; set; }
		public int B6LivelloRischio { get; set; }
		/// <summary>
		/// Corretto, EscludiPrest, Stor and IsModelloPredefinito are typed int, not bool, and their
		/// entries say typeof(int). The property type and the mapping type must change together.
		/// </summary>
		public int Corretto { get; set; }
		/// <summary>
		/// Data and DataProssVal are kept as text and mapped as typeof(string); nothing here parses
		/// a date or checks its format.
		/// </summary>
		public string Data { get; set; }
		public string DataProssVal { get; set; }
		public int EscludiPrest { get; set; }
		public int Id { get; set; }
		public int IdAutore { get; set; }
		public int IdCliente { get; set; }
		public int RischioInerente { get; set; }
		public int Stor { get; set; }
		public int IsModelloPredefinito { get; set; }
		public string TitoloModello { get; set; }

		/// <summary>
		/// Leaves every int at 0, and Data, DataProssVal and TitoloModello at null.
		/// </summary>
		public RischioV2() { }
		
		/// <summary>
		/// Lists all 22 properties once each, in a fixed order. static readonly stops the field
		/// from being reassigned, but not its elements from being overwritten. The single array is
		/// shared by every caller, so treat it as constant.
		/// </summary>
		public static readonly PropertyColumnMapping[] DefaultMappings = new[]
		{
			new PropertyColumnMapping(true, nameof(Corretto), nameof(Corretto), typeof(int), true),
			new PropertyColumnMapping(nameof(Data), nameof(Data), typeof(string)),
			new PropertyColumnMapping(true, nameof(DataProssVal), nameof(DataProssVal), typeof(string), true),
			new PropertyColumnMapping(true, nameof(EscludiPrest), nameof(EscludiPrest), typeof(int), true),
			new PropertyColumnMapping(nameof(Id), nameof(Id), typeof(int)),
			new PropertyColumnMapping(nameof(IdCliente), nameof(IdCliente), typeof(int)),
			new PropertyColumnMapping(nameof(A03IdRegistrazioni), nameof(A03IdRegistrazioni), typeof(int)),
			new PropertyColumnMapping(true, nameof(Stor), nameof(Stor), typeof(int), true),
			new PropertyColumnMapping(true, nameof(IsModelloPredefinito), nameof(IsModelloPredefinito), typeof(int), true),
			new PropertyColumnMapping(true, nameof(IdAutore), nameof(IdAutore), typeof(int), true),
			new PropertyColumnMapping(true, nameof(RischioInerente), nameof(RischioInerente), typeof(int), true),
			new PropertyColumnMapping(true, nameof(A1LivelloRischio), nameof(A1LivelloRischio), typeof(int), true),
			new PropertyColumnMapping(true, nameof(A2LivelloRischio), nameof(A2LivelloRischio), typeof(int), true),
			new PropertyColumnMapping(true, nameof(A3LivelloRischio), nameof(A3LivelloRischio), typeof(int), true),
			new PropertyColumnMapping(true, nameof(A4LivelloRischio), nameof(A4LivelloRischio), typeof(int), true),
			new PropertyColumnMapping(true, nameof(B1LivelloRischio), nameof(B1LivelloRischio), typeof(int), true),
			new PropertyColumnMapping(true, nameof(B2LivelloRischio), nameof(B2LivelloRischio), typeof(int), true),
			new PropertyColumnMapping(true, nameof(B3LivelloRischio), nameof(B3LivelloRischio), typeof(int), true),
			new PropertyColumnMapping(true, nameof(B4LivelloRischio), nameof(B4LivelloRischio), typeof(int), true),
			new PropertyColumnMapping(true, nameof(B5LivelloRischio), nameof(B5LivelloRischio), typeof(int), true),
			new PropertyColumnMapping(true, nameof(B6LivelloRischio), nameof(B6LivelloRischio), typeof(int), true),
			new PropertyColumnMapping(true, nameof(TitoloModello), nameof(TitoloModello), typeof(string), true),
		};

		/// <summary>
		/// Holds the same single Id entry as MappingsWhereId, in the four-argument form ending in
		/// true; the Id entries in DefaultMappings and SetMappings use the three-argument form
		/// instead.
		/// </summary>
		public static readonly PropertyColumnMapping[] DeleteMappings = new PropertyColumnMapping[]
		{
			new PropertyColumnMapping(nameof(Id), nameof(Id), typeof(int), true)
		};

		public static readonly PropertyColumnMapping[] MappingsWhereId = new PropertyColumnMapping[]
		{
			new PropertyColumnMapping(nameof(Id), nameof(Id), typeof(int), true)
		};


		/// <summary>
		/// Matches DefaultMappings entry for entry, Id included, so an edit to either array has to
		/// be repeated in the other.
		/// </summary>
		public static readonly PropertyColumnMapping[] SetMappings = new PropertyColumnMapping[]
		{
			new PropertyColumnMapping(true, nameof(Corretto), nameof(Corretto), typeof(int), true),
			new PropertyColumnMapping(nameof(Data), nameof(Data), typeof(string)),
			new PropertyColumnMapping(true, nameof(DataProssVal), nameof(DataProssVal), typeof(string), true),
			new PropertyColumnMapping(true, nameof(EscludiPrest), nameof(EscludiPrest), typeof(int), true),
			new PropertyColumnMapping(nameof(Id), nameof(Id), typeof(int)),
			new PropertyColumnMapping(nameof(IdCliente), nameof(IdCliente), typeof(int)),
			new PropertyColumnMapping(nameof(A03IdRegistrazioni), nameof(A03IdRegistrazioni), typeof(int)),
			new PropertyColumnMapping(true, nameof(Stor), nameof(Stor), typeof(int), true),
			new PropertyColumnMapping(true, nameof(IsModelloPredefinito), nameof(IsModelloPredefinito), typeof(int), true),
			new PropertyColumnMapping(true, nameof(IdAutore), nameof(IdAutore), typeof(int), true),
			new PropertyColumnMapping(true, nameof(RischioInerente), nameof(RischioInerente), typeof(int), true),
			new PropertyColumnMapping(true, nameof(A1LivelloRischio), nameof(A1LivelloRischio), typeof(int), true),
			new PropertyColumnMapping(true, nameof(A2LivelloRischio), nameof(A2LivelloRischio), typeof(int), true),
			new PropertyColumnMapping(true, nameof(A3LivelloRischio), nameof(A3LivelloRischio), typeof(int), true),
			new PropertyColumnMapping(true, nameof(A4LivelloRischio), nameof(A4LivelloRischio), typeof(int), true),
			new PropertyColumnMapping(true, nameof(B1LivelloRischio), nameof(B1LivelloRischio), typeof(int), true),
			new PropertyColumnMapping(true, nameof(B2LivelloRischio), nameof(B2LivelloRischio), typeof(int), true),
			new PropertyColumnMapping(true, nameof(B3LivelloRischio), nameof(B3LivelloRischio), typeof(int), true),
			new PropertyColumnMapping(true, nameof(B4LivelloRischio), nameof(B4LivelloRischio), typeof(int), true),
			new PropertyColumnMapping(true, nameof(B5LivelloRischio), nameof(B5LivelloRischio), typeof(int), true),
			new PropertyColumnMapping(true, nameof(B6LivelloRischio), nameof(B6LivelloRischio), typeof(int), true),
			new PropertyColumnMapping(true, nameof(TitoloModello), nameof(TitoloModello), typeof(string), true),
		};
	}
}
