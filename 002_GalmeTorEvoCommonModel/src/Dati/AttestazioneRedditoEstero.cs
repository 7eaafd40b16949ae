/*
 * Plain data row for one year and Stato under a parent record, with static arrays that pair each
 * property with a same-named column through PropertyColumnMapping. DefaultMappings and
 * InsertMappings cover all eight properties, SetMappings leaves out Id, and the two one-entry
 * arrays name Id or AttestazioneId. Every entry in this file passes true as its fourth argument.
 */
using GalmeTor.Evo.Core.Data.Mapping;

namespace GalmeTor.Evo.Common.Model.Dati
{
  public class AttestazioneRedditoEstero
  {
    // Properties
    public int Id { get; set; }
    /// <summary>
    /// Several rows can point to the same parent value; the deletion-named array lists only this
    /// column.
    /// </summary>
    public int AttestazioneId { get; set; }
    public int Anno { get; set; }
    public string Stato { get; set; }
    public double RedditoEstero { get; set; }
    public double ImpEffettiva { get; set; }
    public double ImpFigurativa { get; set; }
    public double ImpArt165 { get; set; }
    
    /// <summary>
    /// Leaves Anno, the amounts and the keys at 0 and Stato at null.
    /// </summary>
    public AttestazioneRedditoEstero() {}

    /// <summary>
    /// After Id, AttestazioneId and Anno, the entries run in alphabetical order, not in the order
    /// the properties are declared, so match by name rather than by position when comparing arrays.
    /// </summary>
    public static readonly PropertyColumnMapping[] DefaultMappings = {
      new PropertyColumnMapping("Id", "Id", typeof(int), true),
      new PropertyColumnMapping("AttestazioneId", "AttestazioneId", typeof(int), true),
      new PropertyColumnMapping("Anno", "Anno", typeof(int), true),
      new PropertyColumnMapping("ImpArt165", "ImpArt165", typeof(double), true),
      new PropertyColumnMapping("ImpEffettiva", "ImpEffettiva", typeof(double), true),
      new PropertyColumnMapping("ImpFigurativa", "ImpFigurativa", typeof(double), true),
      new PropertyColumnMapping("RedditoEstero", "RedditoEstero", typeof(double), true),
      new PropertyColumnMapping("Stato", "Stato", typeof(string), true)
    };

    /// <summary>
    /// Identical to DefaultMappings, Id included.
    /// </summary>
    public static readonly PropertyColumnMapping[] InsertMappings = {
      new PropertyColumnMapping("Id", "Id", typeof(int), true),
      new PropertyColumnMapping("AttestazioneId", "AttestazioneId", typeof(int), true),
      new PropertyColumnMapping("Anno", "Anno", typeof(int), true),
      new PropertyColumnMapping("ImpArt165", "ImpArt165", typeof(double), true),
      new PropertyColumnMapping("ImpEffettiva", "ImpEffettiva", typeof(double), true),
      new PropertyColumnMapping("ImpFigurativa", "ImpFigurativa", typeof(double), true),
      new PropertyColumnMapping("RedditoEstero", "RedditoEstero", typeof(double), true),
      new PropertyColumnMapping("Stato", "Stato", typeof(string), true)
    };

    /// <summary>
    /// DefaultMappings without Id, so the key is not among the columns this array carries.
    /// </summary>
    public static readonly PropertyColumnMapping[] SetMappings = {
      new PropertyColumnMapping("AttestazioneId", "AttestazioneId", typeof(int), true),
      new PropertyColumnMapping("Anno", "Anno", typeof(int), true),
      new PropertyColumnMapping("ImpArt165", "ImpArt165", typeof(double), true),
      new PropertyColumnMapping("ImpEffettiva", "ImpEffettiva", typeof(double), true),
      new PropertyColumnMapping("ImpFigurativa", "ImpFigurativa", typeof(double), true),
      new PropertyColumnMapping("RedditoEstero", "RedditoEstero", typeof(double), true),
      new PropertyColumnMapping("Stato", "Stato", typeof(string), true)
    };

    /// <summary>
    /// Holds only Id.
    /// </summary>
    public static readonly PropertyColumnMapping[] WhereIdMapping = {
      new PropertyColumnMapping("Id", "Id", typeof(int), true)
    };

    /// <summary>
    /// Holds only AttestazioneId, the column shared by all rows of one parent.
    /// </summary>
    public static readonly PropertyColumnMapping[] DeleteMappingsByIdAttestazione = {
      new PropertyColumnMapping("AttestazioneId", "AttestazioneId", typeof(int), true)
    };
  }
}
