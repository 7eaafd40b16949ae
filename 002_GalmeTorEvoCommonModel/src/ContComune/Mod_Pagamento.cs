/*
 * Holds one row of ten properties, every identifier typed long, with static arrays that map each
 * property to a same-named column. DefaultMappings covers all ten. DeleteMappings and
 * MappingsWhereId both narrow the row to Id alone, built with the three-argument constructor.
 */
using GalmeTor.Evo.Core.Data.Mapping;

namespace GalmeTor.Evo.Common.Model.ContComune
{
	public class Mod_Pagamento	
	{
		public Mod_Pagamento() { }
		public long Id { get; set; }
		public string Descrizione { get; set; }
		public string Codice { get; set; }
		public bool Bloccato { get; set; }
		/// <summary>
		/// Attivo_Causale and Passivo_Causale each sit beside a long _ID property. The four are
		/// mapped as independent columns, so nothing in this class keeps a text value and its ID in
		/// step.
		/// </summary>
		public string Attivo_Causale { get; set; }
		public long Attivo_Causale_ID { get; set; }
		public string Passivo_Causale { get; set; }
		public long Passivo_Causale_ID { get; set; }
		public long Tipo { get; set; }
		public long IdAnaCliForn_Struttura_ModalitaPagamento { get; set; } //E' la ModalitaPagamento associata alla riga di AnaCliForn_Struttura				


		/// <summary>
		/// Ten entries in declaration order, each with the trailing true flag. The long properties
		/// declare typeof(long) here.
		/// </summary>
		public static readonly PropertyColumnMapping[] DefaultMappings = new PropertyColumnMapping[]
		{
			 new PropertyColumnMapping("Id", "Id", typeof(long), true)
			,new PropertyColumnMapping("Descrizione", "Descrizione", typeof(string), true)
			,new PropertyColumnMapping("Codice", "Codice", typeof(string), true)
			,new PropertyColumnMapping("Bloccato", "Bloccato", typeof(bool), true)
			,new PropertyColumnMapping("Attivo_Causale", "Attivo_Causale", typeof(string), true)
			,new PropertyColumnMapping("Attivo_Causale_ID", "Attivo_Causale_ID", typeof(long), true)
			,new PropertyColumnMapping("Passivo_Causale", "Passivo_Causale", typeof(string), true)
			,new PropertyColumnMapping("Passivo_Causale_ID", "Passivo_Causale_ID", typeof(long), true)
			,new PropertyColumnMapping("Tipo", "Tipo", typeof(long), true)
			,new PropertyColumnMapping("IdAnaCliForn_Struttura_ModalitaPagamento", "IdAnaCliForn_Struttura_ModalitaPagamento", typeof(long), true)
		};

		public static readonly PropertyColumnMapping[] DeleteMappings = new PropertyColumnMapping[]
		{
			new PropertyColumnMapping("Id", "Id", typeof(int))
		};

		public static readonly PropertyColumnMapping[] MappingsWhereId = new PropertyColumnMapping[]
		{
			new PropertyColumnMapping("Id", "Id", typeof(int))
		};
	}
}
