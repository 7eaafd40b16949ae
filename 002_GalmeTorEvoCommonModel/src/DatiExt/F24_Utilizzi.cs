/*
 * Holds one record of twelve settable properties and a single static DefaultMappings table that
 * pairs each property with a same-named column and its CLR type, with true as the flag on every
 * entry. Unlike F24_Ravvedimento_New, no InsertMappings table is declared here.
 */
using GalmeTor.Evo.Core.Data.Mapping;
using GalmeTor.Evo.Core.Data;

namespace GalmeTor.Evo.Common.Model.DatiExt
{
	public class F24_Utilizzi
	{
		/// <summary>
		/// Anno and Sezione are short, narrower than the int Anno and Sezione of
		/// F24_Ravvedimento_New, so a value such as 40000 does not fit.
		/// </summary>
		public short Anno { get; set; }
		public string CodCredito { get; set; }
		public string CodTrib { get; set; }
		public bool CompVerticale { get; set; }
		public int Id { get; set; }
		public int IdCredito { get; set; }
		public int IdDebito { get; set; }
		public double Importo { get; set; }
		public bool Inviato { get; set; }
		public int ProgrInvio { get; set; }
		public short Sezione { get; set; }
		public string StrCodice { get; set; }

		public F24_Utilizzi() { }


		/// <summary>
		/// The entries for Anno and Sezione declare typeof(short), so a change to either property's
		/// type needs the matching typeof edited here too.
		/// </summary>
		public static readonly PropertyColumnMapping[] DefaultMappings = new PropertyColumnMapping[] {
			new PropertyColumnMapping("Anno", "Anno", typeof(short), true),
			new PropertyColumnMapping("CodCredito", "CodCredito", typeof(string), true),
			new PropertyColumnMapping("CodTrib", "CodTrib", typeof(string), true),
			new PropertyColumnMapping("CompVerticale", "CompVerticale", typeof(bool), true),
			new PropertyColumnMapping("Id", "Id", typeof(int), true),
			new PropertyColumnMapping("IdCredito", "IdCredito", typeof(int), true),
			new PropertyColumnMapping("IdDebito", "IdDebito", typeof(int), true),
			new PropertyColumnMapping("Importo", "Importo", typeof(double), true),
			new PropertyColumnMapping("Inviato", "Inviato", typeof(bool), true),
			new PropertyColumnMapping("ProgrInvio", "ProgrInvio", typeof(int), true),
			new PropertyColumnMapping("Sezione", "Sezione", typeof(short), true),
			new PropertyColumnMapping("StrCodice", "StrCodice", typeof(string), true),
		};

	}
}
