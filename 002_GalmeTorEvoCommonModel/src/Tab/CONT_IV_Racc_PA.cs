/*
 * Holds one row as three auto-properties and lists, in DefaultMappings, each property's name, its
 * same-spelled column and its CLR type; Codice is the one entry built without the fourth
 * constructor argument.
 */
namespace GalmeTor.Evo.Common.Model.Tab
{
	public class CONT_IV_Racc_PA
	{
		public int Id { get; set; }
		public string Codice { get; set; }
		public string Descrizione { get; set; }

		public static readonly Core.Data.Mapping.PropertyColumnMapping[] DefaultMappings = new Core.Data.Mapping.PropertyColumnMapping[] {
			new Core.Data.Mapping.PropertyColumnMapping(nameof(CONT_IV_Racc_PA.Id), @"Id", typeof(int), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(CONT_IV_Racc_PA.Codice), @"Codice", typeof(string)),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(CONT_IV_Racc_PA.Descrizione), @"Descrizione", typeof(string), true)
		};
   }
}
