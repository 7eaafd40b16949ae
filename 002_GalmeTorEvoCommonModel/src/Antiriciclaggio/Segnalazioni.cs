/*
 * Holds one Segnalazioni row of nine properties, with three static mapping arrays. Every mapped
 * entry uses the four-argument form with a final true and a column named after its property.
 * DefaultMappings and InsertMappings cover all nine properties.
 */
using GalmeTor.Evo.Core.Data.Mapping;

namespace GalmeTor.Evo.Common.Model.Antiriciclaggio
{
	public class Segnalazioni
	{
		public string CodUtente { get; set; }
		/// <summary>
		/// Comunicato is a real bool and is mapped with typeof(bool). DataCom and DataSegn stay as
		/// strings, with no date parsing.
		/// </summary>
		public bool Comunicato { get; set; }
		public string DataCom { get; set; }
		public string DataSegn { get; set; }
		public int Id { get; set; }
		public int IdAnomalia { get; set; }
		public int IdPrestazione { get; set; }
		public string Note { get; set; }
		public int TipoCampo { get; set; }

		public static readonly PropertyColumnMapping[] DefaultMappings = new[]
		{
			new PropertyColumnMapping(nameof(CodUtente),nameof(CodUtente), typeof(string),true),
			new PropertyColumnMapping(nameof(Comunicato),nameof(Comunicato), typeof(bool),true),
			new PropertyColumnMapping(nameof(DataCom),nameof(DataCom), typeof(string),true),
			new PropertyColumnMapping(nameof(DataSegn),nameof(DataSegn), typeof(string),true),
			new PropertyColumnMapping(nameof(Id),nameof(Id), typeof(int),true),
			new PropertyColumnMapping(nameof(IdAnomalia),nameof(IdAnomalia), typeof(int),true),
			new PropertyColumnMapping(nameof(IdPrestazione),nameof(IdPrestazione), typeof(int),true),
			new PropertyColumnMapping(nameof(Note),nameof(Note), typeof(string),true),
			new PropertyColumnMapping(nameof(TipoCampo),nameof(TipoCampo), typeof(int),true),
		};

		/// <summary>
		/// Matches DefaultMappings entry by entry, Id included, so an edit to either array should
		/// be copied to the other.
		/// </summary>
		public static readonly PropertyColumnMapping[] InsertMappings = new[]
		{
			new PropertyColumnMapping(nameof(CodUtente), nameof(CodUtente), typeof(string),true),
			new PropertyColumnMapping(nameof(Comunicato), nameof(Comunicato), typeof(bool),true),
			new PropertyColumnMapping(nameof(DataCom), nameof(DataCom), typeof(string),true),
			new PropertyColumnMapping(nameof(DataSegn), nameof(DataSegn), typeof(string),true),
			new PropertyColumnMapping(nameof(Id), nameof(Id), typeof(int),true),
			new PropertyColumnMapping(nameof(IdAnomalia), nameof(IdAnomalia), typeof(int),true),
			new PropertyColumnMapping(nameof(IdPrestazione), nameof(IdPrestazione), typeof(int),true),
			new PropertyColumnMapping(nameof(Note), nameof(Note), typeof(string),true),
			new PropertyColumnMapping(nameof(TipoCampo), nameof(TipoCampo), typeof(int),true)
		};

		/// <summary>
		/// A zero-length array rather than null: a loop over it runs zero times, and it holds no
		/// entry for Id.
		/// </summary>
		public static readonly PropertyColumnMapping[] DeleteMappings = new PropertyColumnMapping[0];
	}
}
