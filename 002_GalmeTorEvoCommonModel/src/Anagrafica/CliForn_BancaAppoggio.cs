/*
 * Holds one bank record linked to a customer or supplier code and a company code, with bank
 * identifiers, account, address and description fields. The three static arrays pair each property
 * with a database column of the same name for the mapping types in GalmeTor.Evo.Core.Data.Mapping.
 * DefaultMappings lists every property, while DeleteMappings and MappingsWhereId hold just Id.
 */
using GalmeTor.Evo.Core.Data.Mapping;

namespace GalmeTor.Evo.Common.Model.Anagrafica
{
	/// <summary>
	/// Banche appoggio del cliente/fornitore
	/// 
	/// CLASSE GENERATA AUTOMATICAMENTE
	/// </summary>
	public class CliForn_BancaAppoggio
	{
		public long Id { get; set; }
		public string CodCli { get; set; }
		public string Abi { get; set; }
		public string Cab { get; set; }
		public bool Predefinito { get; set; }
		public string CodDitta { get; set; }
		/// <summary>
		/// IdPagamento is a plain long, so an unset value reads as 0 rather than null.
		/// </summary>
		public long IdPagamento { get; set; }
		public string Conto { get; set; }
		public string CIN { get; set; }
		public string CodicePaese { get; set; }
		public string CaratteriControllo { get; set; }
		public string Banca { get; set; }
		public string Comune { get; set; }
		public string Indirizzo { get; set; }
		public string Descrizione { get; set; }
				
		#region *** Propriet generate automaticamente in base alla mappatura per DAOAdapter ***

		/// <summary>
		/// Each entry gives the property name first and the column name second, both identical
		/// here. They are plain strings that the compiler does not check, so renaming a property
		/// means changing the matching string as well.
		/// </summary>
		public static readonly PropertyColumnMapping[] DefaultMappings = new PropertyColumnMapping[]
		{
			new PropertyColumnMapping("Id", "Id", typeof(long), true),
			new PropertyColumnMapping("CodCli", "CodCli", typeof(string), true),
			new PropertyColumnMapping("Abi", "Abi", typeof(string), true),
			new PropertyColumnMapping("Cab", "Cab", typeof(string), true),
			new PropertyColumnMapping("Predefinito", "Predefinito", typeof(bool), true),
			new PropertyColumnMapping("CodDitta", "CodDitta", typeof(string), true),
			new PropertyColumnMapping("IdPagamento", "IdPagamento", typeof(long), true),
			new PropertyColumnMapping("Conto", "Conto", typeof(string), true),
			new PropertyColumnMapping("CIN", "CIN", typeof(string), true),
			new PropertyColumnMapping("CodicePaese", "CodicePaese", typeof(string), true),
			new PropertyColumnMapping("CaratteriControllo", "CaratteriControllo", typeof(string), true),
			new PropertyColumnMapping("Banca", "Banca", typeof(string), true),
			new PropertyColumnMapping("Comune", "Comune", typeof(string), true),
			new PropertyColumnMapping("Indirizzo", "Indirizzo", typeof(string), true),
			new PropertyColumnMapping("Descrizione", "Descrizione", typeof(string), true),
		};
		
		/// <summary>
		///		Mappatura per la cancellazione generata automaticamente
		/// </summary>
		public static readonly PropertyColumnMapping[] DeleteMappings = new[]
		{
		    new PropertyColumnMapping("Id", "Id", typeof (int)),
		};
		
		/// <summary>
		///		Mappatura per il where con l'Id generato automaticamente
		/// </summary>
		public static readonly PropertyColumnMapping[] MappingsWhereId = new[]
		{
		    new PropertyColumnMapping("Id", "Id", typeof (int)),
		};
		
		#endregion
		
	}
}
