/*
 * Holds one saved delegation record identified by the pair CodDitta and Anno, recording where the
 * delegation file was saved, which user saved it and when. Static PropertyColumnMapping arrays
 * pair each property with a column of the same name, and a separate two-entry array names the
 * identifying pair.
 */
using System;
using GalmeTor.Evo.Core.Data;
using GalmeTor.Evo.Core.Data.Mapping;

namespace GalmeTor.Evo.Common.Model.Com
{
	[Serializable]
    public class Conservazione_DelegaCedente
    {
		public string CodDitta { get; set; }
		public int Anno { get; set; }
		public string PercorsoSalvataggioDelega { get; set; }
		public string Username { get; set; }
		/// <summary>
		/// A plain auto-property: unlike the date properties of the other conservation records, it
		/// returns DateTime.MinValue when never set, with no 1900-01-01 substitution.
		/// </summary>
		public DateTime DataSalvataggio { get; set; }

		#region Lista Mapping

		public static readonly PropertyColumnMapping[] DefaultMappings = new PropertyColumnMapping[]
		{
			new PropertyColumnMapping("CodDitta", "CodDitta", typeof(string), true),
			new PropertyColumnMapping("Anno", "Anno", typeof(int), true),
			new PropertyColumnMapping("PercorsoSalvataggioDelega", "PercorsoSalvataggioDelega", typeof(string), true),
			new PropertyColumnMapping("Username", "Username", typeof(string), true),
			new PropertyColumnMapping("DataSalvataggio", "DataSalvataggio", typeof(DateTime), true),
		}; 

		/// <summary>
		/// CodDitta and Anno together identify a row, and neither is listed alone.
		/// </summary>
		public static readonly PropertyColumnMapping[] MappingsWhereId = new PropertyColumnMapping[]
		{
			new PropertyColumnMapping("CodDitta", "CodDitta", typeof(string)),
			new PropertyColumnMapping("Anno", "Anno", typeof(int)),
		};

		/// <summary>
		/// Matches DefaultMappings entry for entry, but is a separate array that must be edited
		/// alongside it.
		/// </summary>
		public static readonly PropertyColumnMapping[] MappingsSet = new PropertyColumnMapping[]
		{
			new PropertyColumnMapping("CodDitta", "CodDitta", typeof(string), true),
			new PropertyColumnMapping("Anno", "Anno", typeof(int), true),
			new PropertyColumnMapping("PercorsoSalvataggioDelega", "PercorsoSalvataggioDelega", typeof(string), true),
			new PropertyColumnMapping("Username", "Username", typeof(string), true),
			new PropertyColumnMapping("DataSalvataggio", "DataSalvataggio", typeof(DateTime), true),
		}; 
		
		#endregion
	}
}
