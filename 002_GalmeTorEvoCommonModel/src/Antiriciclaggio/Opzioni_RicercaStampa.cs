/*
 * Holds two string values, CampiAnagrafica and CampiRegistrazioni, and static
 * PropertyColumnMapping arrays that pair each property with a column of the same name and its
 * type. The default and insert lists carry identical entries, and the delete list is empty.
 */
using System;
using GalmeTor.Evo.Common.Model;
using GalmeTor.Evo.Core.Data.Mapping;



namespace GalmeTor.Evo.Common.Model.Antiriciclaggio
{
    public class Opzioni_RicercaStampa
    {
        public Opzioni_RicercaStampa()
        {

        }
		
		public string CampiAnagrafica { set; get; }
		
		public string CampiRegistrazioni { set; get; }
		
		
		public readonly static PropertyColumnMapping[] DefaultMappings = new PropertyColumnMapping[]
        {
			
			new PropertyColumnMapping("CampiAnagrafica","CampiAnagrafica",typeof(String), true),
			
			new PropertyColumnMapping("CampiRegistrazioni","CampiRegistrazioni",typeof(String), true)
			
		};
			
		public readonly static PropertyColumnMapping[] InsertMappings = new PropertyColumnMapping[]
        {
			
			new PropertyColumnMapping("CampiAnagrafica","CampiAnagrafica",typeof(String), true),
			
			new PropertyColumnMapping("CampiRegistrazioni","CampiRegistrazioni",typeof(String), true)
			
		};
		
		/// <summary>
		/// This is a zero-length array rather than null, so code that loops over it runs no
		/// iterations and needs no null check.
		/// </summary>
		public readonly static PropertyColumnMapping[] DeleteMappings = new PropertyColumnMapping[0];   
		
    }
}
