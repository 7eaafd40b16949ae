using System;
using GalmeTor.Evo.Core.Data.Mapping;

namespace GalmeTor.Evo.Common.Model.DatiAppoggio
{
  /// <summary>
  /// classe sezione pagamenti - soloin aggiunta a legacy
  /// </summary>
	public class PrimaNota_Pagamento
	{
		#region Properties
		  
		/// <summary>
		/// </summary>		
		public int Id{ get; set; }
		/// <summary>
		/// </summary>		
		public int IdPrimaNota_DatiGenerici{ get; set; }
		/// <summary>
		/// </summary>	
    private DateTime dataReg;  
    /// <summary>
    /// Any date earlier than 1900-01-01, including DateTime.MinValue on a fresh object, is raised
    /// to 1900-01-01 and stored back in the field when read. For example, an unset value 0001-01-01
    /// reads as 1900-01-01. Convert.ToDateTime parses the literal with the current culture; with
    /// day-first or month-first order this particular string gives the same date.
    /// </summary>
    public DateTime DataReg { get { if (dataReg < Convert.ToDateTime("01/01/1900")) dataReg = Convert.ToDateTime("01/01/1900"); return dataReg; } set { dataReg = value; } }
		
		/// <summary>
		/// </summary>		
		public string ContoPagRisc{ get; set; }
    /// <summary>
    /// </summary>		
    public string NumeroDocumento { get; set; }
		/// <summary>
		/// </summary>		
		public double Importo{ get; set; }
    /// <summary>
    /// da utilizzare per la procedura di import in evolution
    /// </summary>		
    public double OldProgr1 { get; set; }
    /// <summary>
    /// da utilizzare per la procedura di import in evolution
    /// </summary>		
    public string IdProvenienza { get; set; }
    /// <summary>
    /// da utilizzare per la procedura di import in evolution
    /// </summary>		
    public string Provenienza { get; set; }
    /// <summary>
    /// da utilizzare per la procedura di import in evolution
    /// </summary>		
    public int IdNode { get; set; }
		#endregion

	  #region Default Mappings

		/// <summary>
		/// Tutte le colonne a prescindere dalla chiave primaria
		/// </summary>
		public static readonly PropertyColumnMapping[] DefaultMappings = new PropertyColumnMapping[]
		{					
			   
            new PropertyColumnMapping("Id", "Id", typeof(int)),
				  
            new PropertyColumnMapping("IdPrimaNota_DatiGenerici", "IdPrimaNota_DatiGenerici", typeof(int)),
				  
			new PropertyColumnMapping("ContoPagRisc", "ContoPagRisc", typeof(string)),
				  
			new PropertyColumnMapping("NumeroDocumento", "NumeroDocumento", typeof(string)),
				  
            new PropertyColumnMapping("DataReg", "DataReg", typeof(DateTime)),
				  
            new PropertyColumnMapping("Importo", "Importo", typeof(double)),

            new PropertyColumnMapping(true, "IdProvenienza", "IdProvenienza", typeof(string), true),  
            new PropertyColumnMapping(true, "OldProgr1", "OldProgr1", typeof(double), true),
            new PropertyColumnMapping(true, "Provenienza", "Provenienza", typeof(string), true),
            new PropertyColumnMapping(true, "IdNode", "IdNode", typeof(int), true)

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
			   
            new PropertyColumnMapping("Id", "Id", typeof(int)),
				  
            new PropertyColumnMapping("IdPrimaNota_DatiGenerici", "IdPrimaNota_DatiGenerici", typeof(int)),
				  
			new PropertyColumnMapping("ContoPagRisc", "ContoPagRisc", typeof(string)),
				  
			new PropertyColumnMapping("NumeroDocumento", "NumeroDocumento", typeof(string)),
				  
            new PropertyColumnMapping("DataReg", "DataReg", typeof(DateTime)),
				  
            new PropertyColumnMapping("Importo", "Importo", typeof(double)),

            new PropertyColumnMapping(true, "IdProvenienza", "IdProvenienza", typeof(string), true),
            new PropertyColumnMapping(true, "OldProgr1", "OldProgr1", typeof(double), true),
            new PropertyColumnMapping(true, "Provenienza", "Provenienza", typeof(string), true),
            new PropertyColumnMapping(true, "IdNode", "IdNode", typeof(int), true)
			     
		};
		#endregion

	}
}
