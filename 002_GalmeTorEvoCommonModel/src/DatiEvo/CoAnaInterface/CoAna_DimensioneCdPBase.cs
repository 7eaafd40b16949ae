using System;
using GalmeTor.Evo.Core.Data.Mapping;

namespace GalmeTor.Evo.Common.Model.DatiEvo.CoAnaInterface
{
  #region class CoAna_DimensioneCdPBase

	/// <summary>
	/// L_CoAna_DimensioneCdP
	/// </summary>
	[Serializable]
	public abstract class CoAna_DimensioneCdPBase : ICoAna_DimensioneCdP
	{

		
		#region Metodi

    /// <summary>
    /// Sets the three text fields to string.Empty so they are never null on a fresh instance; Id
    /// stays Guid.Empty, Anno and Dimensione stay 0 and both dates stay DateTime.MinValue.
    /// </summary>
    public CoAna_DimensioneCdPBase()
    {
     this.UserNameModifica = this.Descrizione = this.UserNameCreazione =string.Empty;
    }
		#endregion

		#region Properties
		  	  		
		/// <summary>
		/// </summary>		
		public Guid Id{ get; set; }
		/// <summary>
		/// </summary>		
		public int Anno{ get; set; }
		/// <summary>
		/// </summary>		
		public int EliminatoLogicamente{ get; set; }
		/// <summary>
		/// </summary>		
		public int Selezionato{ get; set; }
		/// <summary>
		/// </summary>		
		public int Nascosto{ get; set; }
		/// <summary>
		/// </summary>		
		public DateTime DataCreazione{ get; set; }
		/// <summary>
		/// </summary>		
		public DateTime DataModifica{ get; set; }
		/// <summary>
		/// </summary>		
		public string UserNameCreazione{ get; set; }
		/// <summary>
		/// </summary>		
		public string UserNameModifica{ get; set; }
		/// <summary>
		/// </summary>		
		public string Descrizione{ get; set; }
		/// <summary>
        /// </summary>		
        public int Dimensione { get; set; }
      



		#endregion


	#region Default Mappings

		/// <summary>
		/// Tutte le colonne a prescindere dalla chiave primaria
		/// </summary>
		public static readonly PropertyColumnMapping[] DefaultMappings = new PropertyColumnMapping[]
		{					
			   
            new PropertyColumnMapping("Id", "Id", typeof(Guid), true,false),
				  
            new PropertyColumnMapping("Anno", "Anno", typeof(int), true),
				  
            new PropertyColumnMapping("EliminatoLogicamente", "EliminatoLogicamente", typeof(int), true),
				  
            new PropertyColumnMapping("DataCreazione", "DataCreazione", typeof(DateTime), true),
				  
            new PropertyColumnMapping("DataModifica", "DataModifica", typeof(DateTime), true),
				  
            new PropertyColumnMapping("UserNameCreazione", "UserNameCreazione", typeof(string), true),
				  
            new PropertyColumnMapping("UserNameModifica", "UserNameModifica", typeof(string), true),
				  
			new PropertyColumnMapping("Descrizione", "Descrizione", typeof(string), true),
				  
			new PropertyColumnMapping("Dimensione", "Dimensione", typeof(int), true),
				  
            new PropertyColumnMapping("Selezionato", "Selezionato", typeof(int), true),
				  
            new PropertyColumnMapping("Nascosto", "Nascosto", typeof(int), true)
		};

        #endregion

		#region Set Mappings

		/// <summary>
		/// Tutte le coclonne a prescindere dalla chiave primaria, da utilizzare per update e set parziali
		/// </summary>
		public static readonly PropertyColumnMapping[] SetMappings = new PropertyColumnMapping[]
		{					
			   
								  
            new PropertyColumnMapping("EliminatoLogicamente", "EliminatoLogicamente", typeof(int), true),
				  
            new PropertyColumnMapping("DataModifica", "DataModifica", typeof(DateTime), true),
				  
            new PropertyColumnMapping("UserNameModifica", "UserNameModifica", typeof(string), true),
				  
			new PropertyColumnMapping("Descrizione", "Descrizione", typeof(string), true),
				  
            new PropertyColumnMapping("Selezionato", "Selezionato", typeof(int), true),
				  
            new PropertyColumnMapping("Nascosto", "Nascosto", typeof(int), true)
			     
		};

		#endregion

		#region Mappings Anno

		/// <summary>
		/// Colonne utilizzate nella funzione per eliminare in base all'anno
		/// </summary>
		public static readonly PropertyColumnMapping[] MappingsAnno = new PropertyColumnMapping[]
		{
			new PropertyColumnMapping("Anno", "Anno", typeof(int), true),
		};
		#endregion

		#region Mappings Id

		/// <summary>
		/// Colonne utilizzate nelle funzioni con where clause in base alla chiave primaria
		/// </summary>
		public static readonly PropertyColumnMapping[] MappingsId = new PropertyColumnMapping[]
		{
			new PropertyColumnMapping("Id", "Id", typeof(Guid), true,false),
		};
		#endregion
		
	    /// <summary>
	    /// Not listed in DefaultMappings, SetMappings or the key arrays, so it never reaches the
	    /// database; it only marks in memory whether the row still has to be inserted.
	    /// </summary>
	    public bool IsNuovoRecord
        { get; set; }
	}
  #endregion
}
