/*
 * Links a customer or supplier code within a company to one payment-mode id and has no Id property
 * of its own. DefaultMappings maps its three properties to same-named columns, and the class
 * defines no delete or where mappings.
 */
using GalmeTor.Evo.Core.Data.Mapping;

namespace GalmeTor.Evo.Common.Model.Anagrafica
{
	/// <summary>
	/// Mod. pagamento del cliente/fornitore
	/// 
	/// CLASSE GENERATA AUTOMATICAMENTE
	/// </summary>
	public class CliForn_ModPag_Predefinito
	{
		public long IdModPagamento { get; set; }
		public string CodCli { get; set; }
		public string CodDitta { get; set; }
		
		#region *** Propriet generate automaticamente in base alla mappatura per DAOAdapter ***

		public static readonly PropertyColumnMapping[] DefaultMappings = new PropertyColumnMapping[]
		{
			new PropertyColumnMapping("IdModPagamento", "IdModPagamento", typeof(long), true),
			new PropertyColumnMapping("CodCli", "CodCli", typeof(string), true),
			new PropertyColumnMapping("CodDitta", "CodDitta", typeof(string), true),
		};
		#endregion
		
	}
}
