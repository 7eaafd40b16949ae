/*
 * Holds an Id and three strings, Swift, Descrizione and Codice, with a DefaultMappings table that
 * gives each one its same-named column and CLR type, and every entry passes true as the fourth
 * argument.
 */
namespace GalmeTor.Evo.Common.Model.Tab
{
	public class Divisa
	{
		public int Id { get; set; }
		public string Swift { get; set; }
		public string Descrizione { get; set; }
		public string Codice { get; set; }

		public static readonly Core.Data.Mapping.PropertyColumnMapping[] DefaultMappings = new Core.Data.Mapping.PropertyColumnMapping[] {
			new Core.Data.Mapping.PropertyColumnMapping(nameof(Divisa.Id), @"Id", typeof(int), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(Divisa.Swift), @"Swift", typeof(string), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(Divisa.Descrizione), @"Descrizione", typeof(string), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(Divisa.Codice), @"Codice", typeof(string), true)
		};
   }
}
