/*
 * Represents a record identified by Id, CodDitta and TenantId that carries a modification date. It
 * declares three property-to-column lists: one with all four stored properties, one with the Id
 * and CodDitta pair, and one with DataModifica alone. TenantIdGuid is derived from TenantId and
 * appears in none of the lists.
 */
using System;
using GalmeTor.Evo.Core.Data.Mapping;
using GalmeTor.Evo.Common.Model.ModelUtils;
using GalmeTor.Evo.Common.Model.GbUtils;

namespace GalmeTor.Evo.Common.Model.Anagrafica
{
  /// <summary>Entity Anagrafica_DatiUlteriori</summary>        
  [Serializable]
  public class Anagrafica_DatiUlteriori
  {
    /// <summary>Property ID.</summary>   
    public Int32 Id { get; set; }

    /// <summary>Property CODDITTA.</summary>   
    public String CodDitta { get; set; }

    /// <summary>Property TENANTID.</summary>   
    public String TenantId { get; set; }

    private Guid _tenantIdGuid;
    /// <summary>
    /// Returns Guid.Empty when TenantId is null or empty. Otherwise it parses TenantId on the first
    /// read and keeps the result in _tenantIdGuid for later reads. Guid.Parse throws a
    /// FormatException when TenantId is not GUID text.
    /// </summary>
    public Guid TenantIdGuid
    {
      get
      {
        if (TenantId.IsStringNullOrEmpty()) return Guid.Empty;

        if (_tenantIdGuid == Guid.Empty)
        {
          _tenantIdGuid = Guid.Parse(TenantId);
        }
        return _tenantIdGuid;
      }
    }

    private DateTime? _dataModifica;
    /// <summary>
    /// Never yields null. The getter turns a missing value, or one earlier than GB_MinDate, into
    /// GB_MinDate and stores it, and the setter applies the same floor. A new instance therefore
    /// reads GB_MinDate.
    /// </summary>
    public DateTime DataModifica
    {
      get { if (_dataModifica == null || _dataModifica < ModelGbConstantValue.GB_MinDate) _dataModifica = ModelGbConstantValue.GB_MinDate; return (DateTime)_dataModifica; }
      set
      {
        if (value < ModelGbConstantValue.GB_MinDate) _dataModifica = ModelGbConstantValue.GB_MinDate;
        else _dataModifica = value;
      }
    }

    #region Mapping
    public static readonly PropertyColumnMapping[] DefaultMapping = new PropertyColumnMapping[] {    
      new PropertyColumnMapping("Id", "Id", typeof(Int32), true, true),
      new PropertyColumnMapping("CodDitta", "CodDitta", typeof(String), true, true),
      new PropertyColumnMapping("TenantId", "TenantId", typeof(String), true, true),
      new PropertyColumnMapping("DataModifica", "DataModifica", typeof(DateTime), true, true)
    };

    public static readonly PropertyColumnMapping[] WhereMapping = new PropertyColumnMapping[] {
      new PropertyColumnMapping("Id", "Id", typeof(Int32), true),
      new PropertyColumnMapping("CodDitta", "CodDitta", typeof(String), true)
    };

    public static readonly PropertyColumnMapping[] UpdateMapping = new PropertyColumnMapping[] {      
      new PropertyColumnMapping("DataModifica", "DataModifica", typeof(DateTime), true)
    };
    #endregion

    public Anagrafica_DatiUlteriori()
    {

    }

    #region Equals functions
    /// <summary>
    /// DataModifica is left out, so two records that differ only in their modification date compare
    /// equal. GetHashCode hashes the same three fields.
    /// </summary>
    protected bool Equals(Anagrafica_DatiUlteriori other)
    {
      return Id == other.Id &&
             string.Equals(CodDitta, other.CodDitta) &&
             string.Equals(TenantId, other.TenantId);
    }

    public override bool Equals(object obj)
    {
      if (ReferenceEquals(null, obj)) return false;
      if (ReferenceEquals(this, obj)) return true;
      if (obj.GetType() != GetType()) return false;
      return Equals((Anagrafica_DatiUlteriori)obj);
    }

    public override int GetHashCode()
    {
      unchecked
      {
        // Example with Id 1 and both strings null: 1 * 397 ^ 0 = 397, then 397 * 397 ^ 0 = 157609.
        // Unchecked lets larger products wrap instead of throwing.
        var hashCode = Id;
        hashCode = (hashCode * 397) ^ (CodDitta != null ? CodDitta.GetHashCode() : 0);
        hashCode = (hashCode * 397) ^ (TenantId != null ? TenantId.GetHashCode() : 0);
        return hashCode;
      }
    }

    public static bool operator ==(Anagrafica_DatiUlteriori left, Anagrafica_DatiUlteriori right)
    {
      // Static object.Equals returns true for two nulls and false for one null; otherwise it calls
      // the virtual Equals above.
      return Equals(left, right);
    }

    public static bool operator !=(Anagrafica_DatiUlteriori left, Anagrafica_DatiUlteriori right)
    {
      return !Equals(left, right);
    }
    #endregion
  }
}
