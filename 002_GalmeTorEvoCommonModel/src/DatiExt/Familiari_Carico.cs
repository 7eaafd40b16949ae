/*
 * Holds one record of sixteen settable properties and a static DefaultMappings table that pairs
 * each property with a same-named column and its CLR type. Id and Anno are the only entries given
 * false as the last argument; every other entry is given true.
 */
using GalmeTor.Evo.Core.Data.Mapping;
using GalmeTor.Evo.Core.Data;

namespace GalmeTor.Evo.Common.Model.DatiExt
{
	public class Familiari_Carico
	{
		/// <summary>
		/// Id is long, unlike the double and int Id properties of the other classes, so it holds
		/// every whole number up to 9,223,372,036,854,775,807 exactly.
		/// </summary>
		public long Id { get; set; }
		public int Anno { get; set; }
		public string Tipo { get; set; }
		public string CodiceFiscale { get; set; }
		public int MesiCarico { get; set; }
		public int Minore { get; set; }
		/// <summary>
		/// Percentuale is a string while PercDetraz4Figli is a double. Minore and FigliEstero are
		/// int rather than bool, so values other than 0 and 1 can be stored.
		/// </summary>
		public string Percentuale { get; set; }
		public int FigliEstero { get; set; }
		public double PercDetraz4Figli { get; set; }
		public bool PrimaRiga { get; set; }
		public string Provenienza { get; set; }
		public string Nome { get; set; }
		public string Cognome { get; set; }
		public bool Disabile { get; set; }
		public bool DetrazioneAffidamento { get; set; }
		public int FigliAffido { get; set; }

		public Familiari_Carico() { }


		/// <summary>
		/// The false flag on Id and Anno is the only thing that sets those two entries apart from
		/// the rest, so changing it or moving it to another entry changes that distinction.
		/// </summary>
		public static readonly PropertyColumnMapping[] DefaultMappings = new PropertyColumnMapping[] {
			new PropertyColumnMapping("Id", "Id", typeof(long), false),
			new PropertyColumnMapping("Anno", "Anno", typeof(int), false),
			new PropertyColumnMapping("Tipo", "Tipo", typeof(string), true),
			new PropertyColumnMapping("CodiceFiscale", "CodiceFiscale", typeof(string), true),
			new PropertyColumnMapping("MesiCarico", "MesiCarico", typeof(int), true),
			new PropertyColumnMapping("Minore", "Minore", typeof(int), true),
			new PropertyColumnMapping("Percentuale", "Percentuale", typeof(string), true),
			new PropertyColumnMapping("FigliEstero", "FigliEstero", typeof(int), true),
			new PropertyColumnMapping("PercDetraz4Figli", "PercDetraz4Figli", typeof(double), true),
			new PropertyColumnMapping("PrimaRiga", "PrimaRiga", typeof(bool), true),
			new PropertyColumnMapping("Provenienza", "Provenienza", typeof(string), true),
			new PropertyColumnMapping("Nome", "Nome", typeof(string), true),
			new PropertyColumnMapping("Cognome", "Cognome", typeof(string), true),
			new PropertyColumnMapping("Disabile", "Disabile", typeof(bool), true),
			new PropertyColumnMapping("DetrazioneAffidamento", "DetrazioneAffidamento", typeof(bool), true),
			new PropertyColumnMapping("FigliAffido", "FigliAffido", typeof(int), true),
		};

	}
}
