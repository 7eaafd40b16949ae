/*
 * Describes one row of twenty-two properties (amounts, percentages, bool flags and codes), with
 * static arrays that give each property's same-named column and CLR type. DefaultMappings and
 * InsertMappings hold the same twenty-two entries in the same order, Id included. Both arrays must
 * therefore change together when a property is added, removed or retyped. Properties and mapping
 * entries follow the alphabetical order of their names, which makes a missing or extra entry easy
 * to spot.
 */
using GalmeTor.Evo.Core.Data.Mapping;

namespace GalmeTor.Evo.Common.Model.ContComune
{
	public class Fatture_Modelli	
	{
		public Fatture_Modelli() { }
		public double Art15 { get; set; }
		/// <summary>
		/// Cassa, Cassa_2 and Cassa_3 are three parallel bool flags, and each has its own mapping
		/// entry, so they live in three separate columns.
		/// </summary>
		public bool Cassa { get; set; }
		public bool Cassa_2 { get; set; }
		public bool Cassa_3 { get; set; }
		public string Codice { get; set; }
		public string Conto { get; set; }
		public string Descrizione { get; set; }
		public bool Enpam { get; set; }
		public bool GestSeparata { get; set; }
		public int Id { get; set; }
		public int IdPadre { get; set; }
		public double Imponibile { get; set; }
		/// <summary>
		/// numPercSconto, numPercSconto_2 and numPercSconto_3 form a parallel trio of doubles, each
		/// mapped to its own column.
		/// </summary>
		public double numPercSconto { get; set; }
		public double numPercSconto_2 { get; set; }
		public double numPercSconto_3 { get; set; }
		public int Ordine { get; set; }
		/// <summary>
		/// Percentuale is the only short member, and both mapping arrays declare typeof(short) for
		/// it to match. Values outside -32768 to 32767 cannot be held.
		/// </summary>
		public short Percentuale { get; set; }
		public double Prezzo { get; set; }
		public double Qta { get; set; }
		public bool RitenutaAcconto { get; set; }
		public string SCIV { get; set; }
		public string UM { get; set; }


        /// <summary>
        /// Twenty-two entries, one per property, each built with the trailing true flag.
        /// </summary>
        public static readonly PropertyColumnMapping[] DefaultMappings = new PropertyColumnMapping[]
        {
             new PropertyColumnMapping("Art15", "Art15", typeof(double), true)
            ,new PropertyColumnMapping("Cassa", "Cassa", typeof(bool), true)
            ,new PropertyColumnMapping("Cassa_2", "Cassa_2", typeof(bool), true)
            ,new PropertyColumnMapping("Cassa_3", "Cassa_3", typeof(bool), true)
            ,new PropertyColumnMapping("Codice", "Codice", typeof(string), true)
            ,new PropertyColumnMapping("Conto", "Conto", typeof(string), true)
            ,new PropertyColumnMapping("Descrizione", "Descrizione", typeof(string), true)
            ,new PropertyColumnMapping("Enpam", "Enpam", typeof(bool), true)
            ,new PropertyColumnMapping("GestSeparata", "GestSeparata", typeof(bool), true)
            ,new PropertyColumnMapping("Id", "Id", typeof(int), true)
            ,new PropertyColumnMapping("IdPadre", "IdPadre", typeof(int), true)
            ,new PropertyColumnMapping("Imponibile", "Imponibile", typeof(double), true)
            ,new PropertyColumnMapping("numPercSconto", "numPercSconto", typeof(double), true)
            ,new PropertyColumnMapping("numPercSconto_2", "numPercSconto_2", typeof(double), true)
            ,new PropertyColumnMapping("numPercSconto_3", "numPercSconto_3", typeof(double), true)
            ,new PropertyColumnMapping("Ordine", "Ordine", typeof(int), true)
            ,new PropertyColumnMapping("Percentuale", "Percentuale", typeof(short), true)
            ,new PropertyColumnMapping("Prezzo", "Prezzo", typeof(double), true)
            ,new PropertyColumnMapping("Qta", "Qta", typeof(double), true)
            ,new PropertyColumnMapping("RitenutaAcconto", "RitenutaAcconto", typeof(bool), true)
            ,new PropertyColumnMapping("SCIV", "SCIV", typeof(string), true)
            ,new PropertyColumnMapping("UM", "UM", typeof(string), true)
        };


        /// <summary>
        /// This is identical in content to DefaultMappings but is a separate array instance, so
        /// editing one leaves the other as it was.
        /// </summary>
        public static readonly PropertyColumnMapping[] InsertMappings = new PropertyColumnMapping[]
        {
             new PropertyColumnMapping("Art15", "Art15", typeof(double), true)
            ,new PropertyColumnMapping("Cassa", "Cassa", typeof(bool), true)
            ,new PropertyColumnMapping("Cassa_2", "Cassa_2", typeof(bool), true)
            ,new PropertyColumnMapping("Cassa_3", "Cassa_3", typeof(bool), true)
            ,new PropertyColumnMapping("Codice", "Codice", typeof(string), true)
            ,new PropertyColumnMapping("Conto", "Conto", typeof(string), true)
            ,new PropertyColumnMapping("Descrizione", "Descrizione", typeof(string), true)
            ,new PropertyColumnMapping("Enpam", "Enpam", typeof(bool), true)
            ,new PropertyColumnMapping("GestSeparata", "GestSeparata", typeof(bool), true)
            ,new PropertyColumnMapping("Id", "Id", typeof(int), true)
            ,new PropertyColumnMapping("IdPadre", "IdPadre", typeof(int), true)
            ,new PropertyColumnMapping("Imponibile", "Imponibile", typeof(double), true)
            ,new PropertyColumnMapping("numPercSconto", "numPercSconto", typeof(double), true)
            ,new PropertyColumnMapping("numPercSconto_2", "numPercSconto_2", typeof(double), true)
            ,new PropertyColumnMapping("numPercSconto_3", "numPercSconto_3", typeof(double), true)
            ,new PropertyColumnMapping("Ordine", "Ordine", typeof(int), true)
            ,new PropertyColumnMapping("Percentuale", "Percentuale", typeof(short), true)
            ,new PropertyColumnMapping("Prezzo", "Prezzo", typeof(double), true)
            ,new PropertyColumnMapping("Qta", "Qta", typeof(double), true)
            ,new PropertyColumnMapping("RitenutaAcconto", "RitenutaAcconto", typeof(bool), true)
            ,new PropertyColumnMapping("SCIV", "SCIV", typeof(string), true)
            ,new PropertyColumnMapping("UM", "UM", typeof(string), true)
        };

        public static readonly PropertyColumnMapping[] DeleteMappings = new PropertyColumnMapping[]
        {
        };
    }
}
