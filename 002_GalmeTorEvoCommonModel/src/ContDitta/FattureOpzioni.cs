/*
 * Carries one options row as twenty-three properties and pairs each with a column name and CLR
 * type in two static PropertyColumnMapping arrays. These two arrays, DefaultMappings and
 * InsertMappings, have identical entries in declaration order. Every entry passes true as its
 * fourth argument, Id included, and DeleteMappings is empty. Some settings are int and others
 * bool, and the mapping types follow the property types exactly. A type change must therefore be
 * made in the property and in both arrays.
 */
namespace GalmeTor.Evo.Common.Model.ContDitta
{
    public class FattureOpzioni
    {
/// <summary>
/// AllineaDatiInt_Prof is an int while CondomioConQta_Prezzo below it is bool; each mapping entry
/// repeats the declared type, typeof(int) and typeof(bool) respectively.
/// </summary>
public int AllineaDatiInt_Prof { get; set; }
public bool CondomioConQta_Prezzo { get; set; }
/// <summary>
/// The four account fields, ContoInps, ContoPrevidenza, ContoRitenuta and ContoRitenutaEnpam, are
/// plain auto-properties with no format check in this class, so any string, null included, is
/// accepted.
/// </summary>
public string ContoInps { get; set; }
public string ContoPrevidenza { get; set; }
public string ContoRitenuta { get; set; }
public string ContoRitenutaEnpam { get; set; }
public bool DatoMess_Intestazione { get; set; }
public int FatturaDifferita { get; set; }
/// <summary>
/// Id is mapped with true like every other entry here and sits in its alphabetical slot rather than
/// first.
/// </summary>
public int Id { get; set; }
public int ImpostaBollo { get; set; }
public int NascondiGrigliaStampa { get; set; }
public int NumAutoFattureProforma { get; set; }
/// <summary>
/// NumCifrePrezzo and NumCifreQuantità are ints with no range enforced here; their setters accept
/// zero and negative values as readily as positive ones.
/// </summary>
public int NumCifrePrezzo { get; set; }
/// <summary>
/// The identifier and both mapping strings for NumCifreQuantità contain an accented character, so
/// all three must keep it. Tools that change the file's encoding or strip accents would leave them
/// out of step.
/// </summary>
public int NumCifreQuantità { get; set; }
public int NumColPercSconto_DDT { get; set; }
/// <summary>
/// PA_NumPersonalizzata is an int and PA_UlterioreDesc a string. FatturePa declares a similarly
/// named PaUlterioreDesc, but nothing in the code copies between the two.
/// </summary>
public int PA_NumPersonalizzata { get; set; }
public string PA_UlterioreDesc { get; set; }
public string ScrittaAgente { get; set; }
/// <summary>
/// SpaziaturaIntestazione is the only double in this class, and its mapping entries say
/// typeof(double).
/// </summary>
public double SpaziaturaIntestazione { get; set; }
public bool StampaDescCausali { get; set; }
/// <summary>
/// StampaFattPrestServizi is int while StampaDescCausali above it is bool. NascondiGrigliaStampa,
/// FatturaDifferita and ImpostaBollo are int as well, and only three properties here are bool.
/// </summary>
public int StampaFattPrestServizi { get; set; }
/// <summary>
/// The two Str properties accept any text, null included, with no length or content check in this
/// class.
/// </summary>
public string StrNettoPagareProfessionisti { get; set; }
public string StrRitenutaProfessionisti { get; set; }

        public FattureOpzioni()
        {

        }
		/// <summary>
		/// Twenty-three entries, one per property in declaration order, each giving identical
		/// property and column names, the declared type and true.
		/// </summary>
		public static readonly GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping[] DefaultMappings = new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping[] {new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("AllineaDatiInt_Prof","AllineaDatiInt_Prof",typeof(int),true), new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("CondomioConQta_Prezzo","CondomioConQta_Prezzo",typeof(bool),true), new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("ContoInps","ContoInps",typeof(string),true), new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("ContoPrevidenza","ContoPrevidenza",typeof(string),true), new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("ContoRitenuta","ContoRitenuta",typeof(string),true), new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("ContoRitenutaEnpam","ContoRitenutaEnpam",typeof(string),true), new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("DatoMess_Intestazione","DatoMess_Intestazione",typeof(bool),true), new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("FatturaDifferita","FatturaDifferita",typeof(int),true), new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("Id","Id",typeof(int),true), new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("ImpostaBollo","ImpostaBollo",typeof(int),true), new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("NascondiGrigliaStampa","NascondiGrigliaStampa",typeof(int),true), new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("NumAutoFattureProforma","NumAutoFattureProforma",typeof(int),true), new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("NumCifrePrezzo","NumCifrePrezzo",typeof(int),true), new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("NumCifreQuantità","NumCifreQuantità",typeof(int),true), new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("NumColPercSconto_DDT","NumColPercSconto_DDT",typeof(int),true), new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("PA_NumPersonalizzata","PA_NumPersonalizzata",typeof(int),true), new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("PA_UlterioreDesc","PA_UlterioreDesc",typeof(string),true), new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("ScrittaAgente","ScrittaAgente",typeof(string),true), new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("SpaziaturaIntestazione","SpaziaturaIntestazione",typeof(double),true), new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("StampaDescCausali","StampaDescCausali",typeof(bool),true), new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("StampaFattPrestServizi","StampaFattPrestServizi",typeof(int),true), new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("StrNettoPagareProfessionisti","StrNettoPagareProfessionisti",typeof(string),true), new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("StrRitenutaProfessionisti","StrRitenutaProfessionisti",typeof(string),true)};
		/// <summary>
		/// Holds the same entries as DefaultMappings but is a distinct array, so any property
		/// change must be repeated here.
		/// </summary>
		public static readonly GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping[] InsertMappings = new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping[] {new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("AllineaDatiInt_Prof","AllineaDatiInt_Prof",typeof(int),true), new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("CondomioConQta_Prezzo","CondomioConQta_Prezzo",typeof(bool),true), new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("ContoInps","ContoInps",typeof(string),true), new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("ContoPrevidenza","ContoPrevidenza",typeof(string),true), new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("ContoRitenuta","ContoRitenuta",typeof(string),true), new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("ContoRitenutaEnpam","ContoRitenutaEnpam",typeof(string),true), new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("DatoMess_Intestazione","DatoMess_Intestazione",typeof(bool),true), new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("FatturaDifferita","FatturaDifferita",typeof(int),true), new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("Id","Id",typeof(int),true), new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("ImpostaBollo","ImpostaBollo",typeof(int),true), new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("NascondiGrigliaStampa","NascondiGrigliaStampa",typeof(int),true), new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("NumAutoFattureProforma","NumAutoFattureProforma",typeof(int),true), new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("NumCifrePrezzo","NumCifrePrezzo",typeof(int),true), new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("NumCifreQuantità","NumCifreQuantità",typeof(int),true), new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("NumColPercSconto_DDT","NumColPercSconto_DDT",typeof(int),true), new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("PA_NumPersonalizzata","PA_NumPersonalizzata",typeof(int),true), new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("PA_UlterioreDesc","PA_UlterioreDesc",typeof(string),true), new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("ScrittaAgente","ScrittaAgente",typeof(string),true), new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("SpaziaturaIntestazione","SpaziaturaIntestazione",typeof(double),true), new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("StampaDescCausali","StampaDescCausali",typeof(bool),true), new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("StampaFattPrestServizi","StampaFattPrestServizi",typeof(int),true), new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("StrNettoPagareProfessionisti","StrNettoPagareProfessionisti",typeof(string),true), new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping("StrRitenutaProfessionisti","StrRitenutaProfessionisti",typeof(string),true)};
        /// <summary>
        /// Empty, like FattureDettagli.DeleteMappings; no property is listed.
        /// </summary>
        public static readonly GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping[] DeleteMappings = new GalmeTor.Evo.Core.Data.Mapping.PropertyColumnMapping[] {};
    }
}
