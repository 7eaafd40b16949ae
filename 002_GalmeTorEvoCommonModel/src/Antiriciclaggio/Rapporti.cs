/*
 * Holds a record with an integer Id and five string codes, each mapped to a column of the same
 * name through static PropertyColumnMapping lists. SetMappings lists only the five codes and
 * leaves out Id, while DeleteMappings and MappingsWhereId hold Id alone.
 */
using System;
using GalmeTor.Evo.Common.Model;
using GalmeTor.Evo.Core.Data.Mapping;



namespace GalmeTor.Evo.Common.Model.Antiriciclaggio
{
    public class Rapporti
    {
        public Rapporti()
        {

        }
		
		public int Id { set; get; }
		
		public string CodC { set; get; }
		
		public string CodP { set; get; }
		
		public string CodR { set; get; }
		
		public string CodT { set; get; }
		
		public string CodTit { set; get; }

        /// <summary>
        /// Id uses the overload with a leading bool and sets both flags to false. It is the only
        /// entry here whose flags differ from the trailing true used by the string codes.
        /// </summary>
        public readonly static PropertyColumnMapping[] DefaultMappings = new PropertyColumnMapping[]
        {
			new PropertyColumnMapping(false,"Id","Id",typeof(int), false),
			
			new PropertyColumnMapping("CodC","CodC",typeof(String), true),
			
			new PropertyColumnMapping("CodP","CodP",typeof(String), true),
			
			new PropertyColumnMapping("CodR","CodR",typeof(String), true),
			
			new PropertyColumnMapping("CodT","CodT",typeof(String), true),
			
			new PropertyColumnMapping("CodTit","CodTit",typeof(String), true)
			
		};

        public readonly static PropertyColumnMapping[] SetMappings = new PropertyColumnMapping[]
        {
			
			new PropertyColumnMapping("CodC","CodC",typeof(String), true),
			
			new PropertyColumnMapping("CodP","CodP",typeof(String), true),
			
			new PropertyColumnMapping("CodR","CodR",typeof(String), true),
			
			new PropertyColumnMapping("CodT","CodT",typeof(String), true),
			
			new PropertyColumnMapping("CodTit","CodTit",typeof(String), true)
			
		};

        /// <summary>
        /// These two single-entry lists name the column "ID", while DefaultMappings names it "Id".
        /// </summary>
        public readonly static PropertyColumnMapping[] DeleteMappings = new PropertyColumnMapping[]
        {
			new PropertyColumnMapping("Id","ID",typeof(int), true)
		};
			
		public readonly static PropertyColumnMapping[] MappingsWhereId = new PropertyColumnMapping[]
		{
			new PropertyColumnMapping("Id","ID",typeof(int), true)
		};
		
		
    }
}
