/*
 * Holds one destination of a customer or supplier, keyed by CodCli and CodDitta, with town, postal
 * code, province and address. DefaultMappings ties every property to a same-named column, and
 * DeleteMappings and MappingsWhereId each carry Id alone.
 */
using GalmeTor.Evo.Core.Data.Mapping;

namespace GalmeTor.Evo.Common.Model.Anagrafica
{
	/// <summary>
	/// Destinazioni  del cliente/fornitore
	/// 
	/// CLASSE GENERATA AUTOMATICAMENTE
	/// </summary>
	public class CliForn_Destinazione
	{
		public long Id { get; set; }
		public string CodCli { get; set; }
		public string Dest_Comune { get; set; }
		/// <summary>
		/// Dest_Cap is a string, so leading zeros in a postal code are kept exactly as written.
		/// </summary>
		public string Dest_Cap { get; set; }
		public string Dest_Prv { get; set; }
		public bool Predefinito { get; set; }
		public string Indirizzo { get; set; }
		public string CodDitta { get; set; }
				
		#region *** Propriet generate automaticamente in base alla mappatura per DAOAdapter ***

		/// <summary>
		/// The string names must match the property names exactly, because they are plain text that
		/// the compiler does not check against the class.
		/// </summary>
		public static readonly PropertyColumnMapping[] DefaultMappings = new PropertyColumnMapping[]
		{
			new PropertyColumnMapping("Id", "Id", typeof(long), true),
			new PropertyColumnMapping("CodCli", "CodCli", typeof(string), true),
			new PropertyColumnMapping("Dest_Comune", "Dest_Comune", typeof(string), true),
			new PropertyColumnMapping("Dest_Cap", "Dest_Cap", typeof(string), true),
			new PropertyColumnMapping("Dest_Prv", "Dest_Prv", typeof(string), true),
			new PropertyColumnMapping("Predefinito", "Predefinito", typeof(bool), true),
			new PropertyColumnMapping("Indirizzo", "Indirizzo", typeof(string), true),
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
