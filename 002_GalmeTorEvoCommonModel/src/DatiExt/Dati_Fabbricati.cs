/*
 * Holds one record of 43 properties, namely the Anno and ID integers, location and description
 * strings, double amounts and Boolean options, alongside two static PropertyColumnMapping arrays.
 * Each array pairs a property name with a same-named column and its CLR type. DefaultMappings
 * lists every property in case-insensitive alphabetical order, and InsertMappings repeats that
 * list without the ID entry. No calculation or validation happens here, and the empty constructor
 * leaves ints and doubles at 0, Booleans false and strings null. These entries use the
 * four-argument PropertyColumnMapping constructor, not the five-argument form with a leading true
 * seen in DatiVariazioneComunicazionePeriodica.
 */
using GalmeTor.Evo.Core.Data.Mapping;
using System;

namespace GalmeTor.Evo.Common.Model.DatiExt
{
  /// <summary>
  /// A plain property bag that never reads its own values, so options such as ForzaRendita or
  /// PrimoAnno change nothing inside this class.
  /// </summary>
  public class Dati_Fabbricati
  {
    #region PUBLIC PROPERTIES
    /// <summary>
    /// Anno and AnnoApp are separate ints with no check that they agree or fall in any range.
    /// </summary>
    public Int32 Anno { get; set; }
    public Int32 AnnoApp { get; set; }
    /// <summary>
    /// Codes and their descriptions are stored apart, as Categoria with DescCategoria, Comune with
    /// DescComune and Provincia with DescProvincia, so setting a code does not fill its
    /// description.
    /// </summary>
    public String Categoria { get; set; }
    public Boolean CedolinoAquila { get; set; }
    public String CIstat { get; set; }
    public String Classe { get; set; }
    public String CodCat { get; set; }
    public String CodRegione { get; set; }
    public String CodTarif { get; set; }
    public Double CoeffRivICI { get; set; }
    public Boolean ComDensAb { get; set; }
    public String Comune { get; set; }
    public Double Consistenza { get; set; }
    public String DescCategoria { get; set; }
    public String DescComune { get; set; }
    public String DescProvincia { get; set; }
    /// <summary>
    /// Foglio, Particella, Sez and Sub are strings mapped as String, so the column text comes
    /// through unchanged with no numeric conversion.
    /// </summary>
    public String Foglio { get; set; }
    public Boolean ForzaRendita { get; set; }
    /// <summary>
    /// ID is the only property with an entry in DefaultMappings but none in InsertMappings.
    /// </summary>
    public Int32 ID { get; set; }
    /// <summary>
    /// ImmCatD is an Int32 though it sits among Boolean properties, and both mapping arrays declare
    /// it as Int32, so changing its type means editing three places.
    /// </summary>
    public Int32 ImmCatD { get; set; }
    public Boolean ImmStorArt { get; set; }
    public Boolean Impo { get; set; }
    public Boolean InTreRate { get; set; }
    public String Note { get; set; }
    public Boolean PagatoCanLoc { get; set; }
    public String Particella { get; set; }
    public Boolean PrimoAnno { get; set; }
    public String ProtNum { get; set; }
    public String Provincia { get; set; }
    public String Regione { get; set; }
    /// <summary>
    /// Rendita, RenRival, Rival, CoeffRivICI and ValICI are plain stored doubles; nothing here
    /// computes one from another, so changing Rendita leaves RenRival and ValICI as they were.
    /// </summary>
    public Double Rendita { get; set; }
    public Double RenRival { get; set; }
    public Double Rival { get; set; }
    public String Sez { get; set; }
    public String Sub { get; set; }
    public Double Tariffa { get; set; }
    /// <summary>
    /// TipoCalcoloICI is a bare int with no enum or range check, and a new instance holds 0.
    /// </summary>
    public Int32 TipoCalcoloICI { get; set; }
    /// <summary>
    /// UMCConsistenza is a string while Consistenza is a double, and nothing here ties the two
    /// together.
    /// </summary>
    public String UMCConsistenza { get; set; }
    public Double ValICI { get; set; }
    public Boolean ValProv { get; set; }
    public Boolean Venezia { get; set; }
    public String Via { get; set; }
    public String Zona { get; set; }
    #endregion

    #region PUBLIC METHOD
    /// <summary>
    /// Adds no initialisation, so unlike the DatiVariazioneComunicazionePeriodica constructor it
    /// sets no sentinel values; with no DateTime properties present, every field keeps its type
    /// default.
    /// </summary>
    public Dati_Fabbricati() { }
    #endregion

    #region DEFAULT MAPPING
    /// <summary>
    /// One entry per property in alphabetical order, with the property name reused as the column
    /// name and a type matching the C# declaration (Int32, String, Boolean or Double). The names
    /// are unchecked strings, so a renamed property needs its entry edited here and in
    /// InsertMappings.
    /// </summary>
    public static readonly PropertyColumnMapping[] DefaultMappings =
    {
      new PropertyColumnMapping("Anno", "Anno", typeof(Int32), true),
      new PropertyColumnMapping("AnnoApp", "AnnoApp", typeof(Int32), true),
      new PropertyColumnMapping("Categoria", "Categoria", typeof(String), true),
      new PropertyColumnMapping("CedolinoAquila", "CedolinoAquila", typeof(Boolean), true),
      new PropertyColumnMapping("CIstat", "CIstat", typeof(String), true),
      new PropertyColumnMapping("Classe", "Classe", typeof(String), true),
      new PropertyColumnMapping("CodCat", "CodCat", typeof(String), true),
      new PropertyColumnMapping("CodRegione", "CodRegione", typeof(String), true),
      new PropertyColumnMapping("CodTarif", "CodTarif", typeof(String), true),
      new PropertyColumnMapping("CoeffRivICI", "CoeffRivICI", typeof(Double), true),
      new PropertyColumnMapping("ComDensAb", "ComDensAb", typeof(Boolean), true),
      new PropertyColumnMapping("Comune", "Comune", typeof(String), true),
      new PropertyColumnMapping("Consistenza", "Consistenza", typeof(Double), true),
      new PropertyColumnMapping("DescCategoria", "DescCategoria", typeof(String), true),
      new PropertyColumnMapping("DescComune", "DescComune", typeof(String), true),
      new PropertyColumnMapping("DescProvincia", "DescProvincia", typeof(String), true),
      new PropertyColumnMapping("Foglio", "Foglio", typeof(String), true),
      new PropertyColumnMapping("ForzaRendita", "ForzaRendita", typeof(Boolean), true),
      new PropertyColumnMapping("ID", "ID", typeof(Int32), true),
      new PropertyColumnMapping("ImmCatD", "ImmCatD", typeof(Int32), true),
      new PropertyColumnMapping("ImmStorArt", "ImmStorArt", typeof(Boolean), true),
      new PropertyColumnMapping("Impo", "Impo", typeof(Boolean), true),
      new PropertyColumnMapping("InTreRate", "InTreRate", typeof(Boolean), true),
      new PropertyColumnMapping("Note", "Note", typeof(String), true),
      new PropertyColumnMapping("PagatoCanLoc", "PagatoCanLoc", typeof(Boolean), true),
      new PropertyColumnMapping("Particella", "Particella", typeof(String), true),
      new PropertyColumnMapping("PrimoAnno", "PrimoAnno", typeof(Boolean), true),
      new PropertyColumnMapping("ProtNum", "ProtNum", typeof(String), true),
      new PropertyColumnMapping("Provincia", "Provincia", typeof(String), true),
      new PropertyColumnMapping("Regione", "Regione", typeof(String), true),
      new PropertyColumnMapping("Rendita", "Rendita", typeof(Double), true),
      new PropertyColumnMapping("RenRival", "RenRival", typeof(Double), true),
      new PropertyColumnMapping("Rival", "Rival", typeof(Double), true),
      new PropertyColumnMapping("Sez", "Sez", typeof(String), true),
      new PropertyColumnMapping("Sub", "Sub", typeof(String), true),
      new PropertyColumnMapping("Tariffa", "Tariffa", typeof(Double), true),
      new PropertyColumnMapping("TipoCalcoloICI", "TipoCalcoloICI", typeof(Int32), true),
      new PropertyColumnMapping("UMCConsistenza", "UMCConsistenza", typeof(String), true),
      new PropertyColumnMapping("ValICI", "ValICI", typeof(Double), true),
      new PropertyColumnMapping("ValProv", "ValProv", typeof(Boolean), true),
      new PropertyColumnMapping("Venezia", "Venezia", typeof(Boolean), true),
      new PropertyColumnMapping("Via", "Via", typeof(String), true),
      new PropertyColumnMapping("Zona", "Zona", typeof(String), true)
    };
    #endregion

    #region INSERT MAPPING
    /// <summary>
    /// Matches DefaultMappings entry for entry and in the same order except that ID is left out, so
    /// a property added to the class has to be added to each array that should carry it, keeping
    /// the two lists in step.
    /// </summary>
    public static readonly PropertyColumnMapping[] InsertMappings =
    {
      new PropertyColumnMapping("Anno", "Anno", typeof(Int32), true),
      new PropertyColumnMapping("AnnoApp", "AnnoApp", typeof(Int32), true),
      new PropertyColumnMapping("Categoria", "Categoria", typeof(String), true),
      new PropertyColumnMapping("CedolinoAquila", "CedolinoAquila", typeof(Boolean), true),
      new PropertyColumnMapping("CIstat", "CIstat", typeof(String), true),
      new PropertyColumnMapping("Classe", "Classe", typeof(String), true),
      new PropertyColumnMapping("CodCat", "CodCat", typeof(String), true),
      new PropertyColumnMapping("CodRegione", "CodRegione", typeof(String), true),
      new PropertyColumnMapping("CodTarif", "CodTarif", typeof(String), true),
      new PropertyColumnMapping("CoeffRivICI", "CoeffRivICI", typeof(Double), true),
      new PropertyColumnMapping("ComDensAb", "ComDensAb", typeof(Boolean), true),
      new PropertyColumnMapping("Comune", "Comune", typeof(String), true),
      new PropertyColumnMapping("Consistenza", "Consistenza", typeof(Double), true),
      new PropertyColumnMapping("DescCategoria", "DescCategoria", typeof(String), true),
      new PropertyColumnMapping("DescComune", "DescComune", typeof(String), true),
      new PropertyColumnMapping("DescProvincia", "DescProvincia", typeof(String), true),
      new PropertyColumnMapping("Foglio", "Foglio", typeof(String), true),
      new PropertyColumnMapping("ForzaRendita", "ForzaRendita", typeof(Boolean), true),
      new PropertyColumnMapping("ImmCatD", "ImmCatD", typeof(Int32), true),
      new PropertyColumnMapping("ImmStorArt", "ImmStorArt", typeof(Boolean), true),
      new PropertyColumnMapping("Impo", "Impo", typeof(Boolean), true),
      new PropertyColumnMapping("InTreRate", "InTreRate", typeof(Boolean), true),
      new PropertyColumnMapping("Note", "Note", typeof(String), true),
      new PropertyColumnMapping("PagatoCanLoc", "PagatoCanLoc", typeof(Boolean), true),
      new PropertyColumnMapping("Particella", "Particella", typeof(String), true),
      new PropertyColumnMapping("PrimoAnno", "PrimoAnno", typeof(Boolean), true),
      new PropertyColumnMapping("ProtNum", "ProtNum", typeof(String), true),
      new PropertyColumnMapping("Provincia", "Provincia", typeof(String), true),
      new PropertyColumnMapping("Regione", "Regione", typeof(String), true),
      new PropertyColumnMapping("Rendita", "Rendita", typeof(Double), true),
      new PropertyColumnMapping("RenRival", "RenRival", typeof(Double), true),
      new PropertyColumnMapping("Rival", "Rival", typeof(Double), true),
      new PropertyColumnMapping("Sez", "Sez", typeof(String), true),
      new PropertyColumnMapping("Sub", "Sub", typeof(String), true),
      new PropertyColumnMapping("Tariffa", "Tariffa", typeof(Double), true),
      new PropertyColumnMapping("TipoCalcoloICI", "TipoCalcoloICI", typeof(Int32), true),
      new PropertyColumnMapping("UMCConsistenza", "UMCConsistenza", typeof(String), true),
      new PropertyColumnMapping("ValICI", "ValICI", typeof(Double), true),
      new PropertyColumnMapping("ValProv", "ValProv", typeof(Boolean), true),
      new PropertyColumnMapping("Venezia", "Venezia", typeof(Boolean), true),
      new PropertyColumnMapping("Via", "Via", typeof(String), true),
      new PropertyColumnMapping("Zona", "Zona", typeof(String), true)
    };
    #endregion
  }
}
