/*
 * Holds one registration record tied to CodDitta and Sub, with static property-to-column lists for
 * reading, for updating, for matching by ID, and for deleting by CodDitta with or without Sub.
 * Setting Provincia, or subscribing to ProvinciaChanged, raises the event with the province code.
 * A handler writes a description into the event args, and that description is then copied to
 * DescrProv. Del is kept later than 1 January 1900, and equality uses the data fields, not Id.
 */
using System;
using GalmeTor.Evo.Core.Data.Mapping;

namespace GalmeTor.Evo.Common.Model.Anagrafica
{
  /// <summary>
  /// Class to model Anagrafica_Appartenenza Entity
  /// </summary>
  [Serializable]
  public class Anagrafica_OrdineAppartenenza
  {
    #region Static Members

    /// <summary>
    /// Id maps to the column spelled ID. These lists are static and not readonly, so assigning one
    /// changes the mapping for every instance.
    /// </summary>
    public static PropertyColumnMapping[] DefaultMapping = new[] {
            new PropertyColumnMapping("IscrittoAlbo", "IscrittoAlbo", typeof(string), true, false),
            new PropertyColumnMapping("Provincia", "Provincia", typeof(string), true, false),
            new PropertyColumnMapping("Numero", "Numero", typeof(string), true, false),
            new PropertyColumnMapping("Del", "Del", typeof(DateTime), true, false),
            new PropertyColumnMapping("CodDitta", "CodDitta", typeof(string), true, false),
            new PropertyColumnMapping("Sub", "Sub", typeof(Int32), true, false),
            new PropertyColumnMapping("Id", "ID", typeof(Int32), true, false)
        };

    /// <summary>
    /// Same columns as DefaultMapping without Id.
    /// </summary>
    public static PropertyColumnMapping[] UpdateMapping = new[] {
      new PropertyColumnMapping(true, "IscrittoAlbo", "IscrittoAlbo", typeof(string), true, false),
      new PropertyColumnMapping(true, "Provincia", "Provincia", typeof(string), true, false),
      new PropertyColumnMapping(true, "Numero", "Numero", typeof(string), true, false),
      new PropertyColumnMapping(true, "Del", "Del", typeof(DateTime), true, false),
      new PropertyColumnMapping(true, "CodDitta", "CodDitta", typeof(string), true, false),
      new PropertyColumnMapping(true, "Sub", "Sub", typeof(Int32), true, false)
    };

    public static PropertyColumnMapping[] WhereMappings = new[]
    {
      new PropertyColumnMapping("Id", "ID", typeof (int), true, false),
    };

    public static PropertyColumnMapping[] DeleteMappings = new[]
  {
      new PropertyColumnMapping(true, "CodDitta", "CodDitta", typeof(string), true, false),
      new PropertyColumnMapping(true, "Sub", "Sub", typeof(Int32), true, false)
    };

    public static PropertyColumnMapping[] DeleteMappingsAll = new[]
    {
      new PropertyColumnMapping(true, "CodDitta", "CodDitta", typeof(string), true, false)
    };

    #endregion

    #region Properties
    public string IscrittoAlbo { get; set; }

    /// <summary>
    /// Backing field for Del. A direct write here skips the setter's floor, but the next Del read
    /// raises any value on or before 1900-01-01.
    /// </summary>
    public DateTime _del;
    private string _provincia;

    /// <summary>The province of subscription.</summary>
    public String Provincia
    {
      get { return _provincia; }
      // Raises the event on every assignment, including one that repeats the current value.
      set
      {
        _provincia = value;
        OnProvinciaChanged(_provincia);
      }
    }

    public String DescrProv { get; set; }

    public String Numero { get; set; }


    #region Event: ProvinciaChanged

    /// <summary>
    /// Handlers are not serialized with the object, so after deserialization none is attached until
    /// one subscribes again.
    /// </summary>
    [field: NonSerializedAttribute()]
    private event EventHandler<ProvinciaChangedEventArgs> _provinciaChanged;

    public event EventHandler<ProvinciaChangedEventArgs> ProvinciaChanged
    {
      // Subscribing fires the event at once with the current Provincia, so DescrProv is filled
      // without waiting for a change. The whole handler chain runs, so earlier subscribers are
      // called again.
      add
      {
        _provinciaChanged += value;
        OnProvinciaChanged(Provincia);
      }
      remove
      {
        _provinciaChanged -= value;
      }
    }

    private void OnProvinciaChanged(string codProv)
    {
      // With no handler, DescrProv keeps its value. Otherwise all handlers share one args object,
      // and DescrProv takes whatever DescProvinciaNew holds after the last handler, or null if no
      // handler set it.
      if (_provinciaChanged != null)
      {
        var ea = new ProvinciaChangedEventArgs(codProvinciaNew: codProv);
        _provinciaChanged(this, ea);
        DescrProv = ea.DescProvinciaNew;
      }
    }
    #endregion
    private DateTime _minDate = new DateTime(1900, 1, 1);

    public DateTime Del
    {
      get
      {
        // Example: a default DateTime in year 1 is rewritten to 1900-01-01 and stored. A value
        // exactly equal to _minDate is also reset, to the same date.
        if (_del <= _minDate)
        {
          _del = new DateTime(1900, 1, 1);
        }
        return _del;
      }
      set
      {
        if (value <= _minDate)
        {
          _del = new DateTime(1900, 1, 1);
        }
        else
          _del = value;

      }
    }

    /// <summary>
    /// Property CODDITTA.
    /// </summary>   
    public String CodDitta { get; set; }

    /// <summary>
    /// Property SUB.
    /// </summary>   
    public Int32 Sub { get; set; }
    /// <summary>
    /// Property ID.
    /// </summary>   
    public Int32 Id { get; set; }

    /// <summary>
    /// True while Id still holds its default 0.
    /// </summary>
    public bool IsNew { get { return (Id == 0); } }

    #region Equals functions
    /// <summary>
    /// Id and DescrProv are left out, so two records with different Id but the same data compare
    /// equal. Del is read through its getter, which may update _del first.
    /// </summary>
    protected bool Equals(Anagrafica_OrdineAppartenenza other)
    {
      return string.Equals(IscrittoAlbo, other.IscrittoAlbo) &&
             string.Equals(Provincia, other.Provincia) &&
             string.Equals(Numero, other.Numero) &&
             Del.Equals(other.Del) &&
             string.Equals(CodDitta, other.CodDitta) &&
             Sub == other.Sub;
    }

    public override bool Equals(object obj)
    {
      if (ReferenceEquals(null, obj)) return false;
      if (ReferenceEquals(this, obj)) return true;
      if (obj.GetType() != GetType()) return false;
      return Equals((Anagrafica_OrdineAppartenenza)obj);
    }

    public override int GetHashCode()
    {
      unchecked
      {
        var hashCode = (IscrittoAlbo != null ? IscrittoAlbo.GetHashCode() : 0);
        hashCode = (hashCode * 397) ^ (Provincia != null ? Provincia.GetHashCode() : 0);
        hashCode = (hashCode * 397) ^ (Numero != null ? Numero.GetHashCode() : 0);
        hashCode = (hashCode * 397) ^ Del.GetHashCode();
        hashCode = (hashCode * 397) ^ (CodDitta != null ? CodDitta.GetHashCode() : 0);
        hashCode = (hashCode * 397) ^ Sub;
        return hashCode;
      }
    }

    public static bool operator ==(Anagrafica_OrdineAppartenenza left, Anagrafica_OrdineAppartenenza right)
    {
      // Static object.Equals handles nulls and then calls the virtual Equals above.
      return Equals(left, right);
    }

    public static bool operator !=(Anagrafica_OrdineAppartenenza left, Anagrafica_OrdineAppartenenza right)
    {
      return !Equals(left, right);
    }

    #endregion
    #endregion
  }
}
