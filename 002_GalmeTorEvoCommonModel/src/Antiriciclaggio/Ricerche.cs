/*
 * Holds two strings, Risultati and Tabella, with static lists that map each to a string column of
 * the same name. DefaultMappings and InsertMappings are identical, and DeleteMappings is a
 * zero-length array rather than null, so a loop over it does nothing.
 */
using System;
using GalmeTor.Evo.Common.Model;
using GalmeTor.Evo.Core.Data.Mapping;



namespace GalmeTor.Evo.Common.Model.Antiriciclaggio
{
    public class Ricerche
    {
        public Ricerche()
        {

        }
		
		public string Risultati { set; get; }
		
		public string Tabella { set; get; }

        /// <summary>
        /// Both entries use the overload with a trailing true, the same as in InsertMappings.
        /// </summary>
        public readonly static PropertyColumnMapping[] DefaultMappings = new PropertyColumnMapping[]
        {			
			new PropertyColumnMapping("Risultati","Risultati",typeof(String), true),
			
			new PropertyColumnMapping("Tabella","Tabella",typeof(String), true)
			
		};
			
		public readonly static PropertyColumnMapping[] InsertMappings = new PropertyColumnMapping[]
        {			
			new PropertyColumnMapping("Risultati","Risultati",typeof(String), true),
			
			new PropertyColumnMapping("Tabella","Tabella",typeof(String), true)
			
		};
		
		public readonly static PropertyColumnMapping[] DeleteMappings = new PropertyColumnMapping[0];   
		
    }
}
