/*
 * Holds an Id, an Anno year number, a double PercEnasarco and a Descrizione, plus a
 * DefaultMappings table in which only PercEnasarco is built without the fourth constructor
 * argument.
 */
namespace GalmeTor.Evo.Common.Model.Tab
{
	public class Cont_PercEnasarco
	{
		public int Id { get; set; }
		public int Anno { get; set; }
		/// <summary>
		/// A double, so a value such as 8.5 is exact but many decimal fractions are not.
		/// </summary>
		public double PercEnasarco { get; set; }
		public string Descrizione { get; set; }

		public static readonly Core.Data.Mapping.PropertyColumnMapping[] DefaultMappings = new Core.Data.Mapping.PropertyColumnMapping[] {
			new Core.Data.Mapping.PropertyColumnMapping(nameof(Cont_PercEnasarco.Id), @"Id", typeof(int), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(Cont_PercEnasarco.Anno), @"Anno", typeof(int), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(Cont_PercEnasarco.PercEnasarco), @"PercEnasarco", typeof(double)),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(Cont_PercEnasarco.Descrizione), @"Descrizione", typeof(string), true)
		};
   }
}
