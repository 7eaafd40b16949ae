/*
 * Holds a single row of settings keyed by Id, mixing bool switches, int values and free-form
 * strings, and describes its columns with four static mapping arrays. DefaultMappings and
 * MappingsSet list the same 18 entries in the same order with the same flags. DeleteMappings and
 * MappingsWhereId each hold only the Id entry. In every array Id is the entry built with a final
 * false. AnaCliForn_Importata and ImportFatturaElettronicaNonAggiornaClientiFornitori are the only
 * entries built through the five-argument overload with a leading true. Property and column names
 * match in every entry.
 */
using GalmeTor.Evo.Core.Data.Mapping;

namespace GalmeTor.Evo.Common.Model.ContDitta
{
  /// <summary>
  /// No constructor or logic is declared, so a new instance starts with false, 0 or null in each
  /// property until it is set.
  /// </summary>
  public class Cont_Opzioni
  {
    public int Id { get; set; }
    public bool ContSemplificata_VisualizzaSP { get; set; }
    public bool ContSemplificata_AggiornaSaldiSP { get; set; }
    public bool PiaCo_NOCopiaContoAltreDitte { get; set; }
    public int AllineamentoLogoStampa { get; set; }
    /// <summary>
    /// This is a string rather than a DateTime, so this class neither parses nor checks the text
    /// stored here.
    /// </summary>
    public string DataDalSincronizzaWeb { get; set; }
    public bool SalvaAmmAutomatico { get; set; }
    public bool AmmDetraib_NonDed_Modificato { get; set; }
    public int NumApertureBlackList { get; set; }
    public bool RiapriAutoElencoPNota { get; set; }
    public string ControllatiIdIVAgricoltura { get; set; }
    public string ControllatiIdIVAgricoltura2 { get; set; }
    public bool CalcoloNuovoAnnoDalBil { get; set; }
    /// <summary>
    /// Like Flg_Anagrafiche_DB_Ditta, SenzaProtocollo and AnaCliForn_Importata, this is an int
    /// rather than a bool, so the type does not limit it to 0 and 1.
    /// </summary>
    public int RicalcolatiCespiti2013 { get; set; }
    public int Flg_Anagrafiche_DB_Ditta { get; set; }
    public int SenzaProtocollo { get; set; }
    public int AnaCliForn_Importata { get; set; }
    public int ImportFatturaElettronicaNonAggiornaClientiFornitori { get; set; }

    /// <summary>
    /// Id is built with a final false and every other entry with true. The last two entries use the
    /// five-argument overload with a leading true, the same split found in MappingsSet.
    /// </summary>
    public static readonly PropertyColumnMapping[] DefaultMappings = new[] 
		{
			new PropertyColumnMapping("Id","Id",typeof(int),false),
			new PropertyColumnMapping("ContSemplificata_VisualizzaSP","ContSemplificata_VisualizzaSP",typeof(bool),true),
			new PropertyColumnMapping("ContSemplificata_AggiornaSaldiSP","ContSemplificata_AggiornaSaldiSP",typeof(bool),true),
			new PropertyColumnMapping("PiaCo_NOCopiaContoAltreDitte","PiaCo_NOCopiaContoAltreDitte",typeof(bool),true),
			new PropertyColumnMapping("AllineamentoLogoStampa","AllineamentoLogoStampa",typeof(int),true),
			new PropertyColumnMapping("DataDalSincronizzaWeb","DataDalSincronizzaWeb",typeof(string),true),
			new PropertyColumnMapping("SalvaAmmAutomatico","SalvaAmmAutomatico",typeof(bool),true),
			new PropertyColumnMapping("AmmDetraib_NonDed_Modificato","AmmDetraib_NonDed_Modificato",typeof(bool),true),
			new PropertyColumnMapping("NumApertureBlackList","NumApertureBlackList",typeof(int),true),
			new PropertyColumnMapping("RiapriAutoElencoPNota","RiapriAutoElencoPNota",typeof(bool),true),
			new PropertyColumnMapping("ControllatiIdIVAgricoltura","ControllatiIdIVAgricoltura",typeof(string),true),
			new PropertyColumnMapping("ControllatiIdIVAgricoltura2","ControllatiIdIVAgricoltura2",typeof(string),true),
			new PropertyColumnMapping("CalcoloNuovoAnnoDalBil","CalcoloNuovoAnnoDalBil",typeof(bool),true),
			new PropertyColumnMapping("RicalcolatiCespiti2013","RicalcolatiCespiti2013",typeof(int),true),
			new PropertyColumnMapping("Flg_Anagrafiche_DB_Ditta","Flg_Anagrafiche_DB_Ditta",typeof(int),true),
			new PropertyColumnMapping("SenzaProtocollo","SenzaProtocollo",typeof(int),true),
			new PropertyColumnMapping(true,"AnaCliForn_Importata","AnaCliForn_Importata",typeof(int),true),
			new PropertyColumnMapping(true,"ImportFatturaElettronicaNonAggiornaClientiFornitori","ImportFatturaElettronicaNonAggiornaClientiFornitori",typeof(int),true)
		};

		/// <summary>
		/// Holds only the Id entry, identical to MappingsWhereId but a separate array instance, so
		/// editing one leaves the other unchanged.
		/// </summary>
		public static readonly PropertyColumnMapping[] DeleteMappings = new[] 
		{
			new PropertyColumnMapping("Id","Id",typeof(int),false)
		};

		public static readonly PropertyColumnMapping[] MappingsWhereId = new[] 
		{
			new PropertyColumnMapping("Id","Id",typeof(int),false)
		};

		/// <summary>
		/// Copies DefaultMappings entry for entry: 18 items in the same order with the same flags.
		/// A column added to one array has to be added here by hand to keep the two matching.
		/// </summary>
		public static readonly PropertyColumnMapping[] MappingsSet = new[] 
		{
			new PropertyColumnMapping("Id","Id",typeof(int),false),
			new PropertyColumnMapping("ContSemplificata_VisualizzaSP","ContSemplificata_VisualizzaSP",typeof(bool),true),
			new PropertyColumnMapping("ContSemplificata_AggiornaSaldiSP","ContSemplificata_AggiornaSaldiSP",typeof(bool),true),
			new PropertyColumnMapping("PiaCo_NOCopiaContoAltreDitte","PiaCo_NOCopiaContoAltreDitte",typeof(bool),true),
			new PropertyColumnMapping("AllineamentoLogoStampa","AllineamentoLogoStampa",typeof(int),true),
			new PropertyColumnMapping("DataDalSincronizzaWeb","DataDalSincronizzaWeb",typeof(string),true),
			new PropertyColumnMapping("SalvaAmmAutomatico","SalvaAmmAutomatico",typeof(bool),true),
			new PropertyColumnMapping("AmmDetraib_NonDed_Modificato","AmmDetraib_NonDed_Modificato",typeof(bool),true),
			new PropertyColumnMapping("NumApertureBlackList","NumApertureBlackList",typeof(int),true),
			new PropertyColumnMapping("RiapriAutoElencoPNota","RiapriAutoElencoPNota",typeof(bool),true),
			new PropertyColumnMapping("ControllatiIdIVAgricoltura","ControllatiIdIVAgricoltura",typeof(string),true),
			new PropertyColumnMapping("ControllatiIdIVAgricoltura2","ControllatiIdIVAgricoltura2",typeof(string),true),
			new PropertyColumnMapping("CalcoloNuovoAnnoDalBil","CalcoloNuovoAnnoDalBil",typeof(bool),true),
			new PropertyColumnMapping("RicalcolatiCespiti2013","RicalcolatiCespiti2013",typeof(int),true),
			new PropertyColumnMapping("Flg_Anagrafiche_DB_Ditta","Flg_Anagrafiche_DB_Ditta",typeof(int),true),
			new PropertyColumnMapping("SenzaProtocollo","SenzaProtocollo",typeof(int),true),
			new PropertyColumnMapping(true,"AnaCliForn_Importata","AnaCliForn_Importata",typeof(int),true),
			new PropertyColumnMapping(true,"ImportFatturaElettronicaNonAggiornaClientiFornitori","ImportFatturaElettronicaNonAggiornaClientiFornitori",typeof(int),true)
		};
  }
}
