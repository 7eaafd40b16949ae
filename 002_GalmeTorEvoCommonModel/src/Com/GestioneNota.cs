/*
 * Holds one note record as plain properties, each matched to a database column of the same name,
 * together with static PropertyColumnMapping arrays that pair every property with its column and
 * CLR type. The two DateTime getters raise any value below ModelGbConstantValue.GB_MINDATE_WO_HOUR
 * up to that floor, while the nullable communication date turns values at or below the floor into
 * null. Single-column mappings on Id are kept apart from the full lists, for use as delete and
 * select filters.
 */
namespace GalmeTor.Evo.Common.Model.Com
{
  using System;
  using GalmeTor.Evo.Common.Model.ModelUtils;
  using GalmeTor.Evo.Core.Data;
  using GalmeTor.Evo.Core.Data.Mapping;


/// <summary>
/// Marked Serializable, so every instance field, including the private date backing fields, takes
/// part in runtime serialization; the static mapping arrays do not.
/// </summary>
[Serializable]
  public class GestioneNota
  {
    // Ogni property --> campo del database
    #region Properties

    #region (riferimenti del record: specifici di EVO 24/05/2022)

    public int Id { get; set; }

    /// <summary>
    /// Id and IdApp are the only entries built without the leading true argument and with false as
    /// the last argument in both full mapping lists; Id alone forms DeleteMappings and
    /// MappingsWhereId.
    /// </summary>
    public int IdApp { get; set; }

    public int Anno { get; set; }

    public int Stato { get; set; }

    public int Eliminato { get; set; }

    public int AnnoSuccessivo { get; set; }

    #endregion

    #region (parametri custom di EVO: specifici di EVO 24/05/2022)

    /// <summary>
    /// Unlike the date properties, the string properties have no getter logic, so an unset value
    /// stays null.
    /// </summary>
    public string Titolo { get; set; }

    public string Nota { get; set; }

    public string CodiceDitta { get; set; }

    public string Maschera { get; set; }

    public string UtenteCreazione { get; set; }

    public string UtenteModifica { get; set; }

    /// <summary>
    /// The setter stores any value as given; the floor is applied only when DataCreazione is read.
    /// </summary>
    private DateTime _dataCreazione;

    public DateTime DataCreazione
    {
      get
      {
        // A value below the floor is written back into the field, so the getter has a side effect
        // and later reads return the floor even though nothing set the property again.
        if (this._dataCreazione < ModelGbConstantValue.GB_MINDATE_WO_HOUR)
          this._dataCreazione = ModelGbConstantValue.GB_MINDATE_WO_HOUR;

        return this._dataCreazione;
      }

      set
      {
        this._dataCreazione = value;
      }
    }

    private DateTime _dataModifica;

    public DateTime DataModifica
    {
      get
      {
        // Same clamp as DataCreazione: the first read stores the floor into _dataModifica, so an
        // earlier value assigned through the setter is lost from then on.
        if (this._dataModifica < ModelGbConstantValue.GB_MINDATE_WO_HOUR)
          this._dataModifica = ModelGbConstantValue.GB_MINDATE_WO_HOUR;

        return this._dataModifica;
      }

      set
      {
        this._dataModifica = value;
      }
    }

    /// <summary>
    /// Nullable, so unlike the other two dates it can hold null, which is what the getter reduces
    /// floor-or-earlier values to.
    /// </summary>
    private DateTime? _dataComunicazione;

    public DateTime? DataComunicazione
    {
      get
      {
        // Uses <= rather than <, so a value exactly equal to GB_MINDATE_WO_HOUR becomes null here,
        // whereas DataCreazione and DataModifica return that same value; null stays null, and the
        // null result is also written back to the field.
        if ((this._dataComunicazione != null) && (this._dataComunicazione <= ModelGbConstantValue.GB_MINDATE_WO_HOUR))
          this._dataComunicazione = null;

        return this._dataComunicazione;
      }

      set
      {
        this._dataComunicazione = value;
      }
    }

    public string ChiaveEsterna { get; set; }

    public int IdContChiaveEsterna { get; set; }

    /// <summary>
    /// An int like the other id references, so an unset value reads as 0, never null.
    /// </summary>
    public int IdGestioneNotaAnnoPrecedente { get; set; }

    #endregion

    #endregion

    #region Property Mapping

    /// <summary>
    /// Mapping proprietà - colonna database
    /// </summary>
    public static readonly PropertyColumnMapping[] DefaultMappings = new[]
    {
      // (riferimenti del record: specifici di EVO 24/05/2022)
      new PropertyColumnMapping("Id", "Id", typeof(int), false),
      new PropertyColumnMapping("IdApp", "IdApp", typeof(int), false),
      new PropertyColumnMapping(true, "Anno", "Anno", typeof(int), true),
      new PropertyColumnMapping(true, "AnnoSuccessivo", "AnnoSuccessivo", typeof(int), true),
      new PropertyColumnMapping(true, "Stato", "Stato", typeof(int), true),
      new PropertyColumnMapping(true, "Eliminato", "Eliminato", typeof(int), true),

      // (parametri custom di EVO: specifici di EVO 24/05/2022)
      new PropertyColumnMapping(true, "Titolo", "Titolo", typeof(string), true),
      new PropertyColumnMapping(true, "Nota", "Nota", typeof(string), true),
      new PropertyColumnMapping(true, "Maschera", "Maschera", typeof(string), true),
      new PropertyColumnMapping(true, "CodiceDitta", "CodiceDitta", typeof(string), true),
      new PropertyColumnMapping(true, "UtenteCreazione", "UtenteCreazione", typeof(string), true),
      new PropertyColumnMapping(true, "UtenteModifica", "UtenteModifica", typeof(string), true),
      new PropertyColumnMapping("DataCreazione", "DataCreazione", typeof(DateTime), true),
      new PropertyColumnMapping(true, "DataModifica", "DataModifica", typeof(DateTime), true),
      new PropertyColumnMapping(true, "DataComunicazione", "DataComunicazione", typeof(DateTime), true),
      new PropertyColumnMapping(true, "ChiaveEsterna", "ChiaveEsterna", typeof(string), true),
      new PropertyColumnMapping(true, "IdContChiaveEsterna", "IdContChiaveEsterna", typeof(int), true),
      new PropertyColumnMapping(true, "IdGestioneNotaAnnoPrecedente", "IdGestioneNotaAnnoPrecedente", typeof(int), true),
    };

    /// <summary>
    /// Mapping DELETE   -  DeleteCommand
    /// Alcune Proprietà - Colonne del database  --> Quelle usate per DELETE di solito è sufficente solo il CODICE
    /// </summary>
    public static readonly PropertyColumnMapping[] DeleteMappings = new[]
    {
      // (riferimenti del record: specifici di EVO 24/05/2022)
      new PropertyColumnMapping("Id", "Id", typeof(int))
    };

    /// <summary>
    /// Mapping SELECT   -  SelecteCommand
    /// Alcune Proprietà - Colonne del database  --> Quelle usate per SELECT
    /// </summary>
    public static readonly PropertyColumnMapping[] MappingsWhereId= new[]
    {
      new PropertyColumnMapping("Id", "Id", typeof(int))
    };

    /// <summary>
    /// Has the same property, column and type entries as DefaultMappings, in the same order; the
    /// only difference is that DataCreazione here is built with the overload taking a leading true,
    /// like every other entry except Id and IdApp, while DefaultMappings builds it without one.
    /// </summary>
    public static readonly PropertyColumnMapping[] MappingsSet = new[]
    {
      // (riferimenti del record: specifici di EVO 24/05/2022)
      new PropertyColumnMapping("Id", "Id", typeof(int), false),
      new PropertyColumnMapping("IdApp", "IdApp", typeof(int), false),
      new PropertyColumnMapping(true, "Anno", "Anno", typeof(int), true),
      new PropertyColumnMapping(true, "AnnoSuccessivo", "AnnoSuccessivo", typeof(int), true),
      new PropertyColumnMapping(true, "Stato", "Stato", typeof(int), true),
      new PropertyColumnMapping(true, "Eliminato", "Eliminato", typeof(int), true),

      // (parametri custom di EVO: specifici di EVO 24/05/2022)
      new PropertyColumnMapping(true, "Titolo", "Titolo", typeof(string), true),
      new PropertyColumnMapping(true, "Nota", "Nota", typeof(string), true),
      new PropertyColumnMapping(true, "Maschera", "Maschera", typeof(string), true),
      new PropertyColumnMapping(true, "CodiceDitta", "CodiceDitta", typeof(string), true),
      new PropertyColumnMapping(true, "UtenteCreazione", "UtenteCreazione", typeof(string), true),
      new PropertyColumnMapping(true, "UtenteModifica", "UtenteModifica", typeof(string), true),
      new PropertyColumnMapping(true, "DataCreazione", "DataCreazione", typeof(DateTime), true),
      new PropertyColumnMapping(true, "DataModifica", "DataModifica", typeof(DateTime), true),
      new PropertyColumnMapping(true, "DataComunicazione", "DataComunicazione", typeof(DateTime), true),
      new PropertyColumnMapping(true, "ChiaveEsterna", "ChiaveEsterna", typeof(string), true),
      new PropertyColumnMapping(true, "IdContChiaveEsterna", "IdContChiaveEsterna", typeof(int), true),
      new PropertyColumnMapping(true, "IdGestioneNotaAnnoPrecedente", "IdGestioneNotaAnnoPrecedente", typeof(int), true),
    };
    #endregion
  }
}
