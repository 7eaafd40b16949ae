/*
 * Links a CodDitta string to an IdModello number. It has mappings for the full pair, for a
 * CodDitta-only filter and for a set list.
 */
using GalmeTor.Evo.Core.Data.Mapping;

namespace GalmeTor.Evo.Common.Model.ContComune
{
	public class Racc_ModDitte	
	{
		public Racc_ModDitte() { }
		public string CodDitta { get; set; }
		public int IdModello { get; set; }


		public static readonly PropertyColumnMapping[] DefaultMappings = new PropertyColumnMapping[]
		{
			 new PropertyColumnMapping("CodDitta", "CodDitta", typeof(string), true)
			,new PropertyColumnMapping("IdModello", "IdModello", typeof(int), true)
		};

		/// <summary>
		/// Matches on CodDitta alone, so it selects every row with that code, whatever its
		/// IdModello.
		/// </summary>
		public static readonly PropertyColumnMapping[] MappingsWhereCodDitta = new PropertyColumnMapping[]
		{
			 new PropertyColumnMapping("CodDitta", "CodDitta", typeof(string))
		};

		/// <summary>
		/// Lists both columns with the trailing true flag, in the same order as DefaultMappings.
		/// </summary>
		public static readonly PropertyColumnMapping[] MappingsSet = new PropertyColumnMapping[]
		{
			new PropertyColumnMapping("CodDitta", "CodDitta", typeof(string), true)
			,new PropertyColumnMapping("IdModello", "IdModello", typeof(short), true)
		};
	}
}
