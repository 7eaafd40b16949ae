/*
 * Holds one record of a simplified financial movement: dates, party details, invoice and
 * VAT-register references, cash and bank amounts, and a long run of fiscal amount columns,
 * together with a list of linked account rows in ContiCollegati. The stored values reach the
 * mapping layer through the static PropertyColumnMapping arrays, which pair each property name
 * with a same-named column and its CLR type. ContiCollegati appears in none of those arrays, so it
 * has to be filled separately before the derived properties are read. The derived properties read
 * that list to decide ordering dates, whether the movement is a receipt or a payment, and how
 * competence applies. Every derived value is recomputed on each read, and none is cached.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GalmeTor.Evo.Common.Model.GbUtils;
using GalmeTor.Evo.Core.Data.Mapping;

namespace GalmeTor.Evo.Common.Model.ContDitta {
  /// <summary>
  /// Plain data holder with no validation: every stored property has a public setter, and the
  /// derived members only read state, never change it.
  /// </summary>
  public class MovimentazioneFinanziariaSemplificata {
    /// <summary>
    /// Returns a fixed table name as a static value, so callers can use it without an instance; it
    /// is separate from the mapping arrays and appears in none of them.
    /// </summary>
    public static string TableName {
      get {
        return "Cont_MovimentazioneFinanziariaSemplificata";
      }
    }

    /// <summary>
    /// Starts ContiCollegati as an empty list so a new instance never reads it as null; the setter
    /// can still assign null, which is why every derived member guards against both null and empty.
    /// </summary>
    public MovimentazioneFinanziariaSemplificata() {
      ContiCollegati = new List<MovimentazioneFinanziariaContoSemplificata>();
    }

    // ViewModel
    public List<MovimentazioneFinanziariaContoSemplificata> ContiCollegati {
      // Linked account rows for this movement. No mapping array includes them, so they must be
      // loaded separately; all checks on incasso, pagamento, competence and current year depend on
      // this list being populated first.
      get; set;
    }

    // Properties
    public long Id { get; set; }
    /// <summary>
    /// Together with IdCont and Esercizio, this forms the IdMovFinContEsercizio mapping set, and on
    /// its own it is the WhereIdMovFin set.
    /// </summary>
    public long IdMovFin { get; set; }
    public long IdCont { get; set; }
    /// <summary>
    /// IsValorizzataCorrettamente looks only at this value: it must be above zero for the record to
    /// count as filled in.
    /// </summary>
    public long Progr1 { get; set; }
    public long Progr1Padre { get; set; }
    /// <summary>
    /// Formatted as text by GetProtocollo, either on its own or followed by a register label.
    /// </summary>
    public int ProtIva { get; set; }
    /// <summary>
    /// Data4OrdinamentoRegistri uses this only when it is later than 1900-01-01; an unset DateTime
    /// (0001-01-01), or exactly 1900-01-01, falls through to DataDocumentoPadre.
    /// </summary>
    public DateTime DataPagIncMov { get; set; }
    public string GeneralitaRagSoc { get; set; }
    public string GeneralitaIndirizzo { get; set; }
    public string NumFattura { get; set; }
    /// <summary>
    /// Last fallback for Data4OrdinamentoRegistri, used when competence is not forced and
    /// DataPagIncMov is not later than 1900-01-01.
    /// </summary>
    public DateTime DataDocumentoPadre { get; set; }
    public double ImportoRegistrazionePadre { get; set; }
    /// <summary>
    /// Takes precedence over both other dates in Data4OrdinamentoRegistri whenever any linked
    /// account has forced competence.
    /// </summary>
    public DateTime DataRegIva { get; set; }
    public double SaldoPartitaRegistrazionePadre { get; set; }
    public double IvaPagIncMov { get; set; }
    public double RitenutaAccontoPagIncMov { get; set; }
    public double NonImponibilePagIncMov { get; set; }
    public double RitenuteSubite { get; set; }
    public string DescCausalePagIncMov { get; set; }
    /// <summary>
    /// The four cash and bank amounts below are summed in pairs by IsVisibileColonnaIncassi and
    /// IsVisibileColonnaPagamenti: CassaIncasso plus BancaIncasso against CassaPagamento plus
    /// BancaPagamento.
    /// </summary>
    public double CassaIncasso { get; set; }
    public double CassaPagamento { get; set; }
    public double BancaIncasso { get; set; }
    public double BancaPagamento { get; set; }
    /// <summary>
    /// GetProtocollo compares this with "V" and "C" through EqualsTIC; any other value, including
    /// null, gets no label.
    /// </summary>
    public string RegIva { get; set; }
    public string NumRegIva { get; set; }
    public int Esercizio { get; set; }
    /// <summary>
    /// Stored as an int; IsNotaCredito is true only for exactly 1, so 0, 2 and negative values all
    /// read as false.
    /// </summary>
    public int NotaCredito { get; set; }

    // DERIVED PROPERTIES
    public bool IsNotaCredito { get { return NotaCredito == 1; } }

    public DateTime DataElaborazione { get; set; }

    /// <summary>
    /// Same convention as NotaCredito: IsSuperAmmortamento is true only when the value is exactly
    /// 1.
    /// </summary>
    public int SuperAmmortamento { get; set; }

    // DERIVED PROPERTIES
    public bool IsSuperAmmortamento { get { return SuperAmmortamento == 1; } }

    /// <summary>
    /// From here to RimanenzeFinaliNonRilevantiIrap, the amounts carry no logic in this class; each
    /// one is mapped one-to-one in both DefaultMappings and SetDefaultMappings.
    /// </summary>
    public double AltriComponentiNegativi { get; set; }
    public double AltriComponentiPositivi { get; set; }
    public double AltriInteressiAttiviEAltriTitoliSimilari { get; set; }
    public double AltriProventi { get; set; }
    public double Banca { get; set; }
    public double Cassa { get; set; }
    public double CostiNonDeducibili { get; set; }
    public double DividendiEInteressiArt89 { get; set; }
    public double ImposteDeducibiliContributi { get; set; }
    public double InteressiPassiviArt61 { get; set; }
    public double IvaAcquisti { get; set; }
    public double IvaVendite { get; set; }
    public double LocazioneFinanziariaBeniMobili { get; set; }
    public double LocazioneNonFinanziaria { get; set; }
    public double ManutenzioniRiparazioniAltriBeni { get; set; }
    public double ManutenzioniRiparazioniAutomezzi { get; set; }
    public double MinusvalenzeSopravvPerditeArt101 { get; set; }
    public double PlusvalenzeArt86 { get; set; }
    public double PlusvalenzeNonRateizzabili { get; set; }
    public double PrestazioniAlbergSomministrazioni { get; set; }
    public double ProventiSosituzioneRicavi { get; set; }
    public double PubblicitaEPropaganda { get; set; }
    public double QuoteDiAmmortamento { get; set; }
    public double RicaviArt57 { get; set; }
    public double RicaviArt85 { get; set; }
    public double RicaviNonTassabili { get; set; }
    public double RimanenzeIniziali { get; set; }
    public double Ritenute { get; set; }
    public double SopravvenienzeArt88 { get; set; }
    public double SopravvenienzeArt88Comma2 { get; set; }
    public double SopravvenienzeNonRateizzabili { get; set; }
    public double SpeseAcquistoBeni516 { get; set; }
    public double SpeseDiRappresentanza { get; set; }
    public double SpeseLavoroDipendente { get; set; }
    public double SpeseSostenuteMateriePrime { get; set; }
    public double TFRFondiPensioneComplementari { get; set; }
    public double TFRFondiPensioneIntegrativi { get; set; }
    public double TFRMaggioriAccantonamenti { get; set; }
    public double RitenuteEnasarco { get; set; }
    public double RimanenzeFinaliNonRilevanti { get; set; }
    public double RimanenzeInizialiNonRilevanti { get; set; }
    public double RimanenzeFinaliNonRilevantiIrap { get; set; }

    // DERIVED PROPERTIES
    public bool IsPagamentoIncassoAnnoCorrente {
      // True only when there is at least one linked account and none of them has
      // IsAnnoCompetenzaDiverso set.
      get {
        // The explicit empty check matters: without it, the negated Any below would return true
        // for an empty list. An empty list therefore gives false here. Example: two accounts, one
        // with IsAnnoCompetenzaDiverso true, makes the Any true and the result false.
        if (ContiCollegati == null || !ContiCollegati.Any()) return false;
        return !ContiCollegati.Any(c => c.IsAnnoCompetenzaDiverso);
      }
    }

    /// <summary>
    /// Picks the date used to sort registers, in fixed priority order: DataRegIva when competence
    /// is forced, then DataPagIncMov when it is later than 1900-01-01, otherwise
    /// DataDocumentoPadre.
    /// </summary>
    public DateTime Data4OrdinamentoRegistri {
      get {
        // Each read re-scans ContiCollegati through IsMovimentazioneConCompetenzaForzata, so
        // changes to the list show up on the next read. Example: not forced and DataPagIncMov left
        // at its default gives DataDocumentoPadre.
        if (this.IsMovimentazioneConCompetenzaForzata)
          return this.DataRegIva;
        else if (DataPagIncMov > new DateTime(1900, 1, 1) && !this.IsMovimentazioneConCompetenzaForzata)
          return DataPagIncMov;
        else
          return DataDocumentoPadre;
      }
    }

    /// <summary>
    /// Same date as Data4OrdinamentoRegistri but with the time of day dropped, so comparisons for
    /// totals work on whole days; two movements on the same day at different hours compare equal
    /// here.
    /// </summary>
    public DateTime Data4FiltroTotali {
      get {
        return Data4OrdinamentoRegistri.Date;
      }
    }

    /// <summary>
    /// Returns false when the code list is null or empty, or when there are no linked accounts.
    /// Otherwise it returns true if any linked account's TipoRaggruppamentoIIDD, once trimmed,
    /// appears in the list.
    /// </summary>
    public bool IsIncasso(List<string> pRaccordiSoloIncassi) {
      if (pRaccordiSoloIncassi == null || !pRaccordiSoloIncassi.Any()) return false;
      else if (ContiCollegati != null && ContiCollegati.Any()) {
        // Only the account value is trimmed, not the list entries, and List.Contains on strings
        // uses exact, case-sensitive equality. So "AB  " matches "AB", but "ab" does not. Each
        // linked account's TipoRaggruppamentoIIDD must be non-null, because Trim is called on it.
        return ContiCollegati.Any(c => pRaccordiSoloIncassi.Contains(c.TipoRaggruppamentoIIDD.Trim()));
      }
      else return false;
    }

    /// <summary>
    /// Same logic as IsIncasso, applied to a different list; the two methods differ only in which
    /// codes the caller passes in, so the caller decides what counts as a payment.
    /// </summary>
    public bool IsPagamento(List<string> pRaccordiSoloPagamenti) {
      if (pRaccordiSoloPagamenti == null || !pRaccordiSoloPagamenti.Any()) return false;
      else if (ContiCollegati != null && ContiCollegati.Any()) {
        // As in IsIncasso, the account code is trimmed and must match a list entry exactly, and it
        // must not be null.
        return ContiCollegati.Any(c => pRaccordiSoloPagamenti.Contains(c.TipoRaggruppamentoIIDD.Trim()));
      }
      else return false;
    }

    /// <summary>
    /// True only when the linked accounts match at least one receipt code and also at least one
    /// payment code; the two matches can come from different accounts.
    /// </summary>
    public bool IsVisibileSuRegistroIncassiAndPagamenti(List<string> pRaccordiSoloIncassi,
      List<string> pRaccordiSoloPagamenti) {
      // The && short-circuits, so IsPagamento is not evaluated when IsIncasso is false. Example:
      // accounts with codes "A" and "B", receipts ["A"] and payments ["B"] give true; if payments
      // is ["C"], the result is false.
      return IsIncasso(pRaccordiSoloIncassi) && IsPagamento(pRaccordiSoloPagamenti);
    }

    /// <summary>
    /// Strict comparison of receipt totals against payment totals. Example: BancaIncasso 100 plus
    /// CassaIncasso 20 is 120, against 50 plus 0, so this is true and IsVisibileColonnaPagamenti is
    /// false.
    /// </summary>
    public bool IsVisibileColonnaIncassi {
      get {
        // When the totals are equal, for example 60 plus 60 against 120, this and
        // IsVisibileColonnaPagamenti are both false, so neither column is shown.
        return BancaIncasso + CassaIncasso > BancaPagamento + CassaPagamento;
      }
    }

    /// <summary>
    /// Mirror of IsVisibileColonnaIncassi with the sides swapped; at most one of the two can be
    /// true for the same values.
    /// </summary>
    public bool IsVisibileColonnaPagamenti {
      get {
        return BancaPagamento + CassaPagamento > BancaIncasso + CassaIncasso;
      }
    }

    /// <summary>
    /// With the default false, returns just ProtIva as text. With true, appends a register label
    /// for "V" or "C". Example: ProtIva 15, RegIva "V", true gives "15 - Vendite"; RegIva "A" gives
    /// "15".
    /// </summary>
    public string GetProtocollo(bool pIsPiuRegistriVisibili = false) {
      if (!pIsPiuRegistriVisibili)
        return Convert.ToString(ProtIva);
      else if (RegIva.EqualsTIC("V"))
        return string.Format("{0} - {1}", ProtIva, "Vendite");
      else if (RegIva.EqualsTIC("C"))
        return string.Format("{0} - {1}", ProtIva, "Corrispettivi");
      else
        return Convert.ToString(ProtIva);
    }

    /// <summary>
    /// True when at least one linked account has IsCompetenzaForzata set; a null or empty list
    /// gives false. Data4OrdinamentoRegistri uses this to switch to DataRegIva.
    /// </summary>
    public bool IsMovimentazioneConCompetenzaForzata {
      get {
        if (ContiCollegati != null && ContiCollegati.Any())
          return ContiCollegati.Any(c => c.IsCompetenzaForzata);
        else
          return false;
      }
    }

    /// <summary>
    /// True only when there are linked accounts and every one has CassaCompetenza different from 1.
    /// Example: values 0 and 2 give true; a single 1 makes it false.
    /// </summary>
    public bool IsMovimentazioneConSoliContiCompetenza {
      get {
        // The explicit emptiness check is needed because All returns true on an empty sequence;
        // without it, a movement with no accounts would read as true instead of false.
        if (ContiCollegati != null && ContiCollegati.Any())
          return ContiCollegati.All(c => c.CassaCompetenza != 1);

        else
          return false;
      }

    }

    /// <summary>
    /// Depends only on Progr1 being above zero; 0 and negative values give false, and no other
    /// field is checked.
    /// </summary>
    public bool IsValorizzataCorrettamente {
      get {
        return (Progr1 > 0);
      }
    }



    /// <summary>
    /// Selects only the IdMovFin, IdCont and Esercizio mappings, using the same property-to-column
    /// pairs and flags that these three have in DefaultMappings.
    /// </summary>
    public static readonly PropertyColumnMapping[] IdMovFinContEsercizio = new PropertyColumnMapping[]{
			new PropertyColumnMapping("IdMovFin", "IdMovFin", typeof(long), true),
			 new PropertyColumnMapping("IdCont", "IdCont", typeof(long), true),
			 new PropertyColumnMapping("Esercizio", "Esercizio", typeof(int), true),		};

    /// <summary>
    /// One entry for each stored property, with the property name equal to the column name. Only Id
    /// has false as the fourth argument and a fifth argument of true. Derived properties and
    /// ContiCollegati are absent, so they are never mapped through this array.
    /// </summary>
    public static readonly PropertyColumnMapping[] DefaultMappings = new PropertyColumnMapping[] {
			new PropertyColumnMapping("Id", "Id", typeof(long), false, true),
			new PropertyColumnMapping("IdMovFin", "IdMovFin", typeof(long), true),
			new PropertyColumnMapping("IdCont", "IdCont", typeof(long), true),
			new PropertyColumnMapping("Progr1", "Progr1", typeof(long), true),
			new PropertyColumnMapping("Progr1Padre", "Progr1Padre", typeof(long), true),
			new PropertyColumnMapping("ProtIva", "ProtIva", typeof(int), true),
			new PropertyColumnMapping("DataPagIncMov", "DataPagIncMov", typeof(DateTime), true),
			new PropertyColumnMapping("GeneralitaRagSoc", "GeneralitaRagSoc", typeof(string), true),
			new PropertyColumnMapping("GeneralitaIndirizzo", "GeneralitaIndirizzo", typeof(string), true),
			new PropertyColumnMapping("NumFattura", "NumFattura", typeof(string), true),
			new PropertyColumnMapping("DataDocumentoPadre", "DataDocumentoPadre", typeof(DateTime), true),
			new PropertyColumnMapping("ImportoRegistrazionePadre", "ImportoRegistrazionePadre", typeof(double), true),
			new PropertyColumnMapping("DataRegIva", "DataRegIva", typeof(DateTime), true),
			new PropertyColumnMapping("SaldoPartitaRegistrazionePadre", "SaldoPartitaRegistrazionePadre", typeof(double), true),
			new PropertyColumnMapping("IvaPagIncMov", "IvaPagIncMov", typeof(double), true),
			new PropertyColumnMapping("RitenutaAccontoPagIncMov", "RitenutaAccontoPagIncMov", typeof(double), true),
			new PropertyColumnMapping("NonImponibilePagIncMov", "NonImponibilePagIncMov", typeof(double), true),
			new PropertyColumnMapping("DescCausalePagIncMov", "DescCausalePagIncMov", typeof(string), true),
			new PropertyColumnMapping("CassaIncasso", "CassaIncasso", typeof(double), true),
			new PropertyColumnMapping("CassaPagamento", "CassaPagamento", typeof(double), true),
			new PropertyColumnMapping("BancaIncasso", "BancaIncasso", typeof(double), true),
			new PropertyColumnMapping("BancaPagamento", "BancaPagamento", typeof(double), true),
			new PropertyColumnMapping("RitenuteSubite", "RitenuteSubite", typeof(double), true),
			new PropertyColumnMapping("RegIva", "RegIva", typeof(string), true),
			new PropertyColumnMapping("NumRegIva", "NumRegIva", typeof(string), true),
			new PropertyColumnMapping("Esercizio", "Esercizio", typeof(int), true),
			new PropertyColumnMapping("NotaCredito", "NotaCredito", typeof(int), true),
			new PropertyColumnMapping("DataElaborazione", "DataElaborazione", typeof(DateTime), true),
			new PropertyColumnMapping("SuperAmmortamento", "SuperAmmortamento", typeof(int), true),
			new PropertyColumnMapping("AltriComponentiNegativi", "AltriComponentiNegativi", typeof(double), true),
			new PropertyColumnMapping("AltriComponentiPositivi", "AltriComponentiPositivi", typeof(double), true),
			new PropertyColumnMapping("AltriInteressiAttiviEAltriTitoliSimilari", "AltriInteressiAttiviEAltriTitoliSimilari", typeof(double), true),
			new PropertyColumnMapping("AltriProventi", "AltriProventi", typeof(double), true),
			new PropertyColumnMapping("Banca", "Banca", typeof(double), true),
			new PropertyColumnMapping("Cassa", "Cassa", typeof(double), true),
			new PropertyColumnMapping("CostiNonDeducibili", "CostiNonDeducibili", typeof(double), true),
			new PropertyColumnMapping("DividendiEInteressiArt89", "DividendiEInteressiArt89", typeof(double), true),
			new PropertyColumnMapping("ImposteDeducibiliContributi", "ImposteDeducibiliContributi", typeof(double), true),
			new PropertyColumnMapping("InteressiPassiviArt61", "InteressiPassiviArt61", typeof(double), true),
			new PropertyColumnMapping("IvaAcquisti", "IvaAcquisti", typeof(double), true),
			new PropertyColumnMapping("IvaVendite", "IvaVendite", typeof(double), true),
			new PropertyColumnMapping("LocazioneFinanziariaBeniMobili", "LocazioneFinanziariaBeniMobili", typeof(double), true),
			new PropertyColumnMapping("LocazioneNonFinanziaria", "LocazioneNonFinanziaria", typeof(double), true),
			new PropertyColumnMapping("ManutenzioniRiparazioniAltriBeni", "ManutenzioniRiparazioniAltriBeni", typeof(double), true),
			new PropertyColumnMapping("ManutenzioniRiparazioniAutomezzi", "ManutenzioniRiparazioniAutomezzi", typeof(double), true),
			new PropertyColumnMapping("MinusvalenzeSopravvPerditeArt101", "MinusvalenzeSopravvPerditeArt101", typeof(double), true),
			new PropertyColumnMapping("PlusvalenzeArt86", "PlusvalenzeArt86", typeof(double), true),
			new PropertyColumnMapping("PlusvalenzeNonRateizzabili", "PlusvalenzeNonRateizzabili", typeof(double), true),
			new PropertyColumnMapping("PrestazioniAlbergSomministrazioni", "PrestazioniAlbergSomministrazioni", typeof(double), true),
			new PropertyColumnMapping("ProventiSosituzioneRicavi", "ProventiSosituzioneRicavi", typeof(double), true),
			new PropertyColumnMapping("PubblicitaEPropaganda", "PubblicitaEPropaganda", typeof(double), true),
			new PropertyColumnMapping("QuoteDiAmmortamento", "QuoteDiAmmortamento", typeof(double), true),
			new PropertyColumnMapping("RicaviArt57", "RicaviArt57", typeof(double), true),
			new PropertyColumnMapping("RicaviArt85", "RicaviArt85", typeof(double), true),
			new PropertyColumnMapping("RicaviNonTassabili", "RicaviNonTassabili", typeof(double), true),
			new PropertyColumnMapping("RimanenzeIniziali", "RimanenzeIniziali", typeof(double), true),
			new PropertyColumnMapping("Ritenute", "Ritenute", typeof(double), true),
			new PropertyColumnMapping("SopravvenienzeArt88", "SopravvenienzeArt88", typeof(double), true),
			new PropertyColumnMapping("SopravvenienzeArt88Comma2", "SopravvenienzeArt88Comma2", typeof(double), true),
			new PropertyColumnMapping("SopravvenienzeNonRateizzabili", "SopravvenienzeNonRateizzabili", typeof(double), true),
			new PropertyColumnMapping("SpeseAcquistoBeni516", "SpeseAcquistoBeni516", typeof(double), true),
			new PropertyColumnMapping("SpeseDiRappresentanza", "SpeseDiRappresentanza", typeof(double), true),
			new PropertyColumnMapping("SpeseLavoroDipendente", "SpeseLavoroDipendente", typeof(double), true),
			new PropertyColumnMapping("SpeseSostenuteMateriePrime", "SpeseSostenuteMateriePrime", typeof(double), true),
			new PropertyColumnMapping("TFRFondiPensioneComplementari", "TFRFondiPensioneComplementari", typeof(double), true),
			new PropertyColumnMapping("TFRFondiPensioneIntegrativi", "TFRFondiPensioneIntegrativi", typeof(double), true),
			new PropertyColumnMapping("TFRMaggioriAccantonamenti", "TFRMaggioriAccantonamenti", typeof(double), true),
			new PropertyColumnMapping("RitenuteEnasarco", "RitenuteEnasarco", typeof(double), true),
			new PropertyColumnMapping("RimanenzeFinaliNonRilevanti", "RimanenzeFinaliNonRilevanti", typeof(double), true),
			new PropertyColumnMapping("RimanenzeInizialiNonRilevanti", "RimanenzeInizialiNonRilevanti", typeof(double), true),
			new PropertyColumnMapping("RimanenzeFinaliNonRilevantiIrap", "RimanenzeFinaliNonRilevantiIrap", typeof(double), true)
    };

    /// <summary>
    /// Same entries and order as DefaultMappings, minus Id and IdMovFin. A stored property added to
    /// DefaultMappings needs a matching entry here to keep the two arrays aligned.
    /// </summary>
    public static readonly PropertyColumnMapping[] SetDefaultMappings = new PropertyColumnMapping[] {
			new PropertyColumnMapping("IdCont", "IdCont", typeof(long), true),
			new PropertyColumnMapping("Progr1", "Progr1", typeof(long), true),
			new PropertyColumnMapping("Progr1Padre", "Progr1Padre", typeof(long), true),
			new PropertyColumnMapping("ProtIva", "ProtIva", typeof(int), true),
			new PropertyColumnMapping("DataPagIncMov", "DataPagIncMov", typeof(DateTime), true),
			new PropertyColumnMapping("GeneralitaRagSoc", "GeneralitaRagSoc", typeof(string), true),
			new PropertyColumnMapping("GeneralitaIndirizzo", "GeneralitaIndirizzo", typeof(string), true),
			new PropertyColumnMapping("NumFattura", "NumFattura", typeof(string), true),
			new PropertyColumnMapping("DataDocumentoPadre", "DataDocumentoPadre", typeof(DateTime), true),
			new PropertyColumnMapping("ImportoRegistrazionePadre", "ImportoRegistrazionePadre", typeof(double), true),
			new PropertyColumnMapping("DataRegIva", "DataRegIva", typeof(DateTime), true),
			new PropertyColumnMapping("SaldoPartitaRegistrazionePadre", "SaldoPartitaRegistrazionePadre", typeof(double), true),
			new PropertyColumnMapping("IvaPagIncMov", "IvaPagIncMov", typeof(double), true),
			new PropertyColumnMapping("RitenutaAccontoPagIncMov", "RitenutaAccontoPagIncMov", typeof(double), true),
			new PropertyColumnMapping("NonImponibilePagIncMov", "NonImponibilePagIncMov", typeof(double), true),
			new PropertyColumnMapping("DescCausalePagIncMov", "DescCausalePagIncMov", typeof(string), true),
			new PropertyColumnMapping("CassaIncasso", "CassaIncasso", typeof(double), true),
			new PropertyColumnMapping("CassaPagamento", "CassaPagamento", typeof(double), true),
			new PropertyColumnMapping("BancaIncasso", "BancaIncasso", typeof(double), true),
			new PropertyColumnMapping("BancaPagamento", "BancaPagamento", typeof(double), true),
			new PropertyColumnMapping("RitenuteSubite", "RitenuteSubite", typeof(double), true),
			new PropertyColumnMapping("RegIva", "RegIva", typeof(string), true),
			new PropertyColumnMapping("NumRegIva", "NumRegIva", typeof(string), true),
			new PropertyColumnMapping("Esercizio", "Esercizio", typeof(int), true),
			new PropertyColumnMapping("NotaCredito", "NotaCredito", typeof(int), true),
			new PropertyColumnMapping("DataElaborazione", "DataElaborazione", typeof(DateTime), true),
			new PropertyColumnMapping("SuperAmmortamento", "SuperAmmortamento", typeof(int), true),
			new PropertyColumnMapping("AltriComponentiNegativi", "AltriComponentiNegativi", typeof(double), true),
			new PropertyColumnMapping("AltriComponentiPositivi", "AltriComponentiPositivi", typeof(double), true),
			new PropertyColumnMapping("AltriInteressiAttiviEAltriTitoliSimilari", "AltriInteressiAttiviEAltriTitoliSimilari", typeof(double), true),
			new PropertyColumnMapping("AltriProventi", "AltriProventi", typeof(double), true),
			new PropertyColumnMapping("Banca", "Banca", typeof(double), true),
			new PropertyColumnMapping("Cassa", "Cassa", typeof(double), true),
			new PropertyColumnMapping("CostiNonDeducibili", "CostiNonDeducibili", typeof(double), true),
			new PropertyColumnMapping("DividendiEInteressiArt89", "DividendiEInteressiArt89", typeof(double), true),
			new PropertyColumnMapping("ImposteDeducibiliContributi", "ImposteDeducibiliContributi", typeof(double), true),
			new PropertyColumnMapping("InteressiPassiviArt61", "InteressiPassiviArt61", typeof(double), true),
			new PropertyColumnMapping("IvaAcquisti", "IvaAcquisti", typeof(double), true),
			new PropertyColumnMapping("IvaVendite", "IvaVendite", typeof(double), true),
			new PropertyColumnMapping("LocazioneFinanziariaBeniMobili", "LocazioneFinanziariaBeniMobili", typeof(double), true),
			new PropertyColumnMapping("LocazioneNonFinanziaria", "LocazioneNonFinanziaria", typeof(double), true),
			new PropertyColumnMapping("ManutenzioniRiparazioniAltriBeni", "ManutenzioniRiparazioniAltriBeni", typeof(double), true),
			new PropertyColumnMapping("ManutenzioniRiparazioniAutomezzi", "ManutenzioniRiparazioniAutomezzi", typeof(double), true),
			new PropertyColumnMapping("MinusvalenzeSopravvPerditeArt101", "MinusvalenzeSopravvPerditeArt101", typeof(double), true),
			new PropertyColumnMapping("PlusvalenzeArt86", "PlusvalenzeArt86", typeof(double), true),
			new PropertyColumnMapping("PlusvalenzeNonRateizzabili", "PlusvalenzeNonRateizzabili", typeof(double), true),
			new PropertyColumnMapping("PrestazioniAlbergSomministrazioni", "PrestazioniAlbergSomministrazioni", typeof(double), true),
			new PropertyColumnMapping("ProventiSosituzioneRicavi", "ProventiSosituzioneRicavi", typeof(double), true),
			new PropertyColumnMapping("PubblicitaEPropaganda", "PubblicitaEPropaganda", typeof(double), true),
			new PropertyColumnMapping("QuoteDiAmmortamento", "QuoteDiAmmortamento", typeof(double), true),
			new PropertyColumnMapping("RicaviArt57", "RicaviArt57", typeof(double), true),
			new PropertyColumnMapping("RicaviArt85", "RicaviArt85", typeof(double), true),
			new PropertyColumnMapping("RicaviNonTassabili", "RicaviNonTassabili", typeof(double), true),
			new PropertyColumnMapping("RimanenzeIniziali", "RimanenzeIniziali", typeof(double), true),
			new PropertyColumnMapping("Ritenute", "Ritenute", typeof(double), true),
			new PropertyColumnMapping("SopravvenienzeArt88", "SopravvenienzeArt88", typeof(double), true),
			new PropertyColumnMapping("SopravvenienzeArt88Comma2", "SopravvenienzeArt88Comma2", typeof(double), true),
			new PropertyColumnMapping("SopravvenienzeNonRateizzabili", "SopravvenienzeNonRateizzabili", typeof(double), true),
			new PropertyColumnMapping("SpeseAcquistoBeni516", "SpeseAcquistoBeni516", typeof(double), true),
			new PropertyColumnMapping("SpeseDiRappresentanza", "SpeseDiRappresentanza", typeof(double), true),
			new PropertyColumnMapping("SpeseLavoroDipendente", "SpeseLavoroDipendente", typeof(double), true),
			new PropertyColumnMapping("SpeseSostenuteMateriePrime", "SpeseSostenuteMateriePrime", typeof(double), true),
			new PropertyColumnMapping("TFRFondiPensioneComplementari", "TFRFondiPensioneComplementari", typeof(double), true),
			new PropertyColumnMapping("TFRFondiPensioneIntegrativi", "TFRFondiPensioneIntegrativi", typeof(double), true),
			new PropertyColumnMapping("TFRMaggioriAccantonamenti", "TFRMaggioriAccantonamenti", typeof(double), true),
			new PropertyColumnMapping("RitenuteEnasarco", "RitenuteEnasarco", typeof(double), true),
			new PropertyColumnMapping("RimanenzeFinaliNonRilevanti", "RimanenzeFinaliNonRilevanti", typeof(double), true),
			new PropertyColumnMapping("RimanenzeInizialiNonRilevanti", "RimanenzeInizialiNonRilevanti", typeof(double), true),
			new PropertyColumnMapping("RimanenzeFinaliNonRilevantiIrap", "RimanenzeFinaliNonRilevantiIrap", typeof(double), true)
    };
    /// <summary>
    /// Single-entry set holding only the IdMovFin mapping, the same pair that appears in
    /// DefaultMappings.
    /// </summary>
    public static readonly PropertyColumnMapping[] WhereIdMovFin = new PropertyColumnMapping[]{
			new PropertyColumnMapping("IdMovFin", "IdMovFin", typeof(long), true)

    };
    /// <summary>
    /// Single-entry set holding only Id. Unlike the Id entry in DefaultMappings, it uses the
    /// four-argument form with true as the fourth argument.
    /// </summary>
    public static readonly PropertyColumnMapping[] WhereId = new PropertyColumnMapping[]{
			new PropertyColumnMapping("Id", "Id", typeof(long), true)

    };

  }
}
