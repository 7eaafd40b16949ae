/*
 * Plain data row keyed by Id and tied to a parent record through AttestazioneId, with static
 * arrays that pair each property with a column of the same name through PropertyColumnMapping.
 * Each array is a different subset of columns: DefaultMappings and InsertMappings list all nine
 * properties, SetMappings drops Id, and the last two arrays hold only AttestazioneId or only Id.
 * Nothing in the class builds these arrays from the properties, so a new property needs an entry
 * in each array that should carry it.
 */
using GalmeTor.Evo.Core.Data.Mapping;

namespace GalmeTor.Evo.Common.Model.Dati
{
  public class AttestazioneRedditiAssoggettatiImpostaSostitutiva
  {
    // Properties
    public int Id { get; set; }
    /// <summary>
    /// Links the row to its parent; several rows may share one value, and the array named for
    /// deletion by it lists this column alone.
    /// </summary>
    public int AttestazioneId { get; set; }
    public string CodiceFiscale { get; set; }
    /// <summary>
    /// The amounts are stored as given; nothing here derives QuotaImpostaDovuta or QuotaImposta
    /// from the other fields.
    /// </summary>
    public double QuotaReddito { get; set; }
    public double Aliquota { get; set; }
    public double QuotaImposta { get; set; }
    public double QuotaImpostaPagataEstero { get; set; }
    public double QuotaImpostaDovuta { get; set; }
    public int StabileOrganizzazione { get; set; }

    /// <summary>
    /// Leaves every numeric property at 0 and CodiceFiscale at null until the caller or the mapper
    /// sets them.
    /// </summary>
    public AttestazioneRedditiAssoggettatiImpostaSostitutiva() {}

    /// <summary>
    /// The fourth argument is false for Id and AttestazioneId and true for the other seven entries;
    /// keep that pattern when adding a column.
    /// </summary>
    public static readonly PropertyColumnMapping[] DefaultMappings = {
      new PropertyColumnMapping("Id", "Id", typeof(int), false),
      new PropertyColumnMapping("AttestazioneId", "AttestazioneId", typeof(int), false),
      new PropertyColumnMapping("CodiceFiscale", "CodiceFiscale", typeof(string), true),
      new PropertyColumnMapping("QuotaReddito", "QuotaReddito", typeof(double), true),
      new PropertyColumnMapping("Aliquota", "Aliquota", typeof(double), true),
      new PropertyColumnMapping("QuotaImposta", "QuotaImposta", typeof(double), true),
      new PropertyColumnMapping("QuotaImpostaPagataEstero", "QuotaImpostaPagataEstero", typeof(double), true),
      new PropertyColumnMapping("QuotaImpostaDovuta", "QuotaImpostaDovuta", typeof(double), true),
      new PropertyColumnMapping("StabileOrganizzazione", "StabileOrganizzazione", typeof(int), true)
    };

    /// <summary>
    /// Same entries as DefaultMappings minus Id, so the key is not among the columns this array
    /// carries.
    /// </summary>
    public static readonly PropertyColumnMapping[] SetMappings = {
      new PropertyColumnMapping("AttestazioneId", "AttestazioneId", typeof(int), false),
      new PropertyColumnMapping("CodiceFiscale", "CodiceFiscale", typeof(string), true),
      new PropertyColumnMapping("QuotaReddito", "QuotaReddito", typeof(double), true),
      new PropertyColumnMapping("Aliquota", "Aliquota", typeof(double), true),
      new PropertyColumnMapping("QuotaImposta", "QuotaImposta", typeof(double), true),
      new PropertyColumnMapping("QuotaImpostaPagataEstero", "QuotaImpostaPagataEstero", typeof(double), true),
      new PropertyColumnMapping("QuotaImpostaDovuta", "QuotaImpostaDovuta", typeof(double), true),
      new PropertyColumnMapping("StabileOrganizzazione", "StabileOrganizzazione", typeof(int), true)
    };

    /// <summary>
    /// Matches DefaultMappings entry for entry, Id included.
    /// </summary>
    public static readonly PropertyColumnMapping[] InsertMappings = {
      new PropertyColumnMapping("Id", "Id", typeof(int), false),
      new PropertyColumnMapping("AttestazioneId", "AttestazioneId", typeof(int), false),
      new PropertyColumnMapping("CodiceFiscale", "CodiceFiscale", typeof(string), true),
      new PropertyColumnMapping("QuotaReddito", "QuotaReddito", typeof(double), true),
      new PropertyColumnMapping("Aliquota", "Aliquota", typeof(double), true),
      new PropertyColumnMapping("QuotaImposta", "QuotaImposta", typeof(double), true),
      new PropertyColumnMapping("QuotaImpostaPagataEstero", "QuotaImpostaPagataEstero", typeof(double), true),
      new PropertyColumnMapping("QuotaImpostaDovuta", "QuotaImpostaDovuta", typeof(double), true),
      new PropertyColumnMapping("StabileOrganizzazione", "StabileOrganizzazione", typeof(int), true)
    };

    /// <summary>
    /// AttestazioneId carries true as its fourth argument here, while the other arrays in this
    /// class give it false.
    /// </summary>
    public static readonly PropertyColumnMapping[] DeleteMappingsByIdAttestazione = {
      new PropertyColumnMapping("AttestazioneId", "AttestazioneId", typeof(int), true)
    };

    /// <summary>
    /// Holds only the Id column.
    /// </summary>
    public static readonly PropertyColumnMapping[] WhereIdMapping = {
      new PropertyColumnMapping("Id", "Id", typeof(int), false)
    };
  }
}
