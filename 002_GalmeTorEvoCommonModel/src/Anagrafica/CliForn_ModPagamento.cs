/*
 * Holds one payment line for a customer or supplier within a company, tying a payment id and a
 * payment-mode id to a day count. DefaultMappings maps all six properties to same-named columns,
 * and DeleteMappings and MappingsWhereId carry Id alone.
 */
using GalmeTor.Evo.Core.Data.Mapping;

namespace GalmeTor.Evo.Common.Model.Anagrafica
{
	/// <summary>
	/// Mod. pagamento del cliente/fornitore
	/// 
	/// CLASSE GENERATA AUTOMATICAMENTE
	/// </summary>
	public class CliForn_ModPagamento
	{
		public long Id { get; set; }
		public long IdPagamento { get; set; }
		public long IdModPagamento { get; set; }
		/// <summary>
		/// Giorni_rata is a long with no range check here, so zero or negative values pass through
		/// unchanged.
		/// </summary>
		public long Giorni_rata { get; set; }
		public string CodCli { get; set; }
		public string CodDitta { get; set; }
				
		#region *** Propriet generate automaticamente in base alla mappatura per DAOAdapter ***

		/// <summary>
		/// Every entry passes true as its last argument, Id included.
		/// </summary>
		public static readonly PropertyColumnMapping[] DefaultMappings = new PropertyColumnMapping[]
		{
			new PropertyColumnMapping("Id", "Id", typeof(long), true),
			new PropertyColumnMapping("IdPagamento", "IdPagamento", typeof(long), true),
			new PropertyColumnMapping("IdModPagamento", "IdModPagamento", typeof(long), true),
			new PropertyColumnMapping("Giorni_rata", "Giorni_rata", typeof(long), true),
			new PropertyColumnMapping("CodCli", "CodCli", typeof(string), true),
			new PropertyColumnMapping("CodDitta", "CodDitta", typeof(string), true),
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
