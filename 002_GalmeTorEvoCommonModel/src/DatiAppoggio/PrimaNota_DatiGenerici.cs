using System;
using GalmeTor.Evo.Core.Data.Mapping;

namespace GalmeTor.Evo.Common.Model.DatiAppoggio
{
  /// <summary>
  /// classe su cui si effettuano le operazioni di salvataggio su prima nota
  /// le relazioni tra le tabelle variano a seconda dei dati che vengono inseriti
  /// es. il pagamento compare in prima nota generico solo se si seleziona la provienienza dello stesso dalla prima nota
  /// viene pertanto creata un'unica classe per far fronte.
  /// </summary>
	[Serializable]
	public class PrimaNota_DatiGenerici
	{
		#region Metodi

    /// <summary>
    /// Does not set any field. Strings stay null and Id stays 0. The two dates are read through
    /// getters that raise them to 1900-01-01.
    /// </summary>
    public PrimaNota_DatiGenerici()
    {
    }

    #endregion

		#region Properties
		  
		/// <summary>
		/// </summary>		
		public int Id{ get; set; }
		/// <summary>
		/// </summary>		
		public short Tipologia{ get; set; }
		/// <summary>
		/// </summary>		
		public string CodCo{ get; set; }
		/// <summary>
		/// </summary>		
		public string CodCliForn{ get; set; }
		/// <summary>
		/// </summary>		
		public string Nota{ get; set; }
    /// <summary>
    /// da utilizzare per la procedura di import in evolution
    /// </summary>		
    public string IdProvenienza { get; set; }
    /// <summary>
    /// da utilizzare per la procedura di import in evolution
    /// </summary>		
    public int ProtocolloIva { get; set; }
		/// <summary>
		/// </summary>	
    private DateTime dataRegistrazione;   
    /// <summary>
    /// Any value below 1900-01-01, including the unset DateTime.MinValue, is replaced by 1900-01-01
    /// and written back to the field when read. For example, 0001-01-01 reads as 1900-01-01. This
    /// keeps the value inside the range of date columns that cannot go below that floor.
    /// </summary>
    public DateTime DataRegistrazione { get {if(dataRegistrazione< Convert.ToDateTime("01/01/1900")) dataRegistrazione = Convert.ToDateTime("01/01/1900"); return dataRegistrazione; } set { dataRegistrazione = value; } }
		
		/// <summary>
		/// </summary>		
		public double IdCo{ get; set; }
		
		/// <summary>
		/// </summary>		
        public string NumeroDocumento { get; set; }
		/// <summary>
		/// </summary>	
        private DateTime dataDocumento;   
        /// <summary>
        /// Uses the same 1900-01-01 floor as DataRegistrazione. The field is changed by the getter
        /// itself, so even reading the value of a new object stores 1900-01-01 into it.
        /// </summary>
        public DateTime DataDocumento { get { if (dataDocumento < Convert.ToDateTime("01/01/1900")) dataDocumento = Convert.ToDateTime("01/01/1900"); return dataDocumento; } set { dataDocumento = value; } }
		
		/// <summary>
		/// </summary>		
		public int RegIva{ get; set; }
		/// <summary>
		/// </summary>		
		public double Totale{ get; set; }
    /// <summary>
    /// da utilizzare per la procedura di import in evolution
    /// </summary>		
    public double OldProgr1 { get; set; }
    /// <summary>
    /// da utilizzare per la procedura di import in evolution
    /// </summary>		
    public string Provenienza { get; set; }
    /// <summary>
    /// da utilizzare per la procedura di import in evolution
    /// per la data ultima modifica della registrazione
    /// </summary>		
    public string DataOperazione { get; set; }
    /// <summary>
    /// da utilizzare per la procedura di import in evolution
    /// </summary>		
    public int IdNode { get; set; }

    /// <summary>
    /// id del pagamento , solo in aggiunta a legacy
    /// </summary>		
    public int IdPagamento { get; set; }

		#endregion

	  #region Default Mappings

		/// <summary>
		/// Tutte le colonne a prescindere dalla chiave primaria
		/// </summary>
		public static readonly PropertyColumnMapping[] DefaultMappings = new PropertyColumnMapping[]
		{					
			   
            new PropertyColumnMapping("DataRegistrazione", "DataRegistrazione", typeof(DateTime)),
				  
            new PropertyColumnMapping("DataDocumento", "DataDocumento", typeof(DateTime)),
				  
            new PropertyColumnMapping("IdCo", "IdCo", typeof(double)),
				  
            new PropertyColumnMapping("Id", "Id", typeof(int)),
				  
            new PropertyColumnMapping("Tipologia", "Tipologia", typeof(short)),
				  
			new PropertyColumnMapping(true, "NumeroDocumento", "NumeroDocumento", typeof(string), true),
				  
			new PropertyColumnMapping(true, "CodCliForn", "CodCliForn", typeof(string), true),
				  
			new PropertyColumnMapping(true, "Nota", "Nota", typeof(string), true),
				  
			new PropertyColumnMapping(true, "CodCo", "CodCo", typeof(string), true),
				  
			new PropertyColumnMapping(true, "RegIva", "RegIva", typeof(int), true),

            new PropertyColumnMapping(true, "IdProvenienza", "IdProvenienza", typeof(string), true),  
                 
            new PropertyColumnMapping(true, "ProtocolloIva", "ProtocolloIva", typeof(int), true),      

            new PropertyColumnMapping(true, "Totale", "Totale", typeof(double), true),  

            new PropertyColumnMapping(true, "OldProgr1", "OldProgr1", typeof(double), true),

            new PropertyColumnMapping(true, "Provenienza", "Provenienza", typeof(string), true),

            new PropertyColumnMapping(true, "IdNode", "IdNode", typeof(int), true),

            new PropertyColumnMapping(true, "DataOperazione", "DataOperazione", typeof(string), true)
         
		};

    /// <summary>
    /// Tutte le colonne a prescindere dalla chiave primaria + id pagamento
    /// SOLO IN AGGIUNTA A LEGACY
    /// </summary>
    public static readonly PropertyColumnMapping[] DefaultMappingsV1 = new PropertyColumnMapping[]
		{					
			   
            new PropertyColumnMapping("DataRegistrazione", "DataRegistrazione", typeof(DateTime)),
				  
            new PropertyColumnMapping("DataDocumento", "DataDocumento", typeof(DateTime)),
				  
            new PropertyColumnMapping("IdCo", "IdCo", typeof(double)),
				  
            new PropertyColumnMapping("Id", "Id", typeof(int)),
				  
            new PropertyColumnMapping("Tipologia", "Tipologia", typeof(short)),
				  
			new PropertyColumnMapping(true, "NumeroDocumento", "NumeroDocumento", typeof(string), true),
				  
			new PropertyColumnMapping(true, "CodCliForn", "CodCliForn", typeof(string), true),
				  
			new PropertyColumnMapping(true, "Nota", "Nota", typeof(string), true),
				  
			new PropertyColumnMapping(true, "CodCo", "CodCo", typeof(string), true),
				  
			new PropertyColumnMapping(true, "RegIva", "RegIva", typeof(int), true),

            new PropertyColumnMapping(true, "IdProvenienza", "IdProvenienza", typeof(string), true),  
                 
            new PropertyColumnMapping(true, "ProtocolloIva", "ProtocolloIva", typeof(int), true),      

            new PropertyColumnMapping(true, "Totale", "Totale", typeof(double), true), 

            new PropertyColumnMapping(true, "OldProgr1", "OldProgr1", typeof(double), true),

            new PropertyColumnMapping(true, "Provenienza", "Provenienza", typeof(string), true),

            new PropertyColumnMapping(true, "IdNode", "IdNode", typeof(int), true),

            new PropertyColumnMapping(true, "DataOperazione", "DataOperazione", typeof(string), true),

            new PropertyColumnMapping(true, "IdPagamento", "IdPagamento", typeof(int), true)
         
		};
		#endregion

    #region Delete Mappings

		/// <summary>
		/// Colonne utilizzate per l'eliminazione in base alla chiave primaria
		/// </summary>
		public static readonly PropertyColumnMapping[] DeleteMappings = new PropertyColumnMapping[]
		{					
			   
            new PropertyColumnMapping("Id", "Id", typeof(int))
		
		};
    #endregion

    #region Mappings Id

    /// <summary>
    /// Colonne utilizzate nelle funzioni con where clause in base alla chiave primaria
    /// </summary>
    public static readonly PropertyColumnMapping[] MappingsWhereId = new PropertyColumnMapping[]
		{
			new PropertyColumnMapping( "Id", "Id", typeof(int)),
		};
    #endregion
    #region Set Mappings

		/// <summary>
		/// Tutte le coclonne a prescindere dalla chiave primaria, da utilizzare per update e set parziali
		/// </summary>
		public static readonly PropertyColumnMapping[] MappingsSet = new PropertyColumnMapping[]
		{					
			   
            new PropertyColumnMapping("DataRegistrazione", "DataRegistrazione", typeof(DateTime)),
				  
            new PropertyColumnMapping("DataDocumento", "DataDocumento", typeof(DateTime)),
				  
            new PropertyColumnMapping("IdCo", "IdCo", typeof(double)),
				  
            new PropertyColumnMapping("Id", "Id", typeof(int)),
				  
            new PropertyColumnMapping("Tipologia", "Tipologia", typeof(short)),
				  
			new PropertyColumnMapping(true, "NumeroDocumento", "NumeroDocumento", typeof(string), true),
				  
			new PropertyColumnMapping(true, "CodCliForn", "CodCliForn", typeof(string), true),
				  
			new PropertyColumnMapping(true, "Nota", "Nota", typeof(string), true),
				  
			new PropertyColumnMapping(true, "CodCo", "CodCo", typeof(string), true),
				  
			new PropertyColumnMapping(true, "RegIva", "RegIva", typeof(int), true),

            new PropertyColumnMapping(true, "IdProvenienza", "IdProvenienza", typeof(string), true),
                
            new PropertyColumnMapping(true, "Totale", "Totale", typeof(double), true),  

            new PropertyColumnMapping(true, "OldProgr1", "OldProgr1", typeof(double), true),

            new PropertyColumnMapping(true, "Provenienza", "Provenienza", typeof(string), true),

            new PropertyColumnMapping(true, "IdNode", "IdNode", typeof(int), true),

            new PropertyColumnMapping(true, "DataOperazione", "DataOperazione", typeof(string), true)
			     
		};

    /// <summary>
    /// Tutte le coclonne a prescindere dalla chiave primaria + id pagamento, da utilizzare per update e set parziali
    /// SOLO IN AGGIUNTA A LEGACY
    /// </summary>
    public static readonly PropertyColumnMapping[] MappingsSetV1 = new PropertyColumnMapping[]
		{					
			   
            new PropertyColumnMapping("DataRegistrazione", "DataRegistrazione", typeof(DateTime)),
				  
            new PropertyColumnMapping("DataDocumento", "DataDocumento", typeof(DateTime)),
				  
            new PropertyColumnMapping("IdCo", "IdCo", typeof(double)),
				  
            new PropertyColumnMapping("Id", "Id", typeof(int)),
				  
            new PropertyColumnMapping("Tipologia", "Tipologia", typeof(short)),
				  
			new PropertyColumnMapping(true, "NumeroDocumento", "NumeroDocumento", typeof(string), true),
				  
			new PropertyColumnMapping(true, "CodCliForn", "CodCliForn", typeof(string), true),
				  
			new PropertyColumnMapping(true, "Nota", "Nota", typeof(string), true),
				  
			new PropertyColumnMapping(true, "CodCo", "CodCo", typeof(string), true),
				  
			new PropertyColumnMapping(true, "RegIva", "RegIva", typeof(int), true),

            new PropertyColumnMapping(true, "IdProvenienza", "IdProvenienza", typeof(string), true),
                
            new PropertyColumnMapping(true, "Totale", "Totale", typeof(double), true),  

            new PropertyColumnMapping(true, "OldProgr1", "OldProgr1", typeof(double), true),

            new PropertyColumnMapping(true, "Provenienza", "Provenienza", typeof(string), true),

            new PropertyColumnMapping(true, "IdNode", "IdNode", typeof(int), true),

            new PropertyColumnMapping(true, "DataOperazione", "DataOperazione", typeof(string), true),

            new PropertyColumnMapping(true, "IdPagamento", "IdPagamento", typeof(int), true)
			     
		};
		#endregion

  
	}
}
