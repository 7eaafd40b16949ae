/*
 * Holds one bank account of a company: bank and branch identity, IBAN and its Italian parts (ABI,
 * CAB, CIN, account), foreign-account data, and the print records of a mandate (Delega) and of its
 * revocation. CalcolaDati splits an IBAN into its parts through ABI_CAB_CIN, and CalcolaIban joins
 * the parts back into an IBAN only when none is set. Two getters build display text from the bank
 * name and the IBAN, BIC or ABI/CAB. The static PropertyColumnMapping arrays list which properties
 * go to which columns for full writes, general updates, keyed deletes and the two print-only
 * updates. Equality compares most fields by value, and the hash code is built from the same
 * fields.
 */
using System;
using GalmeTor.Evo.Common.Model.Dto.CoordinateBancarie;
using GalmeTor.Evo.Common.Model.ModelUtils;
using GalmeTor.Evo.Core.Data.Mapping;

namespace GalmeTor.Evo.Common.Model.Anagrafica
{
  [Serializable]
  public class ContiCorrentiDitte: ICoordinateBancarie
  {
    /// <summary>
    /// Backing field shared by DescrizioneCombo and DescrizioneCoordinateBancarie. Each getter
    /// resets and rebuilds it on every read, so a value stored through either setter is never
    /// returned.
    /// </summary>
    private string _descrizioneInCombo;
    public string CodDitta { get; set; }
    public string CodFisc { get; set; }
    public long IdBanca { get; set; }
    public long IdAgenzia { get; set; }
    public bool Predefinito { get; set; }
    public string DescrBanca { get; set; }
    public string DescrAgenzia { get; set; }
    public string ProvAgenzia { get; set; }
    public int Id { get; set; }

    /// <summary>
    /// Not in any mapping array, Equals or GetHashCode, so it does not reach the mapped columns and
    /// does not affect equality.
    /// </summary>
    public int IdSql { get; set; }
    /// <summary>
    /// Int flag that is written by DefaultMappings and MappingsSet. Equals and GetHashCode ignore
    /// it, so two accounts that differ only here compare equal.
    /// </summary>
    public int NascondiConto { get; set; }
    /// <summary>
    /// Takes part in Equals and GetHashCode but in no mapping array, so it is never written to a
    /// mapped column.
    /// </summary>
    public string NomeBanca { get; set; }
    public string Iban { get; set; }
    public string Bic { get; set; }
    public string IndirizzoInternet { get; set; }
    public string CodiceSIA { get; set; }
    public string CodiceCUC { get; set; }
    public string CreditorIdentificativo { get; set; }

    public string Comune { get; set; }
    public string Indirizzo { get; set; }
    public string CodiceStato { get; set; }

    public string Bban { get; set; }

    /// <summary>
    /// Int flag. CalcolaDati treats only the value 1 as foreign, so any other non-zero value counts
    /// as domestic there.
    /// </summary>
    public int IsEstera { get; set; }
    public string Note { get; set; }
    public string UtenteModifica { get; set; }

    public DateTime DataModifica { get; set; }
    public int Eliminato { get; set; }
    public DateTime DelegaDal { get; set; }
    public DateTime DelegaAl { get; set; }
    public int DelegaIncaricoPermanente { get; set; }
    public DateTime DelegaDataRevoca { get; set; }
    public string RevocaPercorsoStampa { get; set; }
    public string RevocaUtenteStampa { get; set; }
    public DateTime RevocaDataStampa { get; set; }
    public string DelegaUtenteStampa { get; set; }
    public string DelegaPercorsoStampa { get; set; }
    public DateTime DelegaDataStampa { get; set; }
    /// <summary>
    /// Compared in Equals and hashed, but in no mapping array. Two otherwise identical accounts
    /// with different Guids are therefore unequal.
    /// </summary>
    public Guid Guid { get; set; }


    /// <summary>
    /// Short label for a list. The bank name comes first, then the IBAN if one is present,
    /// otherwise the ABI and CAB codes.
    /// </summary>
    public string DescrizioneCombo
    {
      get
      {
        // Starts from empty on every read, so text from an earlier read or from the setter never
        // builds up.
        _descrizioneInCombo = "";
        if (!string.IsNullOrEmpty(DescrBanca))
        {
          _descrizioneInCombo = DescrBanca;
        }
        if (!string.IsNullOrEmpty(Iban))
        {
          if (!string.IsNullOrEmpty(_descrizioneInCombo))
          {
            // A line break goes between the bank name and the IBAN only when a bank name was
            // written.
            _descrizioneInCombo += Environment.NewLine;
          }

          // The " - " prefix is added even when no bank name came before it. With DescrBanca
          // "Banca X" and Iban "IT00A..." the result is "Banca X", a new line, then " - IT00A...".
          // With no DescrBanca it is " - IT00A...".
          _descrizioneInCombo = _descrizioneInCombo + " - " + Iban;
        }
        else
        {
          // ABI and CAB are shown only when there is no IBAN. With DescrBanca "Banca X", Abi
          // "01234" and Cab "05678" the result is "Banca X - Abi:01234 - Cab:05678". If all of
          // these are empty, the result is the empty string.
          if (!string.IsNullOrEmpty(Abi)) _descrizioneInCombo = _descrizioneInCombo + " - Abi:" + Abi;
          if (!string.IsNullOrEmpty(Cab)) _descrizioneInCombo = _descrizioneInCombo + " - Cab:" + Cab;
        }

        return _descrizioneInCombo;
      }
      set { _descrizioneInCombo = value; }
    }

    /// <summary>
    /// Longer text with one item per line: the bank name, then "IBAN : ..." and "BIC : ...". Each
    /// item is left out when empty, and a line break is added only after text that is already
    /// there.
    /// </summary>
    public string DescrizioneCoordinateBancarie
    {
      get
      {
        // Uses the same backing field as DescrizioneCombo. Reading either property overwrites what
        // the other one built.
        _descrizioneInCombo = "";

        if (!string.IsNullOrEmpty(DescrBanca))
        {
          _descrizioneInCombo = DescrBanca;
        }

        if (!string.IsNullOrEmpty(Iban))
        {
          if (!string.IsNullOrEmpty(_descrizioneInCombo))
          {
            _descrizioneInCombo += Environment.NewLine;
          }

          _descrizioneInCombo = _descrizioneInCombo + "IBAN : " + Iban;
        }

        if (!string.IsNullOrEmpty(Bic))
        {
          if (!string.IsNullOrEmpty(_descrizioneInCombo))
          {
            _descrizioneInCombo += Environment.NewLine;
          }

          _descrizioneInCombo = _descrizioneInCombo + "BIC : " + Bic;
        }

        return _descrizioneInCombo;
      }
      // The assigned value is lost on the next read, because the getter rebuilds the field.
      set { _descrizioneInCombo = value; }
    }

    public string Conto { get; set; }
    public string Abi { get; set; }
    public string Cab { get; set; }
    public string CIN { get; set; }
    public string CodicePaese { get; set; }
    public string CaratteriControllo { get; set; }
    /// <summary>
    /// Holds the result of the last CalcolaDati call. It is not part of any mapping or of equality.
    /// </summary>
    public ABI_CAB_CIN AbiCabCin { get; set; }


    /// <summary>
    /// The parameter Iban hides the property of the same name, so the parts come from the argument
    /// and the Iban property is left unchanged.
    /// </summary>
    public void CalcolaDati(string Iban)
    {
      // Runs for a non-empty argument, or for a foreign account even when the argument is null or
      // empty. In that case ABI_CAB_CIN.CalcolAbiCabCin gets the null or empty value with the
      // foreign flag set.
      if (!string.IsNullOrEmpty(Iban) || IsEstera == 1)
      {
        AbiCabCin = ABI_CAB_CIN.CalcolAbiCabCin(Iban, IsEstera == 1);
        // Overwrites all seven part properties with the values of the returned object, including
        // empty ones, so parts set earlier by hand are replaced.
        Abi = AbiCabCin.ABI;
        Cab = AbiCabCin.CAB;
        CaratteriControllo = AbiCabCin.Controllo;
        CodicePaese = AbiCabCin.Paese;
        Conto = AbiCabCin.CC;
        CIN = AbiCabCin.CIN;
        Bban = AbiCabCin.BBAN;
      }
    }
    /// <summary>
    /// Does nothing when Iban is already set, so an existing IBAN is never rebuilt from parts that
    /// may have changed. Bban is not touched.
    /// </summary>
    public void CalcolaIban()
    {
      // All six parts must be non-empty. They are joined as they are, with no recomputation of the
      // check characters: CodicePaese "IT" + CaratteriControllo "00" + CIN "A" + Abi "01234" + Cab
      // "05678" + Conto "000000000001" gives "IT00A0123405678000000000001".
      if (string.IsNullOrEmpty(Iban))
        if (!string.IsNullOrEmpty(CodicePaese) && !string.IsNullOrEmpty(CaratteriControllo) &&
          !string.IsNullOrEmpty(CIN) && !string.IsNullOrEmpty(Abi) && !string.IsNullOrEmpty(Cab) && !string.IsNullOrEmpty(Conto))
          Iban = CodicePaese + CaratteriControllo + CIN + Abi + Cab + Conto;
    }


    /// <summary>
    /// True for a row that already has an Id, or for a new row that has a bank name. The setter
    /// ignores its value, so the result is always computed.
    /// </summary>
    public bool IsDaSalvare
    {
      get { return Id > 0 || !string.IsNullOrEmpty(DescrBanca); }
      set { }
    }

    /// <summary>
    /// Only the bank name decides it. An account with an IBAN but no DescrBanca is not considered
    /// correct.
    /// </summary>
    public bool IsCorretto
    {
      get { return !string.IsNullOrEmpty(DescrBanca); }

    }


    /// <summary>
    /// Full column list, with each property mapped to a column of the same name. It includes the
    /// Delega and Revoca print fields and NascondiConto. IdBanca, IdAgenzia, Id, IndirizzoInternet,
    /// UtenteModifica and Eliminato use the constructor overload without the leading true argument.
    /// </summary>
    public static readonly PropertyColumnMapping[] DefaultMappings = new PropertyColumnMapping[]
    {
            new PropertyColumnMapping(true, "CodDitta", "CodDitta", typeof(string), true),
            new PropertyColumnMapping(true, "CodFisc", "CodFisc", typeof(string), true),
            new PropertyColumnMapping(true, "Abi", "Abi", typeof(string), true),
            new PropertyColumnMapping(true, "Cab", "Cab", typeof(string), true),
            new PropertyColumnMapping("IdBanca", "IdBanca", typeof(long), true),
            new PropertyColumnMapping("IdAgenzia", "IdAgenzia", typeof(long), true),
            new PropertyColumnMapping(true, "Conto", "Conto", typeof(string), true),
            new PropertyColumnMapping(true, "CIN", "CIN", typeof(string), true),
            new PropertyColumnMapping(true, "Predefinito", "Predefinito", typeof(bool), true),
            new PropertyColumnMapping(true, "CodicePaese", "CodicePaese", typeof(string), true),
            new PropertyColumnMapping(true, "CaratteriControllo", "CaratteriControllo", typeof(string), true),
            new PropertyColumnMapping(true, "DescrBanca", "DescrBanca", typeof(string), true),
            new PropertyColumnMapping(true, "DescrAgenzia", "DescrAgenzia", typeof(string), true),
            new PropertyColumnMapping(true, "ProvAgenzia", "ProvAgenzia", typeof(string), true),
            new PropertyColumnMapping("Id", "Id", typeof(int), true),
            new PropertyColumnMapping(true, "Iban", "Iban", typeof(string), true),
            new PropertyColumnMapping("IndirizzoInternet", "IndirizzoInternet", typeof(string), true),
            new PropertyColumnMapping(true, "CodiceSIA", "CodiceSIA", typeof(string), true),
            new PropertyColumnMapping(true, "CodiceCUC", "CodiceCUC", typeof(string), true),
            new PropertyColumnMapping(true, "CreditorIdentificativo", "CreditorIdentificativo", typeof(string), true),
            new PropertyColumnMapping(true, "Comune", "Comune", typeof(string), true),
            new PropertyColumnMapping(true, "Indirizzo", "Indirizzo", typeof(string), true),
            new PropertyColumnMapping(true, "IsEstera", "IsEstera", typeof(int), true),
            new PropertyColumnMapping(true, "CodiceStato", "CodiceStato", typeof(string), true),
            new PropertyColumnMapping(true, "Bban", "Bban", typeof(string), true),
            new PropertyColumnMapping("UtenteModifica", "UtenteModifica", typeof(string), true),
            new PropertyColumnMapping(true, "Note", "Note", typeof(string), true),
            new PropertyColumnMapping(true, "DataModifica", "DataModifica", typeof(DateTime), true),
            new PropertyColumnMapping("Eliminato", "Eliminato", typeof(int), true),
            new PropertyColumnMapping(true, "Bic", "Bic", typeof(string), true),
            new PropertyColumnMapping(true, "DelegaDal", "DelegaDal", typeof(DateTime), true),
            new PropertyColumnMapping(true, "DelegaAl", "DelegaAl", typeof(DateTime), true),
            new PropertyColumnMapping(true, "DelegaIncaricoPermanente", "DelegaIncaricoPermanente", typeof(int), true),
            new PropertyColumnMapping(true, "DelegaDataRevoca", "DelegaDataRevoca", typeof(DateTime), true),
            new PropertyColumnMapping(true, "DelegaUtenteStampa", "DelegaUtenteStampa", typeof(string), true),
            new PropertyColumnMapping(true, "DelegaPercorsoStampa", "DelegaPercorsoStampa", typeof(string), true),
            new PropertyColumnMapping(true, "DelegaDataStampa", "DelegaDataStampa", typeof(DateTime), true),
            new PropertyColumnMapping(true, "RevocaUtenteStampa", "RevocaUtenteStampa", typeof(string), true),
            new PropertyColumnMapping(true, "RevocaPercorsoStampa", "RevocaPercorsoStampa", typeof(string), true),
            new PropertyColumnMapping(true, "RevocaDataStampa", "RevocaDataStampa", typeof(DateTime), true),
            new PropertyColumnMapping(true, "NascondiConto", "NascondiConto", typeof(int), true)
    };


    /// <summary>
    /// Identifies the row to delete by Id alone.
    /// </summary>
    public static readonly PropertyColumnMapping[] DeleteMappings = new PropertyColumnMapping[]
    {
            new PropertyColumnMapping("Id", "Id", typeof(int))
    };

    /// <summary>
    /// Keys on the column IdAnaCliForn_Anagrafica instead of Id, so the delete is selected by that
    /// column value and not by the account row Id.
    /// </summary>
    public static readonly PropertyColumnMapping[] DeleteMappingIdAnaCliForn = new PropertyColumnMapping[]
    {
            new PropertyColumnMapping("IdAnaCliForn_Anagrafica", "IdAnaCliForn_Anagrafica", typeof(int))
    };

    /// <summary>
    /// Same single Id mapping as DeleteMappings, kept as a separate array for filtering by Id.
    /// </summary>
    public static readonly PropertyColumnMapping[] MappingsWhereId = new PropertyColumnMapping[]
    {
            new PropertyColumnMapping("Id", "Id", typeof(int))
    };

    /// <summary>
    /// Same columns as DefaultMappings except the six print fields for Delega and Revoca (user,
    /// path, date). A general update through this array therefore leaves the print records as they
    /// are.
    /// </summary>
    public static readonly PropertyColumnMapping[] MappingsSet = new PropertyColumnMapping[]
    {
            new PropertyColumnMapping(true, "CodDitta", "CodDitta", typeof(string), true),
            new PropertyColumnMapping(true, "CodFisc", "CodFisc", typeof(string), true),
            new PropertyColumnMapping(true, "Abi", "Abi", typeof(string), true),
            new PropertyColumnMapping(true, "Cab", "Cab", typeof(string), true),
            new PropertyColumnMapping("IdBanca", "IdBanca", typeof(long), true),
            new PropertyColumnMapping("IdAgenzia", "IdAgenzia", typeof(long), true),
            new PropertyColumnMapping(true, "Conto", "Conto", typeof(string), true),
            new PropertyColumnMapping(true, "CIN", "CIN", typeof(string), true),
            new PropertyColumnMapping(true, "Predefinito", "Predefinito", typeof(bool), true),
            new PropertyColumnMapping(true, "CodicePaese", "CodicePaese", typeof(string), true),
            new PropertyColumnMapping(true, "CaratteriControllo", "CaratteriControllo", typeof(string), true),
            new PropertyColumnMapping(true, "DescrBanca", "DescrBanca", typeof(string), true),
            new PropertyColumnMapping(true, "DescrAgenzia", "DescrAgenzia", typeof(string), true),
            new PropertyColumnMapping(true, "ProvAgenzia", "ProvAgenzia", typeof(string), true),
            new PropertyColumnMapping("Id", "Id", typeof(int), true),
            new PropertyColumnMapping(true, "Iban", "Iban", typeof(string), true),
            new PropertyColumnMapping("IndirizzoInternet", "IndirizzoInternet", typeof(string), true),
            new PropertyColumnMapping(true, "CodiceSIA", "CodiceSIA", typeof(string), true),
            new PropertyColumnMapping(true, "CodiceCUC", "CodiceCUC", typeof(string), true),
            new PropertyColumnMapping(true, "CreditorIdentificativo", "CreditorIdentificativo", typeof(string), true),
            new PropertyColumnMapping(true, "Comune", "Comune", typeof(string), true),
            new PropertyColumnMapping(true, "Indirizzo", "Indirizzo", typeof(string), true),
            new PropertyColumnMapping(true, "CodiceStato", "CodiceStato", typeof(string), true),
            new PropertyColumnMapping(true, "IsEstera", "IsEstera", typeof(int), true),
            new PropertyColumnMapping(true, "Bban", "Bban", typeof(string), true),
            new PropertyColumnMapping(true, "Note", "Note", typeof(string), true),
            new PropertyColumnMapping("UtenteModifica", "UtenteModifica", typeof(string), true),
            new PropertyColumnMapping(true, "DataModifica", "DataModifica", typeof(DateTime), true),
            new PropertyColumnMapping("Eliminato", "Eliminato", typeof(int), true),
            new PropertyColumnMapping(true, "Bic", "Bic", typeof(string), true),
            new PropertyColumnMapping(true, "DelegaDal", "DelegaDal", typeof(DateTime), true),
            new PropertyColumnMapping(true, "DelegaAl", "DelegaAl", typeof(DateTime), true),
            new PropertyColumnMapping(true, "DelegaIncaricoPermanente", "DelegaIncaricoPermanente", typeof(int), true),
            new PropertyColumnMapping(true, "DelegaDataRevoca", "DelegaDataRevoca", typeof(DateTime), true),
            new PropertyColumnMapping(true, "NascondiConto", "NascondiConto", typeof(int), true)
    };

    /// <summary>
    /// Writes only the mandate print user, path and date, so recording a print does not touch the
    /// other account columns.
    /// </summary>
    public static readonly PropertyColumnMapping[] MappingsSetStampaDelega = new PropertyColumnMapping[]
    {
            new PropertyColumnMapping(true,"DelegaUtenteStampa","DelegaUtenteStampa",typeof(string), true),
            new PropertyColumnMapping(true,"DelegaPercorsoStampa","DelegaPercorsoStampa",typeof(string), true),
            new PropertyColumnMapping(true,"DelegaDataStampa","DelegaDataStampa",typeof(DateTime), true)
    };

    /// <summary>
    /// Counterpart of MappingsSetStampaDelega for the revocation print user, path and date.
    /// </summary>
    public static readonly PropertyColumnMapping[] MappingsSetStampaRevoca = new PropertyColumnMapping[]
    {
            new PropertyColumnMapping(true,"RevocaUtenteStampa","RevocaUtenteStampa",typeof(string), true),
            new PropertyColumnMapping(true,"RevocaPercorsoStampa","RevocaPercorsoStampa",typeof(string), true),
            new PropertyColumnMapping(true,"RevocaDataStampa","RevocaDataStampa",typeof(DateTime), true)
    };

    /// <summary>
    /// Compares field by field, with strings through CommonFunction.StringEquals and dates through
    /// CommonFunction.DateTimeEquals. IdSql, NascondiConto and the three Revoca print fields are
    /// not compared. other must be non-null, which the public override ensures before calling.
    /// </summary>
    protected bool Equals(ContiCorrentiDitte other)
    {
      return CommonFunction.StringEquals(CodDitta, other.CodDitta) && CommonFunction.StringEquals(CodFisc, other.CodFisc) && IdBanca == other.IdBanca && IdAgenzia == other.IdAgenzia && Predefinito == other.Predefinito && CommonFunction.StringEquals(DescrBanca, other.DescrBanca) && CommonFunction.StringEquals(DescrAgenzia, other.DescrAgenzia) && CommonFunction.StringEquals(ProvAgenzia, other.ProvAgenzia) && Id == other.Id && IsEstera == other.IsEstera && CommonFunction.StringEquals(NomeBanca, other.NomeBanca) && CommonFunction.StringEquals(Iban, other.Iban) && CommonFunction.StringEquals(Bic, other.Bic) && CommonFunction.StringEquals(IndirizzoInternet, other.IndirizzoInternet) && CommonFunction.StringEquals(CodiceSIA, other.CodiceSIA) && CommonFunction.StringEquals(CodiceCUC, other.CodiceCUC) && CommonFunction.StringEquals(CreditorIdentificativo, other.CreditorIdentificativo) && CommonFunction.StringEquals(Comune, other.Comune) && CommonFunction.StringEquals(CodiceStato, other.CodiceStato) && CommonFunction.StringEquals(Indirizzo, other.Indirizzo) && CommonFunction.StringEquals(Bban, other.Bban) && CommonFunction.StringEquals(Note, other.Note) && CommonFunction.StringEquals(UtenteModifica, other.UtenteModifica) && CommonFunction.DateTimeEquals(DataModifica, other.DataModifica) && Eliminato == other.Eliminato && CommonFunction.DateTimeEquals(DelegaDal, other.DelegaDal) && CommonFunction.DateTimeEquals(DelegaAl, other.DelegaAl) && DelegaIncaricoPermanente == other.DelegaIncaricoPermanente && CommonFunction.DateTimeEquals(DelegaDataRevoca, other.DelegaDataRevoca) && CommonFunction.StringEquals(DelegaUtenteStampa, other.DelegaUtenteStampa) && CommonFunction.StringEquals(DelegaPercorsoStampa, other.DelegaPercorsoStampa) && CommonFunction.DateTimeEquals(DelegaDataStampa, other.DelegaDataStampa) && Guid.Equals(other.Guid) && CommonFunction.StringEquals(Conto, other.Conto) && CommonFunction.StringEquals(Abi, other.Abi) && CommonFunction.StringEquals(Cab, other.Cab) && CommonFunction.StringEquals(CIN, other.CIN) && CommonFunction.StringEquals(CodicePaese, other.CodicePaese) && CommonFunction.StringEquals(CaratteriControllo, other.CaratteriControllo);
    }

    /// <summary>
    /// Requires the exact same runtime type, so an instance of a derived type never equals a base
    /// instance even with the same field values.
    /// </summary>
    public override bool Equals(object obj)
    {
      if (ReferenceEquals(null, obj)) return false;
      if (ReferenceEquals(this, obj)) return true;
      if (obj.GetType() != this.GetType()) return false;
      return Equals((ContiCorrentiDitte)obj);
    }

    /// <summary>
    /// Combines the same fields that Equals compares, each with a multiply-by-397-then-xor step.
    /// The unchecked block lets the multiplications wrap around on overflow instead of throwing.
    /// </summary>
    public override int GetHashCode()
    {
      unchecked
      {
        // CodDitta hashes to 0 only when null. The string fields after it also treat the empty
        // string as 0, so null and "" hash alike for those fields but not for CodDitta.
        var hashCode = (CodDitta != null ? CodDitta.GetHashCode() : 0);
        hashCode = (hashCode * 397) ^ ((CodFisc != null && CodFisc != string.Empty) ? CodFisc.GetHashCode() : 0);
        hashCode = (hashCode * 397) ^ IdBanca.GetHashCode();
        hashCode = (hashCode * 397) ^ IdAgenzia.GetHashCode();
        hashCode = (hashCode * 397) ^ Predefinito.GetHashCode();
        hashCode = (hashCode * 397) ^ ((DescrBanca != null && DescrBanca != string.Empty) ? DescrBanca.GetHashCode() : 0);
        hashCode = (hashCode * 397) ^ ((DescrAgenzia != null && DescrAgenzia != string.Empty) ? DescrAgenzia.GetHashCode() : 0);
        hashCode = (hashCode * 397) ^ ((ProvAgenzia != null && ProvAgenzia != string.Empty) ? ProvAgenzia.GetHashCode() : 0);
        hashCode = (hashCode * 397) ^ Id;
        hashCode = (hashCode * 397) ^ ((NomeBanca != null && NomeBanca != string.Empty) ? NomeBanca.GetHashCode() : 0);
        hashCode = (hashCode * 397) ^ ((Iban != null && Iban != string.Empty) ? Iban.GetHashCode() : 0);
        hashCode = (hashCode * 397) ^ ((Bic != null && Bic != string.Empty) ? Bic.GetHashCode() : 0);
        hashCode = (hashCode * 397) ^ ((Bban != null && Bban != string.Empty) ? Bban.GetHashCode() : 0);
        hashCode = (hashCode * 397) ^ ((IndirizzoInternet != null && IndirizzoInternet != string.Empty) ? IndirizzoInternet.GetHashCode() : 0);
        hashCode = (hashCode * 397) ^ ((CodiceSIA != null && CodiceSIA != string.Empty) ? CodiceSIA.GetHashCode() : 0);
        hashCode = (hashCode * 397) ^ ((CodiceCUC != null && CodiceCUC != string.Empty) ? CodiceCUC.GetHashCode() : 0);
        hashCode = (hashCode * 397) ^ ((CreditorIdentificativo != null && CreditorIdentificativo != string.Empty) ? CreditorIdentificativo.GetHashCode() : 0);
        hashCode = (hashCode * 397) ^ ((Comune != null && Comune != string.Empty) ? Comune.GetHashCode() : 0);
        hashCode = (hashCode * 397) ^ ((Indirizzo != null && Indirizzo != string.Empty) ? Indirizzo.GetHashCode() : 0);
        hashCode = (hashCode * 397) ^ ((CodiceStato != null && CodiceStato != string.Empty) ? CodiceStato.GetHashCode() : 0);
        hashCode = (hashCode * 397) ^ ((Note != null && Note != string.Empty) ? Note.GetHashCode() : 0);
        hashCode = (hashCode * 397) ^ ((UtenteModifica != null && UtenteModifica != string.Empty) ? UtenteModifica.GetHashCode() : 0);
        // Any date at or before ModelGbConstantValue.GB_MinDate, such as an unset DateTime, hashes
        // like GB_MinDate itself. The same folding is used for the other dates below.
        hashCode = (hashCode * 397) ^ (DataModifica <= ModelGbConstantValue.GB_MinDate ? ModelGbConstantValue.GB_MinDate.GetHashCode() : DataModifica.GetHashCode());
        hashCode = (hashCode * 397) ^ Eliminato;
        hashCode = (hashCode * 397) ^ IsEstera;
        hashCode = (hashCode * 397) ^ (DelegaDal <= ModelGbConstantValue.GB_MinDate ? ModelGbConstantValue.GB_MinDate.GetHashCode() : DelegaDal.GetHashCode());
        hashCode = (hashCode * 397) ^ (DelegaAl <= ModelGbConstantValue.GB_MinDate ? ModelGbConstantValue.GB_MinDate.GetHashCode() : DelegaAl.GetHashCode());
        hashCode = (hashCode * 397) ^ DelegaIncaricoPermanente;
        hashCode = (hashCode * 397) ^ (DelegaDataRevoca <= ModelGbConstantValue.GB_MinDate ? ModelGbConstantValue.GB_MinDate.GetHashCode() : DelegaDataRevoca.GetHashCode());
        hashCode = (hashCode * 397) ^ ((DelegaUtenteStampa != null && DelegaUtenteStampa != string.Empty) ? DelegaUtenteStampa.GetHashCode() : 0);
        hashCode = (hashCode * 397) ^ ((DelegaPercorsoStampa != null && DelegaPercorsoStampa != string.Empty) ? DelegaPercorsoStampa.GetHashCode() : 0);
        hashCode = (hashCode * 397) ^ (DelegaDataStampa <= ModelGbConstantValue.GB_MinDate ? ModelGbConstantValue.GB_MinDate.GetHashCode() : DelegaDataStampa.GetHashCode());
        // Guid is a value type, so this never fails. A default Guid adds the hash of the
        // all-default value.
        hashCode = (hashCode * 397) ^ Guid.GetHashCode();
        hashCode = (hashCode * 397) ^ ((Conto != null && Conto != string.Empty) ? Conto.GetHashCode() : 0);
        hashCode = (hashCode * 397) ^ ((Abi != null && Abi != string.Empty) ? Abi.GetHashCode() : 0);
        hashCode = (hashCode * 397) ^ ((Cab != null && Cab != string.Empty) ? Cab.GetHashCode() : 0);
        hashCode = (hashCode * 397) ^ ((CIN != null && CIN != string.Empty) ? CIN.GetHashCode() : 0);
        hashCode = (hashCode * 397) ^ ((CodicePaese != null && CodicePaese != string.Empty) ? CodicePaese.GetHashCode() : 0);
        hashCode = (hashCode * 397) ^ ((CaratteriControllo != null && CaratteriControllo != string.Empty) ? CaratteriControllo.GetHashCode() : 0);
        return hashCode;
      }
    }

    /// <summary>
    /// Calls the static object.Equals. Two null references are equal, one null is unequal, and
    /// otherwise the override above is used, so the operator never throws on null.
    /// </summary>
    public static bool operator ==(ContiCorrentiDitte left, ContiCorrentiDitte right)
    {
      return Equals(left, right);
    }

    /// <summary>
    /// The exact negation of ==, with the same null handling.
    /// </summary>
    public static bool operator !=(ContiCorrentiDitte left, ContiCorrentiDitte right)
    {
      return !Equals(left, right);
    }
  }
}
