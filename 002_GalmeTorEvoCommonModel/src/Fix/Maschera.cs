/*
 * Holds one row of data as settable properties and pairs those properties with columns through
 * static PropertyColumnMapping arrays. Each entry gives a property name, a column name, a CLR type
 * and a flag. DefaultMappings covers every property except TableName, and its column names are
 * identical to the property names. SetPdfMappings and WherePdfMappings pick two disjoint
 * three-column subsets: Altezza, Larghezza and Pagine in one, and Anno, CodMsk and IdApp in the
 * other.
 */
using GalmeTor.Evo.Core.Data.Mapping;
using GalmeTor.Evo.Core.Data;

namespace GalmeTor.Evo.Common.Model.Fix
{
  public class Maschera
    {
      /// <summary>
      /// TableName appears in none of the three mapping arrays, which is why DefaultMappings holds
      /// 46 entries against the class's 47 properties.
      /// </summary>
      public  string TableName { get; set;}
      public  bool AbilitazioneControllaAnnoPrec { get; set;}
      public  long Altezza { get; set;}
      public  int Anno { get; set;}
      public  bool ApriAuto { get; set;}
      public  string Codice { get; set;}
      public  string CodMsk { get; set;}
      public  bool CreaModNumContSep { get; set;}
      public  string DescBreve { get; set;}
      public  string Descrizione { get; set;}
      public  bool Engine { get; set;}
      public  bool Fisso { get; set;}
      public  long Gruppo { get; set;}
      /// <summary>
      /// The typeof argument in each mapping entry restates the property's declared type, here
      /// long. Changing a property type such as IdApp's means editing the matching entry in
      /// DefaultMappings and, for IdApp, the one in WherePdfMappings too.
      /// </summary>
      public  long IdApp { get; set;}
      public  long IdIco { get; set;}
      public  long IdSpeciale { get; set;}
      public  long Larghezza { get; set;}
      public  long ModNumMaxDemo { get; set;}
      public  bool NascondiMenu { get; set;}
      public  int Ordine { get; set;}
      /// <summary>
      /// Pagine is the only short property and is mapped as typeof(short) in both DefaultMappings
      /// and SetPdfMappings, so its two entries must change together.
      /// </summary>
      public  short Pagine { get; set;}
      public  bool Prove { get; set;}
      public  long ScostVideoX { get; set;}
      public  long ScostVideoY { get; set;}
      public  bool SempreAbil { get; set;}
      public  bool SempreAperta { get; set;}
      public  long SpostaX { get; set;}
      public  long SpostaY { get; set;}
      public  bool StampaSempreDefinitiva { get; set;}
      public  bool Sub { get; set;}
      public  bool Sviluppo { get; set;}
      public  long TipoFlusso { get; set;}
      public  int TipoPeriodo { get; set;}
      public  string Versione { get; set;}
      public  bool VisAddModulo { get; set;}
      public  bool VisAggiorna { get; set;}
      public  bool VisEliminaModulo { get; set;}
      public  bool VisPulisciModulo { get; set;}
      public  bool VisTelematico { get; set;}
      public  bool WCodDitta { get; set;}
      public  bool WHsc { get; set;}
      public  bool WModNum { get; set;}
      public  bool WModNumSub { get; set;}
      public  bool WMskColl { get; set;}
      public  bool WPeriodo { get; set;}
      public  bool WSezDit { get; set;}
      public  long Zoom { get; set;}
    
     #region Mapping
     /// <summary>
     /// The explicit length 46 must equal the number of initializer entries or the class won't
     /// compile, so adding or removing a mapped property means updating this count as well as the
     /// list. Entries follow the property declaration order, and each column name is spelled
     /// exactly as its property name.
     /// </summary>
     public static readonly PropertyColumnMapping[] DefaultMappings = new PropertyColumnMapping[46] {
			new PropertyColumnMapping("AbilitazioneControllaAnnoPrec", "AbilitazioneControllaAnnoPrec", typeof(bool), true),
			new PropertyColumnMapping("Altezza", "Altezza", typeof(long), true),
			new PropertyColumnMapping("Anno", "Anno", typeof(int), true),
			new PropertyColumnMapping("ApriAuto", "ApriAuto", typeof(bool), true),
			new PropertyColumnMapping("Codice", "Codice", typeof(string), true),
			new PropertyColumnMapping("CodMsk", "CodMsk", typeof(string), true),
			new PropertyColumnMapping("CreaModNumContSep", "CreaModNumContSep", typeof(bool), true),
			new PropertyColumnMapping("DescBreve", "DescBreve", typeof(string), true),
			new PropertyColumnMapping("Descrizione", "Descrizione", typeof(string), true),
			new PropertyColumnMapping("Engine", "Engine", typeof(bool), true),
			new PropertyColumnMapping("Fisso", "Fisso", typeof(bool), true),
			new PropertyColumnMapping("Gruppo", "Gruppo", typeof(long), true),
			new PropertyColumnMapping("IdApp", "IdApp", typeof(long), true),
			new PropertyColumnMapping("IdIco", "IdIco", typeof(long), true),
			new PropertyColumnMapping("IdSpeciale", "IdSpeciale", typeof(long), true),
			new PropertyColumnMapping("Larghezza", "Larghezza", typeof(long), true),
			new PropertyColumnMapping("ModNumMaxDemo", "ModNumMaxDemo", typeof(long), true),
			new PropertyColumnMapping("NascondiMenu", "NascondiMenu", typeof(bool), true),
			new PropertyColumnMapping("Ordine", "Ordine", typeof(int), true),
			new PropertyColumnMapping("Pagine", "Pagine", typeof(short), true),
			new PropertyColumnMapping("Prove", "Prove", typeof(bool), true),
			new PropertyColumnMapping("ScostVideoX", "ScostVideoX", typeof(long), true),
			new PropertyColumnMapping("ScostVideoY", "ScostVideoY", typeof(long), true),
			new PropertyColumnMapping("SempreAbil", "SempreAbil", typeof(bool), true),
			new PropertyColumnMapping("SempreAperta", "SempreAperta", typeof(bool), true),
			new PropertyColumnMapping("SpostaX", "SpostaX", typeof(long), true),
			new PropertyColumnMapping("SpostaY", "SpostaY", typeof(long), true),
			new PropertyColumnMapping("StampaSempreDefinitiva", "StampaSempreDefinitiva", typeof(bool), true),
			new PropertyColumnMapping("Sub", "Sub", typeof(bool), true),
			new PropertyColumnMapping("Sviluppo", "Sviluppo", typeof(bool), true),
			new PropertyColumnMapping("TipoFlusso", "TipoFlusso", typeof(long), true),
			new PropertyColumnMapping("TipoPeriodo", "TipoPeriodo", typeof(int), true),
			new PropertyColumnMapping("Versione", "Versione", typeof(string), true),
			new PropertyColumnMapping("VisAddModulo", "VisAddModulo", typeof(bool), true),
			new PropertyColumnMapping("VisAggiorna", "VisAggiorna", typeof(bool), true),
			new PropertyColumnMapping("VisEliminaModulo", "VisEliminaModulo", typeof(bool), true),
			new PropertyColumnMapping("VisPulisciModulo", "VisPulisciModulo", typeof(bool), true),
			new PropertyColumnMapping("VisTelematico", "VisTelematico", typeof(bool), true),
			new PropertyColumnMapping("WCodDitta", "WCodDitta", typeof(bool), true),
			new PropertyColumnMapping("WHsc", "WHsc", typeof(bool), true),
			new PropertyColumnMapping("WModNum", "WModNum", typeof(bool), true),
			new PropertyColumnMapping("WModNumSub", "WModNumSub", typeof(bool), true),
			new PropertyColumnMapping("WMskColl", "WMskColl", typeof(bool), true),
			new PropertyColumnMapping("WPeriodo", "WPeriodo", typeof(bool), true),
			new PropertyColumnMapping("WSezDit", "WSezDit", typeof(bool), true),
			new PropertyColumnMapping("Zoom", "Zoom", typeof(long), true)
		};
	/// <summary>
	/// Lists Altezza, Larghezza and Pagine with the same arguments as their DefaultMappings
	/// entries. The length 3 must match the entry count in the same way as above, and none of these
	/// columns appears in WherePdfMappings.
	/// </summary>
	public static readonly PropertyColumnMapping[] SetPdfMappings = new PropertyColumnMapping[3] {
			new PropertyColumnMapping("Altezza", "Altezza", typeof(long), true),
			new PropertyColumnMapping("Larghezza", "Larghezza", typeof(long), true),
			new PropertyColumnMapping("Pagine", "Pagine", typeof(short), true)
		};
	/// <summary>
	/// Lists Anno, CodMsk and IdApp, none of which is in SetPdfMappings. Together the two arrays
	/// cover 6 of the 46 mapped columns, and the length 3 must again match the entry count.
	/// </summary>
	public static readonly PropertyColumnMapping[] WherePdfMappings = new PropertyColumnMapping[3] {
			new PropertyColumnMapping("Anno", "Anno", typeof(int), true),
			new PropertyColumnMapping("CodMsk", "CodMsk", typeof(string), true),
			new PropertyColumnMapping("IdApp", "IdApp", typeof(long), true)
		};
	#endregion
    }
}
