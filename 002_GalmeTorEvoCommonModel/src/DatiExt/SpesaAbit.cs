using System;
using GalmeTor.Evo.Core.Data.Mapping;
using GalmeTor.Evo.Core.Data;
using System.Data.Common;



  
namespace GalmeTor.Evo.Common.Model.DatiExt
{
/// <summary>
/// Record of one subsidised home or energy expense. Tipo gives its kind, and TipoGestione ties the
/// row to one processing run.
/// </summary>
public class SpesaAbit
{
                        
	//convenience constants
	#region DefaultMappings
	 
	
	
	public static readonly PropertyColumnMapping[] DefaultMappings = new PropertyColumnMapping[] { 
			new PropertyColumnMapping("Id", "Id", typeof(Int64), true), 
			new PropertyColumnMapping("Tipo", "Tipo", typeof(String), true), 
			new PropertyColumnMapping("Progressivo", "Progressivo", typeof(Int64), true), 
			new PropertyColumnMapping("Data", "Data", typeof(DateTime), true), 
			new PropertyColumnMapping("AnnoRiferimento", "AnnoRiferimento", typeof(Int32), true), 
			new PropertyColumnMapping("Descrizione", "Descrizione", typeof(String), true), 
			new PropertyColumnMapping("ImportoSpesa", "ImportoSpesa", typeof(Double), true), 
			new PropertyColumnMapping("Interessi", "Interessi", typeof(Double), true),
			new PropertyColumnMapping("TipoGestione", "TipoGestione", typeof(String), true) 
	};
	#endregion
	
	//convenience constants
	#region DefaultMappingsExt
	 
	
	
	public static readonly PropertyColumnMapping[] DefaultMappingsExt = new PropertyColumnMapping[] { 
			new PropertyColumnMapping("Id", "Id", typeof(Int64), true), 
			new PropertyColumnMapping("Tipo", "Tipo", typeof(String), true), 
			new PropertyColumnMapping("Progressivo", "Progressivo", typeof(Int64), true), 
			new PropertyColumnMapping("Data", "Data", typeof(DateTime), true), 
			new PropertyColumnMapping("AnnoRiferimento", "AnnoRiferimento", typeof(Int32), true), 
			new PropertyColumnMapping("Anno", "Anno", typeof(Int32), true), 
			new PropertyColumnMapping("Descrizione", "Descrizione", typeof(String), true), 
			new PropertyColumnMapping("ImportoSpesa", "ImportoSpesa", typeof(Double), true), 
			new PropertyColumnMapping("Interessi", "Interessi", typeof(Double), true),
			new PropertyColumnMapping("TipoGestione", "TipoGestione", typeof(String), true) 
	};
	#endregion
	
	
        /// <summary>
        ///Anno nel quale è sostenuta la spesa
        ///</summary>
		public Int32 Anno { get;set;}
                
        /// <summary>
        ///Anno al quale è riferita l'imposta
        ///</summary>
		public Int32 AnnoRiferimento { get;set;}
                
        /// <summary>
        ///Data della spesa
        ///</summary>
		public DateTime Data { get;set;}
                
        /// <summary>
        ///Descrizione
        ///</summary>
		public String Descrizione { get;set;}
                
        /// <summary>
        ///Identificativo univoco della spesa
        ///</summary>
		public Int64 Id { get;set;}
                
        /// <summary>
        ///Importo Spesa
        ///</summary>
		public Double ImportoSpesa { get;set;}
                
        /// <summary>
        ///Interessi
        ///</summary>
		public Double Interessi { get;set;}
        
        /// <summary>
        ///Progressivo legato alla spesa
        ///</summary>
		public Int64 Progressivo { get;set;}
                
        /// <summary>
        ///Tipo Spesa;
        ///VC;Interessi mutuo Verde
        ///IP;Acquisto impianto fotovoltaico
        ///AG;Acquisto impianto geotermico a pompa di calore
        ///</summary>
		public String Tipo { get;set;}
        
        /// <summary>
        ///tipo gestione Elaborazione di riferimento
        ///</summary>
		public String TipoGestione { get;set;}
}
}
