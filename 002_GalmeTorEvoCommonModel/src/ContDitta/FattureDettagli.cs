/*
 * Carries one detail line's values as thirty-one properties of double, bool, string, int and short
 * type, together with static PropertyColumnMapping arrays that pair each property name with a
 * column name and a CLR type. DefaultMappings and InsertMappings list the same thirty-one entries
 * in the same order, which follows the property declarations. Every entry passes true as its
 * fourth argument. DeleteMappings is an empty array. Because the arrays are written out
 * separately, adding, renaming or retyping a property means editing both populated arrays by hand.
 */
namespace GalmeTor.Evo.Common.Model.ContDitta
{
    public class FattureDettagli
    {
public double Art15 { get; set; }
/// <summary>
/// Cassa, Cassa_2 and Cassa_3 are three independent bool flags, each mapped to a column of the same
/// name; nothing in this class relates one to another.
/// </summary>
public bool Cassa { get; set; }
public bool Cassa_2 { get; set; }
public bool Cassa_3 { get; set; }
public string Codice { get; set; }
public string Conto { get; set; }
public string Descrizione { get; set; }
public bool Enasarco { get; set; }
public bool Enpam { get; set; }
public bool Forzato { get; set; }
public bool GestSeparata { get; set; }
/// <summary>
/// Id sits in its alphabetical slot rather than first, and its mapping entries pass true like every
/// other entry, whereas in FattureDDT Id alone is passed false.
/// </summary>
public int Id { get; set; }
public int IdFattura { get; set; }
public double Imponibile { get; set; }
public double ImponibileEnpam { get; set; }
/// <summary>
/// isDaDetrarreCondominio keeps its lower-case prefix in the property and in both mapping strings,
/// so all three spellings must stay identical.
/// </summary>
public bool isDaDetrarreCondominio { get; set; }
/// <summary>
/// IvaAgevolata is an int, not a bool like the flags around it, and both of its mapping entries say
/// typeof(int).
/// </summary>
public int IvaAgevolata { get; set; }
/// <summary>
/// numAnnoDDT is short while numIdDDT beside it is int, and both mapping arrays declare
/// typeof(short) for it. Changing either property's type therefore means changing its two mapping
/// entries too.
/// </summary>
public short numAnnoDDT { get; set; }
public int numIdDDT { get; set; }
/// <summary>
/// Three discount percentages are held as separate doubles, numPercSconto, numPercSconto_2 and
/// numPercSconto_3, each with its own column; nothing in this class combines them.
/// </summary>
public double numPercSconto { get; set; }
public double numPercSconto_2 { get; set; }
public double numPercSconto_3 { get; set; }
public double PercCompensazione { get; set; }
/// <summary>
/// Percentuale is short, so it holds only whole numbers from -32768 to 32767, while
/// PercCompensazione above it is double; its mapping entries repeat typeof(short).
/// </summary>
public short Percentuale { get; set; }
public double Prezzo { get; set; }
public double Qta { get; set; }
public bool RA { get; set; }
public int Riga { get; set; }
public bool RitenutaAcconto { get; set; }
public string SCIV { get; set; }
public string UM { get; set; }

        public FattureDettagli()
        {

        }
		/// <summary>
		/// Thirty-one entries, one per property in declaration order, each giving identical
		/// property and column names, the declared type and true. For example, Qta is double and
		/// its entry says typeof(double).
		/// </summary>
		public static readonly GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping[] DefaultMappings = new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping[] {new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("Art15","Art15",typeof(double),true), new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("Cassa","Cassa",typeof(bool),true), new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("Cassa_2","Cassa_2",typeof(bool),true), new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("Cassa_3","Cassa_3",typeof(bool),true), new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("Codice","Codice",typeof(string),true), new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("Conto","Conto",typeof(string),true), new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("Descrizione","Descrizione",typeof(string),true), new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("Enasarco","Enasarco",typeof(bool),true), new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("Enpam","Enpam",typeof(bool),true), new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("Forzato","Forzato",typeof(bool),true), new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("GestSeparata","GestSeparata",typeof(bool),true), new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("Id","Id",typeof(int),true), new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("IdFattura","IdFattura",typeof(int),true), new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("Imponibile","Imponibile",typeof(double),true), new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("ImponibileEnpam","ImponibileEnpam",typeof(double),true), new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("isDaDetrarreCondominio","isDaDetrarreCondominio",typeof(bool),true), new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("IvaAgevolata","IvaAgevolata",typeof(int),true), new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("numAnnoDDT","numAnnoDDT",typeof(short),true), new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("numIdDDT","numIdDDT",typeof(int),true), new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("numPercSconto","numPercSconto",typeof(double),true), new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("numPercSconto_2","numPercSconto_2",typeof(double),true), new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("numPercSconto_3","numPercSconto_3",typeof(double),true), new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("PercCompensazione","PercCompensazione",typeof(double),true), new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("Percentuale","Percentuale",typeof(short),true), new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("Prezzo","Prezzo",typeof(double),true), new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("Qta","Qta",typeof(double),true), new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("RA","RA",typeof(bool),true), new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("Riga","Riga",typeof(int),true), new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("RitenutaAcconto","RitenutaAcconto",typeof(bool),true), new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("SCIV","SCIV",typeof(string),true), new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("UM","UM",typeof(string),true)};
		/// <summary>
		/// Holds the same thirty-one entries as DefaultMappings, Id included, but is a distinct
		/// array instance, so the two must be kept in step by hand when properties change.
		/// </summary>
		public static readonly GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping[] InsertMappings = new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping[] {new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("Art15","Art15",typeof(double),true), new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("Cassa","Cassa",typeof(bool),true), new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("Cassa_2","Cassa_2",typeof(bool),true), new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("Cassa_3","Cassa_3",typeof(bool),true), new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("Codice","Codice",typeof(string),true), new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("Conto","Conto",typeof(string),true), new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("Descrizione","Descrizione",typeof(string),true), new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("Enasarco","Enasarco",typeof(bool),true), new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("Enpam","Enpam",typeof(bool),true), new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("Forzato","Forzato",typeof(bool),true), new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("GestSeparata","GestSeparata",typeof(bool),true), new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("Id","Id",typeof(int),true), new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("IdFattura","IdFattura",typeof(int),true), new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("Imponibile","Imponibile",typeof(double),true), new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("ImponibileEnpam","ImponibileEnpam",typeof(double),true), new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("isDaDetrarreCondominio","isDaDetrarreCondominio",typeof(bool),true), new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("IvaAgevolata","IvaAgevolata",typeof(int),true), new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("numAnnoDDT","numAnnoDDT",typeof(short),true), new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("numIdDDT","numIdDDT",typeof(int),true), new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("numPercSconto","numPercSconto",typeof(double),true), new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("numPercSconto_2","numPercSconto_2",typeof(double),true), new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("numPercSconto_3","numPercSconto_3",typeof(double),true), new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("PercCompensazione","PercCompensazione",typeof(double),true), new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("Percentuale","Percentuale",typeof(short),true), new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("Prezzo","Prezzo",typeof(double),true), new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("Qta","Qta",typeof(double),true), new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("RA","RA",typeof(bool),true), new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("Riga","Riga",typeof(int),true), new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("RitenutaAcconto","RitenutaAcconto",typeof(bool),true), new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("SCIV","SCIV",typeof(string),true), new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("UM","UM",typeof(string),true)};
        /// <summary>
        /// Zero entries, so no property is named here, unlike FattureDDT, which declares a
        /// one-entry DeleteMappingId array for Id.
        /// </summary>
        public static readonly GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping[] DeleteMappings = new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping[] {};
    }
}
