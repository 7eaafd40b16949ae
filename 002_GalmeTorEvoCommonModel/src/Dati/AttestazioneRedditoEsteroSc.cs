/*
 * Plain data row for one year and Stato under a parent record, holding amounts paid abroad and at
 * home, with static arrays that pair each property with a same-named column through
 * PropertyColumnMapping. DefaultMappings and InsertMappings list all nine properties in
 * declaration order, SetMappings drops Id, and the two one-entry arrays name AttestazioneId or Id.
 * The fourth constructor argument is false for Id and AttestazioneId in the full arrays and in
 * WhereIdMapping, and true everywhere else.
 */
using GalmeTor.Evo.Core.Data.Mapping;

namespace GalmeTor.Evo.Common.Model.Dati
{
  public class AttestazioneRedditoEsteroSc
  {
    // Properties
    public int Id { get; set; }
    /// <summary>
    /// Shared by all rows under one parent; the deletion-named array lists this column alone.
    /// </summary>
    public int AttestazioneId { get; set; }
    public int Anno { get; set; }
    public string Stato { get; set; }
    public double RedditoEstero { get; set; }
    public double ImpostaPagata { get; set; }
    /// <summary>
    /// Stored as given; no code here computes it from ImpostaPagata, ImpostaNazionale or
    /// ImpostaEstero.
    /// </summary>
    public double QuotaCreditoImpostaPagataEstero { get; set; }
    public double ImpostaNazionale { get; set; }
    public double ImpostaEstero { get; set; }
    
    /// <summary>
    /// Leaves numeric properties at 0 and Stato at null until they are assigned.
    /// </summary>
    public AttestazioneRedditoEsteroSc() {}

    /// <summary>
    /// Entries follow the property declaration order; Id and AttestazioneId pass false, the rest
    /// true.
    /// </summary>
    public static readonly PropertyColumnMapping[] DefaultMappings = {
      new PropertyColumnMapping("Id", "Id", typeof(int), false),
      new PropertyColumnMapping("AttestazioneId", "AttestazioneId", typeof(int), false),
      new PropertyColumnMapping("Anno", "Anno", typeof(int), true),
      new PropertyColumnMapping("Stato", "Stato", typeof(string), true),
      new PropertyColumnMapping("RedditoEstero", "RedditoEstero", typeof(double), true),
      new PropertyColumnMapping("ImpostaPagata", "ImpostaPagata", typeof(double), true),
      new PropertyColumnMapping("QuotaCreditoImpostaPagataEstero", "QuotaCreditoImpostaPagataEstero", typeof(double), true),
      new PropertyColumnMapping("ImpostaNazionale", "ImpostaNazionale", typeof(double), true),
      new PropertyColumnMapping("ImpostaEstero", "ImpostaEstero", typeof(double), true)
    };

    /// <summary>
    /// Same as DefaultMappings minus Id, so the key is not among the columns this array carries.
    /// </summary>
    public static readonly PropertyColumnMapping[] SetMappings = {
      new PropertyColumnMapping("AttestazioneId", "AttestazioneId", typeof(int), false),
      new PropertyColumnMapping("Anno", "Anno", typeof(int), true),
      new PropertyColumnMapping("Stato", "Stato", typeof(string), true),
      new PropertyColumnMapping("RedditoEstero", "RedditoEstero", typeof(double), true),
      new PropertyColumnMapping("ImpostaPagata", "ImpostaPagata", typeof(double), true),
      new PropertyColumnMapping("QuotaCreditoImpostaPagataEstero", "QuotaCreditoImpostaPagataEstero", typeof(double), true),
      new PropertyColumnMapping("ImpostaNazionale", "ImpostaNazionale", typeof(double), true),
      new PropertyColumnMapping("ImpostaEstero", "ImpostaEstero", typeof(double), true)
    };

    /// <summary>
    /// Identical to DefaultMappings entry for entry.
    /// </summary>
    public static readonly PropertyColumnMapping[] InsertMappings = {
      new PropertyColumnMapping("Id", "Id", typeof(int), false),
      new PropertyColumnMapping("AttestazioneId", "AttestazioneId", typeof(int), false),
      new PropertyColumnMapping("Anno", "Anno", typeof(int), true),
      new PropertyColumnMapping("Stato", "Stato", typeof(string), true),
      new PropertyColumnMapping("RedditoEstero", "RedditoEstero", typeof(double), true),
      new PropertyColumnMapping("ImpostaPagata", "ImpostaPagata", typeof(double), true),
      new PropertyColumnMapping("QuotaCreditoImpostaPagataEstero", "QuotaCreditoImpostaPagataEstero", typeof(double), true),
      new PropertyColumnMapping("ImpostaNazionale", "ImpostaNazionale", typeof(double), true),
      new PropertyColumnMapping("ImpostaEstero", "ImpostaEstero", typeof(double), true)
    };

    /// <summary>
    /// AttestazioneId passes true here, while the three full arrays give it false.
    /// </summary>
    public static readonly PropertyColumnMapping[] DeleteMappingsByIdAttestazione = {
      new PropertyColumnMapping("AttestazioneId", "AttestazioneId", typeof(int), true)
    };

    /// <summary>
    /// Holds only Id, with false as its fourth argument, as in DefaultMappings.
    /// </summary>
    public static readonly PropertyColumnMapping[] WhereIdMapping = {
      new PropertyColumnMapping("Id", "Id", typeof(int), false)
    };
  }
}
