/*
 * Holds one co-holder of a customer or supplier, linked by CodCliForn and carrying fiscal code,
 * first name and surname. DefaultMappings ties each property to a column of the same name.
 */
using GalmeTor.Evo.Core.Data.Mapping;

namespace GalmeTor.Evo.Common.Model.Anagrafica
{
	/// <summary>
	/// Cointestatari del cliente/fornitore
	/// 
	/// CLASSE GENERATA AUTOMATICAMENTE
	/// </summary>
	public class CliForn_Cointestatari
	{
		public long Id { get; set; }
		public string CodCliForn { get; set; }
		public string CodFisc { get; set; }
		public string Nome { get; set; }
		public string Cognome { get; set; }
				
		#region *** Propriet generate automaticamente in base alla mappatura per DAOAdapter ***

		/// <summary>
		/// Id is the only entry here whose last argument is false, unlike the Id entries of the
		/// sibling classes.
		/// </summary>
		public static readonly PropertyColumnMapping[] DefaultMappings = new PropertyColumnMapping[]
		{
			new PropertyColumnMapping("Id", "Id", typeof(long), false),
			new PropertyColumnMapping("CodCliForn", "CodCliForn", typeof(string), true),
			new PropertyColumnMapping("CodFisc", "CodFisc", typeof(string), true),
			new PropertyColumnMapping("Nome", "Nome", typeof(string), true),
			new PropertyColumnMapping("Cognome", "Cognome", typeof(string), true),
		};
		#endregion
		
	}
}
