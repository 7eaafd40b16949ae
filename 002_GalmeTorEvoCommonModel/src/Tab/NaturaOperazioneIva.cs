/*
 * Holds an int Id and the strings Codice, Descrizione and DescrizioneBreve, with a DefaultMappings
 * table that pairs each property, through nameof, with a same-named column and its CLR type, and
 * all four entries pass true as the fourth argument.
 */
namespace GalmeTor.Evo.Common.Model.Tab
{
	public class NaturaOperazioneIva
	{
		public int Id { get; set; }
		public string Codice { get; set; }
		public string Descrizione { get; set; }
		public string DescrizioneBreve { get; set; }

		public static readonly Core.Data.Mapping.PropertyColumnMapping[] DefaultMappings = new Core.Data.Mapping.PropertyColumnMapping[] {
			new Core.Data.Mapping.PropertyColumnMapping(nameof(NaturaOperazioneIva.Id), @"Id", typeof(int), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(NaturaOperazioneIva.Codice), @"Codice", typeof(string), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(NaturaOperazioneIva.Descrizione), @"Descrizione", typeof(string), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(NaturaOperazioneIva.DescrizioneBreve), @"DescrizioneBreve", typeof(string), true)
		};
   }
}
