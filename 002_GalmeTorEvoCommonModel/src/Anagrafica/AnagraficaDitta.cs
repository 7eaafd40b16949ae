/*
 * Holds one row of the Anagrafica table as serializable auto-properties named exactly like its
 * columns. The static PropertyColumnMapping arrays list, by property and column name, the columns
 * for a default full list, an insert, an update split over two arrays, key filters and several
 * narrow partial writes. Equals, GetHashCode and the == and != operators give value semantics over
 * most fields, with lenient rules: null, empty and "0" strings match, some city and region fields
 * ignore case, and one date kept as text is compared as a date. Esercizio_Anno is derived from the
 * period dates, and ToString lists the fields with two credentials masked.
 */
using System;
using System.Text;
using GalmeTor.Evo.Common.Model.ModelUtils;
using GalmeTor.Evo.Core.Data.Mapping;

namespace GalmeTor.Evo.Common.Model.Anagrafica {
    /// <summary>
    /// Classe Model per il dato AnagraficaDitta
    /// </summary>
    [Serializable]
    public class AnagraficaDitta {

        /// <summary>
        /// Leaves every property at its default: strings null, ints and doubles 0, booleans false,
        /// enums their zero value and dates DateTime.MinValue. IsStringEqual treats null like empty
        /// and GetHashCode maps both to 0. So a fresh instance equals, with the same hash, an
        /// instance whose string properties were all set to empty and nothing else changed.
        /// </summary>
        public AnagraficaDitta() { }

        #region Property 

        /// <summary>
        /// Seeds GetHashCode. Any value at or before GB_MinDate, including the default
        /// DateTime.MinValue, contributes GB_MinDate's hash instead of its own, so all such dates
        /// hash alike. In Equals it goes through CommonFunction.DateTimeEquals, like every other
        /// DateTime property of the class.
        /// </summary>
        public DateTime Al {get; set;}

        /// <summary>
        /// Compared with == in Equals and XORed into the hash unchanged. DefaultMappings lists it
        /// with the four-argument PropertyColumnMapping overload, while InsertMapping and
        /// UpdateMappings1 use the overload with a leading true. What that flag changes is decided
        /// inside PropertyColumnMapping, so keep the difference when copying entries between
        /// arrays.
        /// </summary>
        public int AnnoPrimaPresentazione {get; set;}

        /// <summary>
        /// Integer handled exactly like AnnoPrimaPresentazione: compared with ==, XORed into the
        /// hash unchanged and written through the leading-true overload in the insert and update
        /// arrays.
        /// </summary>
        public int AnnoPrimaPresentazione_Coniuge {get; set;}

        /// <summary>
        /// Listed in DefaultMappings, InsertMapping, UpdateMappings1 and, alone, in
        /// UpdateNascondiElencoMappings. Neither Equals nor GetHashCode reads it, so two records
        /// that differ only in this flag compare equal and hash alike. ToString still prints it.
        /// </summary>
        public bool Archiviata {get; set;}

        /// <summary>
        /// Compared as exact text through IsStringEqual and hashed as 0 when null or empty. Like
        /// most text columns here, a difference in case alone makes two records unequal.
        /// </summary>
        public string Cellulare {get; set;}

        /// <summary>
        /// Compared case-insensitively. Equals uppercases both sides with the current culture after
        /// turning null into empty, and GetHashCode uppercases before hashing, so "abc" and "ABC"
        /// give equal objects with equal hashes. DF_Citta, DF_Regione, Firm_Citta, LE_Citta,
        /// LE_Regione, RE_Citta, Regione, Res_Citta, Res_Regione and CamComm_ProvSedeDesc follow
        /// the same pattern.
        /// </summary>
        public string Citta {get; set;}

        /// <summary>
        /// Plain text column. It is mapped in every full array with the leading-true overload in
        /// the insert and update arrays, and compared exactly in Equals.
        /// </summary>
        public string CodCaricaUnico {get; set;}

        /// <summary>
        /// Key column. WhereMappings pairs it with Sub, while DeleteMappingsAll and
        /// WhereCodDittaMappings use it alone. DatiAnagraficiPrincipaliEquals copies it, together
        /// with Sub, into its response. It also appears in MappingsOnlyForAntiriciclaggio and
        /// GetCodDittaDescPagheMappings.
        /// </summary>
        public string CodDitta {get; set;}

        /// <summary>
        /// Separate code column with no link to CodDitta in this class. It takes no part in any
        /// filter array, only in the full read, insert and update lists, and is compared exactly in
        /// Equals.
        /// </summary>
        public string CodDittaPagheWeb {get; set;}

        /// <summary>
        /// Compared and hashed as exact text. In Equals, null, empty and "0" all count as the same
        /// value. It is one of the twelve columns of MappingsOnlyForAntiriciclaggio.
        /// </summary>
        public string CodFisc {get; set;}

        /// <summary>
        /// Integer compared with == and XORed into the hash. It is independent of the text Regione,
        /// which is compared without case, so the two can disagree without any check here.
        /// </summary>
        public int CodRegione {get; set;}

        public string CodStato {get; set;}

        /// <summary>
        /// Compared and hashed independently of CodStato. Two records whose CodStato matches but
        /// whose CodStato_Desc text differs therefore compare unequal, and no case folding applies
        /// to it.
        /// </summary>
        public string CodStato_Desc {get; set;}

        /// <summary>
        /// Boolean compared with == and hashed through bool.GetHashCode, which gives 1 for true and
        /// 0 for false. CompletaNew is a separate enum that takes no part in Equals or the hash.
        /// </summary>
        public bool Completa {get; set;}

        /// <summary>
        /// Its mapping ends with false in InsertMapping and UpdateMappings1 but with true in
        /// DefaultMappings. What that last argument controls is decided inside
        /// PropertyColumnMapping, so keep the difference in mind when copying entries between
        /// arrays.
        /// </summary>
        public DateTime Dal {get; set;}

        /// <summary>
        /// One of the DateTime columns that InsertMapping and UpdateMappings1 list with the
        /// four-argument overload, not with a leading true. IntermediarioPredefinito and
        /// UserIntermediarioPred are separate columns that are mapped and compared on their own.
        /// </summary>
        public DateTime DataIntermediarioPred {get; set;}

        /// <summary>
        /// Compared through CommonFunction.DateTimeEquals. In the hash, a value at or before
        /// GB_MinDate collapses to GB_MinDate's hash like every other DateTime field.
        /// </summary>
        public DateTime DataNasc {get; set;}

        /// <summary>
        /// Exact-text column. It is compared with IsStringEqual and hashed as 0 when null or empty,
        /// so a value of "0" equals an absent one in Equals but hashes differently from it.
        /// </summary>
        public string Denominazione {get; set;}

        /// <summary>
        /// First of the DF_ address group. The LE_ and Res_ groups repeat the same eleven columns.
        /// Within each group only the city and region names ignore case in Equals, and every other
        /// part is compared as exact text.
        /// </summary>
        public string DF_CAP {get; set;}

        public string DF_Citta {get; set;}

        public string DF_CodCom {get; set;}

        public string DF_CodIstat {get; set;}

        /// <summary>
        /// Integer compared with == and XORed into the hash. It sits beside the text DF_Regione,
        /// which Equals compares without case.
        /// </summary>
        public int DF_CodReg {get; set;}

        public string DF_Frazione {get; set;}

        public string DF_NumCivico {get; set;}

        public string DF_Prov {get; set;}

        public string DF_Regione {get; set;}

        public string DF_Tipologia {get; set;}

        public string DF_Via {get; set;}

        /// <summary>
        /// Exact-text column. It is listed in every full array and hashed as 0 when null or empty.
        /// </summary>
        public string Email {get; set;}

        public string Fax {get; set;}

        public string Firm_CAP {get; set;}

        /// <summary>
        /// This Firm_ field is compared and hashed like the others, but MappingsSetFirmatario
        /// leaves it out. Firm_CodFiscEstero, Firm_DataNomina, Firm_CodCom, Firm_Codice and
        /// Firm_Provenienza are left out of that array too, so a write driven by it does not carry
        /// them.
        /// </summary>
        public string Firm_CFSocietaEnte {get; set;}

        public string Firm_Citta {get; set;}

        public string Firm_CodFisc {get; set;}

        /// <summary>
        /// Boolean declared with typeof(bool) in every array that lists it. It is compared with ==
        /// and hashed through bool.GetHashCode.
        /// </summary>
        public bool Firm_CodFiscEstero {get; set;}

        public string Firm_Cognome {get; set;}

        public string Firm_ComNasc {get; set;}

        /// <summary>
        /// In InsertMapping and both update arrays, the DateTime columns use the four-argument
        /// overload rather than a leading true. The exceptions are Esercizio_Dal, Esercizio_Al and
        /// Term_App_Data. This field is also the only four-argument entry in MappingsSetFirmatario.
        /// </summary>
        public DateTime Firm_DataNasc {get; set;}

        public DateTime Firm_DataNomina {get; set;}

        public string Firm_EsteroCodStato {get; set;}

        public string Firm_EsteroCodStatoDesc {get; set;}

        public string Firm_EsteroCodFisc {get; set;}

        public string Firm_EsteroIndirizzo {get; set;}

        public string Firm_EsteroLocalita {get; set;}

        public string Firm_EsteroStatoProvContea {get; set;}

        public string Firm_Fax {get; set;}

        public string Firm_Nome {get; set;}

        public string Firm_Prov {get; set;}

        public string Firm_ProvNasc {get; set;}

        public int Firm_Regione {get; set;}

        /// <summary>
        /// Equals compares it as exact text, but GetHashCode uppercases it before hashing, and
        /// Firm_RegNasc_Desc is treated the same way. Values that Equals accepts still hash alike,
        /// because equal text uppercases to equal text.
        /// </summary>
        public string Firm_Regione_Desc {get; set;}

        public int Firm_RegNasc {get; set;}

        public string Firm_RegNasc_Desc {get; set;}

        /// <summary>
        /// Integer compared with == and XORed into the hash. Firm_Sesso_Desc is compared and hashed
        /// separately as exact text.
        /// </summary>
        public int Firm_Sesso {get; set;}

        public string Firm_Sesso_Desc {get; set;}

        public string Firm_Telefono {get; set;}

        public string Firm_Via {get; set;}

        /// <summary>
        /// Read through DefaultMappings and the only column of WhereIdSqlMappings. InsertMapping
        /// and both update arrays leave it out, so neither writes it. It does take part in Equals
        /// and GetHashCode, so two copies of the same data that differ only in IdSql compare
        /// unequal.
        /// </summary>
        public int IdSql {get; set;}

        /// <summary>
        /// Integer mapped in every full array and compared with ==. DataIntermediarioPred and
        /// UserIntermediarioPred are separate columns with no consistency check between them here.
        /// </summary>
        public int IntermediarioPredefinito {get; set;}

        public string Iscr_Albo {get; set;}

        /// <summary>
        /// Unlike Iscr_CCIAA_Del, it is compared and hashed as plain text. Two differently
        /// formatted texts never match here, even if they denote the same thing.
        /// </summary>
        public string Iscr_Albo_Del {get; set;}

        public string Iscr_Albo_Numero {get; set;}

        /// <summary>
        /// Mapped in every full array and printed by ToString, but neither Equals nor GetHashCode
        /// reads it. Records differing only here are equal.
        /// </summary>
        public string Iscr_AppartGruppo {get; set;}

        public string Iscr_Cassa {get; set;}

        /// <summary>
        /// Compared with double.Equals, under which NaN matches NaN and 0.0 matches -0.0. There is
        /// no tolerance, so a computed 0.1 + 0.2 does not equal a stored 0.3. Iscr_GestSep_Aliq and
        /// the two XBRL_AzProprie amounts behave alike.
        /// </summary>
        public double Iscr_Cassa_Aliq {get; set;}

        public DateTime Iscr_Cassa_Dal {get; set;}

        /// <summary>
        /// The property and the column name both contain the accented letter, so every mapping
        /// string must spell it identically. It is compared as exact text, without the case folding
        /// that Citta gets.
        /// </summary>
        public string Iscr_CCIAA_Città {get; set;}

        /// <summary>
        /// Text compared as a date. Equals uses IsStringDateTimeEquals and GetHashCode uses
        /// GetDateTimeHashCodeFromString, so two strings that DateTime.TryParse reads as the same
        /// instant match and hash alike. Parsing follows the current culture, so a text can parse
        /// differently on machines with other regional settings.
        /// </summary>
        public string Iscr_CCIAA_Del {get; set;}

        public string Iscr_CCIAA_Numero {get; set;}

        /// <summary>
        /// Exact-text column mapped in every full array and compared with IsStringEqual, so null,
        /// empty and "0" are interchangeable in Equals.
        /// </summary>
        public string Iscr_CodAlboCooperative {get; set;}

        public string Iscr_CodSedeInps {get; set;}

        public string Iscr_DenomSocCapogrup {get; set;}

        public string Iscr_DescrSedeInps {get; set;}

        /// <summary>
        /// Double compared with double.Equals and hashed with double.GetHashCode. It is paired in
        /// the mappings with Iscr_GestSep_Dal and the boolean Iscr_GestSep_Inps, each compared on
        /// its own.
        /// </summary>
        public double Iscr_GestSep_Aliq {get; set;}

        public DateTime Iscr_GestSep_Dal {get; set;}

        public bool Iscr_GestSep_Inps {get; set;}

        public string Iscr_PaeseCapogrup {get; set;}

        /// <summary>
        /// Boolean mapped in every full array, compared with == and hashed through
        /// bool.GetHashCode.
        /// </summary>
        public bool Iscr_Salvate_Perc {get; set;}

        public string Iscr_SezioneAlboCooperative {get; set;}

        public string LE_CAP {get; set;}

        public string LE_Citta {get; set;}

        public string LE_CodCom {get; set;}

        public string LE_CodIstat {get; set;}

        public int LE_CodReg {get; set;}

        public string LE_Frazione {get; set;}

        public string LE_NumCivico {get; set;}

        public string LE_Prov {get; set;}

        public string LE_Regione {get; set;}

        public string LE_Tipologia {get; set;}

        public string LE_Via {get; set;}

        public string ModOperativaItalia {get; set;}

        /// <summary>
        /// Appears in MappingsOnlyForAntiriciclaggio and GetCodDittaDescPagheMappings next to
        /// RagSoc. It is compared as exact text, so a difference in case alone makes two records
        /// unequal.
        /// </summary>
        public string Nome {get; set;}

        public string Note {get; set;}

        public string NoteContatti {get; set;}
                
        /// <summary>
        /// Inserted, updated, compared and hashed like any text column. Only ToString masks it,
        /// printing **** when it has content and nothing when it is null or empty.
        /// </summary>
        public string PasswordTs {get; set;}

        /// <summary>
        /// Obsolete is an attribute, so each C# reference to PathLogo raises a build warning. The
        /// mapping arrays name it by string, so they still read, insert and update the column, and
        /// Equals and GetHashCode include it.
        /// </summary>
        [Obsolete("Per la nuova anagrafica ditte utilizzare la property dentro la classe CodAttDitte")]
        public string PathLogo { get; set; }

        public string PDL {get; set;}

        public string PEC {get; set;}

        /// <summary>
        /// Treated like PasswordTs: stored, compared and hashed as plain text, and masked only in
        /// ToString.
        /// </summary>
        public string PinCodeTs {get; set;}

        /// <summary>
        /// Exact-text column shared with MappingsOnlyForAntiriciclaggio. PIva_Vies,
        /// PIva_DataAttribuzione and PIva_DataCessazione are mapped beside it but checked
        /// independently.
        /// </summary>
        public string PIVA {get; set;}

        /// <summary>
        /// Besides the full arrays, SetEsercizioUltrannualeMappings writes it together with the
        /// Esercizio fields. It is the only column in that array outside the Esercizio group.
        /// </summary>
        public DateTime PIva_DataAttribuzione {get; set;}

        public DateTime PIva_DataCessazione {get; set;}

        public string Prov {get; set;}

        /// <summary>
        /// Exact-text column used in MappingsOnlyForAntiriciclaggio and
        /// GetCodDittaDescPagheMappings. It is compared with IsStringEqual and hashed as 0 when
        /// null or empty.
        /// </summary>
        public string RagSoc {get; set;}

        public string RE_Citta {get; set;}

        public string RE_CodFisc {get; set;}

        public string RE_CodStato {get; set;}

        /// <summary>
        /// Integer compared with == and XORed into the hash. RE_Nazionalita_Desc is compared and
        /// hashed separately as exact text.
        /// </summary>
        public int RE_Nazionalita {get; set;}

        public string RE_Nazionalita_Desc {get; set;}

        public string RE_Prov {get; set;}

        public string RE_Stato {get; set;}

        public string RE_Via {get; set;}

        /// <summary>
        /// Compared without case in Equals and uppercased before hashing, like the city fields.
        /// CodRegione, the integer beside it, is compared as is.
        /// </summary>
        public string Regione {get; set;}

        /// <summary>
        /// First of the Res_ group. Together with Res_Citta, Res_Prov, Res_Tipologia, Res_Via,
        /// Res_NumCivico and Res_Frazione it also makes up the address part of
        /// MappingsOnlyForAntiriciclaggio.
        /// </summary>
        public string Res_CAP {get; set;}

        public string Res_Citta {get; set;}

        public string Res_CodCom {get; set;}

        public string Res_CodIstat {get; set;}

        public int Res_CodReg {get; set;}

        public string Res_Frazione {get; set;}

        public string Res_NumCivico {get; set;}

        public string Res_Prov {get; set;}

        public string Res_Regione {get; set;}

        public string Res_Tipologia {get; set;}

        public string Res_Via {get; set;}

        public int Sesso {get; set;}

        public string Sesso_Desc {get; set;}

        /// <summary>
        /// Virtual, so a subclass may override it, though Equals(object) never equates instances of
        /// different runtime types. GetHashCode treats "0" like null or empty here, which matches
        /// IsStringEqual counting "0" equal to an empty value.
        /// </summary>
        public virtual string Situazione {get; set;}

        public string Situazione_Desc {get; set;}

        public string StatoCiv {get; set;}

        public string Statociv_Desc {get; set;}

        /// <summary>
        /// Boolean that MappingsWhereFirmatario lists with Firm_Codice and Firm_Provenienza. It
        /// also takes part in Equals and the hash.
        /// </summary>
        public bool Stor {get; set;}

        /// <summary>
        /// Integer paired with CodDitta in WhereMappings, and DatiAnagraficiPrincipaliEquals
        /// reports it in its response. DeleteMappingsAll and WhereCodDittaMappings omit it and
        /// filter on CodDitta alone.
        /// </summary>
        public int Sub {get; set;}

        public string Telefono {get; set;}

        public string Telefono2 {get; set;}

        /// <summary>
        /// Exact-text column; TipoSoc_Desc is compared and hashed separately, so a code and its
        /// description text must both match for equality.
        /// </summary>
        public string TipoSoc {get; set;}

        public string TipoSoc_Desc {get; set;}

        /// <summary>
        /// Integer mapped in every full array and compared with ==. Two records with identical data
        /// but a different value here compare unequal.
        /// </summary>
        public int TotRegistrazioniPNota {get; set;}

        public string UserIntermediarioPred {get; set;}

        /// <summary>
        /// Printed in clear by ToString, unlike PasswordTs and PinCodeTs. It is compared and hashed
        /// as exact text.
        /// </summary>
        public string UsernameTs {get; set;}

        /// <summary>
        /// Double compared with double.Equals, so there is no rounding tolerance, and hashed with
        /// double.GetHashCode.
        /// </summary>
        public double XBRL_AzProprieAttivoCirc {get; set;}

        public double XBRL_AzProprieImmobilizz {get; set;}

        public string XBRL_DenominazioneDirezione {get; set;}

        public string XBRL_SocietaConSocioUnico {get; set;}

        public string XBRL_SocietaLiquidazione {get; set;}

        public string XBRL_SottopostaAltruiAttivita {get; set;}

        /// <summary>
        /// SetDateRapportoMappings writes it together with DataFineRapportoCliente. Both also
        /// appear in the full arrays with the four-argument overload.
        /// </summary>
        public System.DateTime DataInizioRapportoCliente { get; set; }

        public System.DateTime DataFineRapportoCliente { get; set; }
       
        /// <summary>
        /// Enum stored in an int column. GetHashCode casts it to int. ToString prints the member
        /// name, or the number when no member has that value.
        /// </summary>
        public TipologiaAnagrafica TipologiaAnagrafica {get; set;}

        public bool PIva_Vies { get; set; }

        /// <summary>
        /// Exact-text column. CamComm_ProvSedeDesc beside it is compared without case, but this one
        /// is compared exactly.
        /// </summary>
        public string CamComm_ProvSede { get; set; }

        public string CamComm_ProvSedeDesc { get; set; }

        public string CamComm_NumReaSez { get; set; }

        public DateTime CamComm_DataCost { get; set; }

        public DateTime CamComm_DataCanc { get; set; }

        /// <summary>
        /// Boolean compared with ==. The two dates that follow it, CamComm_IscrImprArtDataIscr and
        /// CamComm_IscrImprArtDataCanc, are compared through CommonFunction.DateTimeEquals
        /// regardless of this flag.
        /// </summary>
        public bool CamComm_IscrImprArt { get; set; }

        public DateTime CamComm_IscrImprArtDataIscr { get; set; }

        public DateTime CamComm_IscrImprArtDataCanc { get; set; }

        /// <summary>
        /// Exact-text column. Like the other Inps_ text fields, it is mapped with the leading-true
        /// overload in insert and update, while the Inps_ dates use the four-argument one.
        /// </summary>
        public string Inps_MatrAz { get; set; }

        public string Inps_SezIscr { get; set; }

        public DateTime Inps_DataIscr { get; set; }

        public DateTime Inps_DataCanc { get; set; }

        public string Inps_GestSep { get; set; }

        public DateTime Inps_GestSepDataCanc { get; set; }

        public string Paese_Capogruppo { get; set; }

        /// <summary>
        /// DateTime compared through CommonFunction.DateTimeEquals and hashed with the GB_MinDate
        /// collapse.
        /// </summary>
        public DateTime TermineStatApprovazioneBil { get; set; }

        public string SitoWeb { get; set; }

        /// <summary>
        /// Compared and hashed. CodDittaConiugeDesc below is compared in Equals but left out of the
        /// hash, and equal objects still get equal hashes because a hash may ignore fields that
        /// Equals checks.
        /// </summary>
        public string CodDittaConiuge { get; set; }
        
        public string CodDittaConiugeDesc { get; set; }

        /// <summary>
        /// Together with NoteStoricizzazione it forms UpdateStoricizzazioneMappings. Both are
        /// compared in Equals but not hashed.
        /// </summary>
        public bool VariazioneResidenza { get; set; }

        public string NoteStoricizzazione { get; set; }
       
        /// <summary>
        /// Enum mapped as an int column in the full arrays. ToString prints it, but Equals and
        /// GetHashCode skip it, unlike the boolean Completa.
        /// </summary>
        public GalmeTor.Evo.Common.Model.Anagrafica.AnagraficaExt.CompletaNew CompletaNew { get; set; }

        public string Firm_CodCom { get; set; }
        
        /// <summary>
        /// With Firm_Provenienza and Stor it makes up MappingsWhereFirmatario. None of the three is
        /// in MappingsSetFirmatario, so the filter columns and the written columns stay disjoint.
        /// </summary>
        public string Firm_Codice { get; set; }

        /// <summary>
        /// Enum stored as int. Equals compares it with == and GetHashCode casts it to int.
        /// </summary>
        public GalmeTor.Evo.Common.Model.Anagrafica.AnagraficaExt.Provenienza Firm_Provenienza { get; set; }

        /// <summary>
        /// Exact-text column compared and hashed. Inps_GestSepSedeDesc is compared and hashed as
        /// separate exact text.
        /// </summary>
        public string Inps_GestSepSede { get; set; }

        public string Inps_GestSepSedeDesc { get; set; }

        public string CamComm_NumIscrImprArt { get; set; }

        public string Iscr_IVS_AttivitaParticolari { get; set; }

        /// <summary>
        /// Enum stored as int and compared with Equals, which matches on type and underlying value.
        /// SetEsercizioMappings and SetEsercizioUltrannualeMappings write it together with
        /// Esercizio_Dal and Esercizio_Al.
        /// </summary>
        public GalmeTor.Evo.Common.Model.Anagrafica.AnagraficaExt.TipologiaEsercizio TipologiaEsercizio { get; set; }

        /// <summary>
        /// Esercizio_Anno falls back to the year of this date when Esercizio_Al is not 31 December.
        /// It yields 0 instead when this date is not later than GB_MINDATE_WO_HOUR.
        /// </summary>
        public DateTime Esercizio_Dal { get; set; }

        /// <summary>
        /// When it falls on 31 December, its year becomes Esercizio_Anno regardless of
        /// Esercizio_Dal.
        /// </summary>
        public DateTime Esercizio_Al { get; set; }

        /// <summary>
        /// Virtual like Term_App_180 and Term_App_Altro. Equals compares the three with int.Equals,
        /// and GetHashCode XORs them in unchanged.
        /// </summary>
        public virtual int Term_App_120 { get; set; }

        public virtual int Term_App_180 { get; set; }

        public virtual int Term_App_Altro { get; set; }

        public DateTime Term_App_Data { get; set; }

        #endregion

        /// <summary>
        /// Static and expression-bodied, so each read returns the same literal without needing an
        /// instance. Being static, it cannot be overridden by a subclass.
        /// </summary>
        public static string TableName => "Anagrafica";

        #region static
        /// <summary>
        /// Lists every mapped column, including IdSql and the obsolete PathLogo, but not the
        /// get-only Esercizio_Anno. Each entry passes two identical name strings, a type and a
        /// trailing flag, and entries from CodDittaConiuge to Term_App_Data use the overload with a
        /// leading true. Nothing ties these strings to the properties at compile time, so renaming
        /// a property means editing its string here and in every other array.
        /// </summary>
        public static readonly PropertyColumnMapping[] DefaultMappings =
           new PropertyColumnMapping[]{                
                new PropertyColumnMapping ("Al", "Al", typeof(System.DateTime), true),   
                new PropertyColumnMapping ("AnnoPrimaPresentazione", "AnnoPrimaPresentazione", typeof(int), true),   
                new PropertyColumnMapping ("AnnoPrimaPresentazione_Coniuge", "AnnoPrimaPresentazione_Coniuge", typeof(int), true),   
                new PropertyColumnMapping ("Archiviata", "Archiviata", typeof(System.Boolean), true),   
                new PropertyColumnMapping ("Cellulare", "Cellulare", typeof(string), true),   
                new PropertyColumnMapping ("Citta", "Citta", typeof(string), true),   
                new PropertyColumnMapping ("CodCaricaUnico", "CodCaricaUnico", typeof(string), true),   
                new PropertyColumnMapping ("CodDitta", "CodDitta", typeof(string), true),   
                new PropertyColumnMapping ("CodDittaPagheWeb", "CodDittaPagheWeb", typeof(string), true),   
                new PropertyColumnMapping ("CodFisc", "CodFisc", typeof(string), true),   
                new PropertyColumnMapping ("CodRegione", "CodRegione", typeof(int), true),   
                new PropertyColumnMapping ("CodStato", "CodStato", typeof(string), true),   
                new PropertyColumnMapping ("CodStato_Desc", "CodStato_Desc", typeof(string), true),   
                new PropertyColumnMapping ("Completa", "Completa", typeof(System.Boolean), true),   
                new PropertyColumnMapping ("Dal", "Dal", typeof(System.DateTime), true),   
                new PropertyColumnMapping ("DataIntermediarioPred", "DataIntermediarioPred", typeof(System.DateTime), true),   
                new PropertyColumnMapping ("DataNasc", "DataNasc", typeof(System.DateTime), true),   
                new PropertyColumnMapping ("Denominazione", "Denominazione", typeof(string), true),   
                new PropertyColumnMapping ("DF_CAP", "DF_CAP", typeof(string), true),   
                new PropertyColumnMapping ("DF_Citta", "DF_Citta", typeof(string), true),   
                new PropertyColumnMapping ("DF_CodCom", "DF_CodCom", typeof(string), true),   
                new PropertyColumnMapping ("DF_CodIstat", "DF_CodIstat", typeof(string), true),   
                new PropertyColumnMapping ("DF_CodReg", "DF_CodReg", typeof(int), true),   
                new PropertyColumnMapping ("DF_Frazione", "DF_Frazione", typeof(string), true),   
                new PropertyColumnMapping ("DF_NumCivico", "DF_NumCivico", typeof(string), true),   
                new PropertyColumnMapping ("DF_Prov", "DF_Prov", typeof(string), true),   
                new PropertyColumnMapping ("DF_Regione", "DF_Regione", typeof(string), true),   
                new PropertyColumnMapping ("DF_Tipologia", "DF_Tipologia", typeof(string), true),   
                new PropertyColumnMapping ("DF_Via", "DF_Via", typeof(string), true),   
                new PropertyColumnMapping ("Email", "Email", typeof(string), true),   
                new PropertyColumnMapping ("Fax", "Fax", typeof(string), true),   
                new PropertyColumnMapping ("Firm_CAP", "Firm_CAP", typeof(string), true),   
                new PropertyColumnMapping ("Firm_CFSocietaEnte", "Firm_CFSocietaEnte", typeof(string), true),   
                new PropertyColumnMapping ("Firm_Citta", "Firm_Citta", typeof(string), true),   
                new PropertyColumnMapping ("Firm_CodFisc", "Firm_CodFisc", typeof(string), true),   
                new PropertyColumnMapping ("Firm_CodFiscEstero", "Firm_CodFiscEstero", typeof(bool), true),   
                new PropertyColumnMapping ("Firm_Cognome", "Firm_Cognome", typeof(string), true),   
                new PropertyColumnMapping ("Firm_ComNasc", "Firm_ComNasc", typeof(string), true),   
                new PropertyColumnMapping ("Firm_DataNasc", "Firm_DataNasc", typeof(System.DateTime), true),   
                new PropertyColumnMapping ("Firm_DataNomina", "Firm_DataNomina", typeof(System.DateTime), true),   
                new PropertyColumnMapping ("Firm_EsteroCodStato", "Firm_EsteroCodStato", typeof(string), true),   
                new PropertyColumnMapping ("Firm_EsteroCodStatoDesc", "Firm_EsteroCodStatoDesc", typeof(string), true),   
                new PropertyColumnMapping ("Firm_EsteroCodFisc", "Firm_EsteroCodFisc", typeof(string), true),   
                new PropertyColumnMapping ("Firm_EsteroIndirizzo", "Firm_EsteroIndirizzo", typeof(string), true),   
                new PropertyColumnMapping ("Firm_EsteroLocalita", "Firm_EsteroLocalita", typeof(string), true),   
                new PropertyColumnMapping ("Firm_EsteroStatoProvContea", "Firm_EsteroStatoProvContea", typeof(string), true),   
                new PropertyColumnMapping ("Firm_Fax", "Firm_Fax", typeof(string), true),   
                new PropertyColumnMapping ("Firm_Nome", "Firm_Nome", typeof(string), true),   
                new PropertyColumnMapping ("Firm_Prov", "Firm_Prov", typeof(string), true),   
                new PropertyColumnMapping ("Firm_ProvNasc", "Firm_ProvNasc", typeof(string), true),   
                new PropertyColumnMapping ("Firm_Regione", "Firm_Regione", typeof(int), true),   
                new PropertyColumnMapping ("Firm_Regione_Desc", "Firm_Regione_Desc", typeof(string), true),   
                new PropertyColumnMapping ("Firm_RegNasc", "Firm_RegNasc", typeof(int), true),   
                new PropertyColumnMapping ("Firm_RegNasc_Desc", "Firm_RegNasc_Desc", typeof(string), true),   
                new PropertyColumnMapping ("Firm_Sesso", "Firm_Sesso", typeof(int), true),   
                new PropertyColumnMapping ("Firm_Sesso_Desc", "Firm_Sesso_Desc", typeof(string), true),   
                new PropertyColumnMapping ("Firm_Telefono", "Firm_Telefono", typeof(string), true),   
                new PropertyColumnMapping ("Firm_Via", "Firm_Via", typeof(string), true),   
                new PropertyColumnMapping ("IdSql", "IdSql", typeof(int), true),   
                new PropertyColumnMapping ("IntermediarioPredefinito", "IntermediarioPredefinito", typeof(int), true),   
                new PropertyColumnMapping ("Iscr_Albo", "Iscr_Albo", typeof(string), true),   
                new PropertyColumnMapping ("Iscr_Albo_Del", "Iscr_Albo_Del", typeof(string), true),   
                new PropertyColumnMapping ("Iscr_Albo_Numero", "Iscr_Albo_Numero", typeof(string), true),   
                new PropertyColumnMapping ("Iscr_AppartGruppo", "Iscr_AppartGruppo", typeof(string), true),   
                new PropertyColumnMapping ("Iscr_Cassa", "Iscr_Cassa", typeof(string), true),   
                new PropertyColumnMapping ("Iscr_Cassa_Aliq", "Iscr_Cassa_Aliq", typeof(double), true),   
                new PropertyColumnMapping ("Iscr_Cassa_Dal", "Iscr_Cassa_Dal", typeof(System.DateTime), true),   
                new PropertyColumnMapping ("Iscr_CCIAA_Città", "Iscr_CCIAA_Città", typeof(string), true),   
                new PropertyColumnMapping ("Iscr_CCIAA_Del", "Iscr_CCIAA_Del", typeof(string), true),   
                new PropertyColumnMapping ("Iscr_CCIAA_Numero", "Iscr_CCIAA_Numero", typeof(string), true),   
                new PropertyColumnMapping ("Iscr_CodAlboCooperative", "Iscr_CodAlboCooperative", typeof(string), true),   
                new PropertyColumnMapping ("Iscr_CodSedeInps", "Iscr_CodSedeInps", typeof(string), true),   
                new PropertyColumnMapping ("Iscr_DenomSocCapogrup", "Iscr_DenomSocCapogrup", typeof(string), true),   
                new PropertyColumnMapping ("Iscr_DescrSedeInps", "Iscr_DescrSedeInps", typeof(string), true),   
                new PropertyColumnMapping ("Iscr_GestSep_Aliq", "Iscr_GestSep_Aliq", typeof(double), true),   
                new PropertyColumnMapping ("Iscr_GestSep_Dal", "Iscr_GestSep_Dal", typeof(System.DateTime), true),   
                new PropertyColumnMapping ("Iscr_GestSep_Inps", "Iscr_GestSep_Inps", typeof(System.Boolean), true),   
                new PropertyColumnMapping ("Iscr_PaeseCapogrup", "Iscr_PaeseCapogrup", typeof(string), true),   
                new PropertyColumnMapping ("Iscr_Salvate_Perc", "Iscr_Salvate_Perc", typeof(System.Boolean), true),   
                new PropertyColumnMapping ("Iscr_SezioneAlboCooperative", "Iscr_SezioneAlboCooperative", typeof(string), true),   
                new PropertyColumnMapping ("LE_CAP", "LE_CAP", typeof(string), true),   
                new PropertyColumnMapping ("LE_Citta", "LE_Citta", typeof(string), true),   
                new PropertyColumnMapping ("LE_CodCom", "LE_CodCom", typeof(string), true),   
                new PropertyColumnMapping ("LE_CodIstat", "LE_CodIstat", typeof(string), true),   
                new PropertyColumnMapping ("LE_CodReg", "LE_CodReg", typeof(int), true),   
                new PropertyColumnMapping ("LE_Frazione", "LE_Frazione", typeof(string), true),   
                new PropertyColumnMapping ("LE_NumCivico", "LE_NumCivico", typeof(string), true),   
                new PropertyColumnMapping ("LE_Prov", "LE_Prov", typeof(string), true),   
                new PropertyColumnMapping ("LE_Regione", "LE_Regione", typeof(string), true),   
                new PropertyColumnMapping ("LE_Tipologia", "LE_Tipologia", typeof(string), true),   
                new PropertyColumnMapping ("LE_Via", "LE_Via", typeof(string), true),   
                new PropertyColumnMapping ("ModOperativaItalia", "ModOperativaItalia", typeof(string), true),   
                new PropertyColumnMapping ("Nome", "Nome", typeof(string), true), 
                new PropertyColumnMapping ("Note", "Note", typeof(string), true),
                new PropertyColumnMapping ("NoteContatti", "NoteContatti", typeof(string), true),   
                new PropertyColumnMapping ("PasswordTs", "PasswordTs", typeof(string), true),   
                new PropertyColumnMapping ("PathLogo", "PathLogo", typeof(string), true),   
                new PropertyColumnMapping ("PDL", "PDL", typeof(string), true),   
                new PropertyColumnMapping ("PEC", "PEC", typeof(string), true),   
                new PropertyColumnMapping ("PinCodeTs", "PinCodeTs", typeof(string), true),   
                new PropertyColumnMapping ("PIVA", "PIVA", typeof(string), true),   
                new PropertyColumnMapping ("PIva_DataAttribuzione", "PIva_DataAttribuzione", typeof(System.DateTime), true),   
                new PropertyColumnMapping ("PIva_DataCessazione", "PIva_DataCessazione", typeof(System.DateTime), true),   
                new PropertyColumnMapping ("Prov", "Prov", typeof(string), true),   
                new PropertyColumnMapping ("RagSoc", "RagSoc", typeof(string), true),   
                new PropertyColumnMapping ("RE_Citta", "RE_Citta", typeof(string), true),   
                new PropertyColumnMapping ("RE_CodFisc", "RE_CodFisc", typeof(string), true),   
                new PropertyColumnMapping ("RE_CodStato", "RE_CodStato", typeof(string), true),   
                new PropertyColumnMapping ("RE_Nazionalita", "RE_Nazionalita", typeof(int), true),   
                new PropertyColumnMapping ("RE_Nazionalita_Desc", "RE_Nazionalita_Desc", typeof(string), true),   
                new PropertyColumnMapping ("RE_Prov", "RE_Prov", typeof(string), true),   
                new PropertyColumnMapping ("RE_Stato", "RE_Stato", typeof(string), true),   
                new PropertyColumnMapping ("RE_Via", "RE_Via", typeof(string), true),   
                new PropertyColumnMapping ("Regione", "Regione", typeof(string), true),   
                new PropertyColumnMapping ("Res_CAP", "Res_CAP", typeof(string), true),   
                new PropertyColumnMapping ("Res_Citta", "Res_Citta", typeof(string), true),   
                new PropertyColumnMapping ("Res_CodCom", "Res_CodCom", typeof(string), true),   
                new PropertyColumnMapping ("Res_CodIstat", "Res_CodIstat", typeof(string), true),   
                new PropertyColumnMapping ("Res_CodReg", "Res_CodReg", typeof(int), true),   
                new PropertyColumnMapping ("Res_Frazione", "Res_Frazione", typeof(string), true),   
                new PropertyColumnMapping ("Res_NumCivico", "Res_NumCivico", typeof(string), true),   
                new PropertyColumnMapping ("Res_Prov", "Res_Prov", typeof(string), true),   
                new PropertyColumnMapping ("Res_Regione", "Res_Regione", typeof(string), true),   
                new PropertyColumnMapping ("Res_Tipologia", "Res_Tipologia", typeof(string), true),   
                new PropertyColumnMapping ("Res_Via", "Res_Via", typeof(string), true),   
                new PropertyColumnMapping ("Sesso", "Sesso", typeof(int), true),   
                new PropertyColumnMapping ("Sesso_Desc", "Sesso_Desc", typeof(string), true),   
                new PropertyColumnMapping ("Situazione", "Situazione", typeof(string), true),   
                new PropertyColumnMapping ("Situazione_Desc", "Situazione_Desc", typeof(string), true),   
                new PropertyColumnMapping ("StatoCiv", "StatoCiv", typeof(string), true),   
                new PropertyColumnMapping ("Statociv_Desc", "Statociv_Desc", typeof(string), true),   
                new PropertyColumnMapping ("Stor", "Stor", typeof(System.Boolean), true),   
                new PropertyColumnMapping ("Sub", "Sub", typeof(int), true),   
                new PropertyColumnMapping ("Telefono", "Telefono", typeof(string), true),   
                new PropertyColumnMapping ("Telefono2", "Telefono2", typeof(string), true),   
                new PropertyColumnMapping ("TipoSoc", "TipoSoc", typeof(string), true),   
                new PropertyColumnMapping ("TipoSoc_Desc", "TipoSoc_Desc", typeof(string), true),   
                new PropertyColumnMapping ("TotRegistrazioniPNota", "TotRegistrazioniPNota", typeof(int), true),   
                new PropertyColumnMapping ("UserIntermediarioPred", "UserIntermediarioPred", typeof(string), true),   
                new PropertyColumnMapping ("UsernameTs", "UsernameTs", typeof(string), true),   
                new PropertyColumnMapping ("XBRL_AzProprieAttivoCirc", "XBRL_AzProprieAttivoCirc", typeof(double), true),   
                new PropertyColumnMapping ("XBRL_AzProprieImmobilizz", "XBRL_AzProprieImmobilizz", typeof(double), true),   
                new PropertyColumnMapping ("XBRL_DenominazioneDirezione", "XBRL_DenominazioneDirezione", typeof(string), true),   
                new PropertyColumnMapping ("XBRL_SocietaConSocioUnico", "XBRL_SocietaConSocioUnico", typeof(string), true),   
                new PropertyColumnMapping ("XBRL_SocietaLiquidazione", "XBRL_SocietaLiquidazione", typeof(string), true),   
                new PropertyColumnMapping ("XBRL_SottopostaAltruiAttivita", "XBRL_SottopostaAltruiAttivita", typeof(string), true),   
                new PropertyColumnMapping ("TipologiaAnagrafica", "TipologiaAnagrafica", typeof(int), true),   
                new PropertyColumnMapping ("PIva_Vies", "PIva_Vies", typeof(bool), true),   
                new PropertyColumnMapping ("CamComm_ProvSede", "CamComm_ProvSede", typeof(string), true),   
                new PropertyColumnMapping ("CamComm_ProvSedeDesc", "CamComm_ProvSedeDesc", typeof(string), true),   
                new PropertyColumnMapping ("CamComm_NumReaSez", "CamComm_NumReaSez", typeof(string), true),   
                new PropertyColumnMapping ("CamComm_DataCost", "CamComm_DataCost", typeof(System.DateTime), true),   
                new PropertyColumnMapping ("CamComm_DataCanc", "CamComm_DataCanc", typeof(System.DateTime), true),   
                new PropertyColumnMapping ("CamComm_IscrImprArt", "CamComm_IscrImprArt", typeof(System.Boolean), true),   
                new PropertyColumnMapping ("CamComm_IscrImprArtDataIscr", "CamComm_IscrImprArtDataIscr", typeof(System.DateTime), true),   
                new PropertyColumnMapping ("CamComm_IscrImprArtDataCanc", "CamComm_IscrImprArtDataCanc", typeof(System.DateTime), true),   
                new PropertyColumnMapping ("Inps_MatrAz", "Inps_MatrAz", typeof(string), true),   
                new PropertyColumnMapping ("Inps_SezIscr", "Inps_SezIscr", typeof(string), true),   
                new PropertyColumnMapping ("Inps_DataIscr", "Inps_DataIscr", typeof(System.DateTime), true),   
                new PropertyColumnMapping ("Inps_DataCanc", "Inps_DataCanc", typeof(System.DateTime), true),   
                new PropertyColumnMapping ("Inps_GestSep", "Inps_GestSep", typeof(string), true),   
                new PropertyColumnMapping ("Inps_GestSepDataCanc", "Inps_GestSepDataCanc", typeof(System.DateTime), true),   
                new PropertyColumnMapping ("DataInizioRapportoCliente", "DataInizioRapportoCliente", typeof(System.DateTime), true),
                new PropertyColumnMapping ("DataFineRapportoCliente", "DataFineRapportoCliente", typeof(System.DateTime), true),
                new PropertyColumnMapping ("Paese_Capogruppo", "Paese_Capogruppo", typeof(string), true),   
                new PropertyColumnMapping ("TermineStatApprovazioneBil", "TermineStatApprovazioneBil", typeof(System.DateTime), true),   
                new PropertyColumnMapping ("SitoWeb", "SitoWeb", typeof(string), true),
                new PropertyColumnMapping (true, "CodDittaConiuge", "CodDittaConiuge", typeof(string), true),
                new PropertyColumnMapping (true, "CodDittaConiugeDesc", "CodDittaConiugeDesc", typeof(string), true),
                new PropertyColumnMapping (true, "VariazioneResidenza", "VariazioneResidenza", typeof(bool), true),
                new PropertyColumnMapping (true, "NoteStoricizzazione", "NoteStoricizzazione", typeof(string), true),
                new PropertyColumnMapping (true, "CompletaNew", "CompletaNew", typeof(int), true),
                new PropertyColumnMapping (true, "Firm_CodCom", "Firm_CodCom", typeof(string), true),
                new PropertyColumnMapping (true, "Firm_Codice", "Firm_Codice", typeof(string), true),
                new PropertyColumnMapping (true, "Firm_Provenienza", "Firm_Provenienza", typeof(int), true),
                new PropertyColumnMapping (true, "Inps_GestSepSede", "Inps_GestSepSede", typeof(string), true),
                new PropertyColumnMapping (true, "Inps_GestSepSedeDesc", "Inps_GestSepSedeDesc", typeof(string), true),
                new PropertyColumnMapping (true, "CamComm_NumIscrImprArt", "CamComm_NumIscrImprArt", typeof(string), true),
                new PropertyColumnMapping (true, "Iscr_IVS_AttivitaParticolari", "Iscr_IVS_AttivitaParticolari", typeof(string), true),
                new PropertyColumnMapping (true, "TipologiaEsercizio", "TipologiaEsercizio", typeof(int), true),
                new PropertyColumnMapping (true, "Esercizio_Dal", "Esercizio_Dal", typeof(System.DateTime), true),
                new PropertyColumnMapping (true, "Esercizio_Al", "Esercizio_Al", typeof(System.DateTime), true),
                new PropertyColumnMapping (true, "Term_App_120", "Term_App_120", typeof(int), true),
                new PropertyColumnMapping (true, "Term_App_180", "Term_App_180", typeof(int), true),
                new PropertyColumnMapping (true, "Term_App_Altro", "Term_App_Altro", typeof(int), true),
                new PropertyColumnMapping (true, "Term_App_Data", "Term_App_Data", typeof(System.DateTime), true),
                new PropertyColumnMapping ("ProfessionistaIscrittoIVS", "ProfessionistaIscrittoIVS", typeof(System.Boolean), true),   
                new PropertyColumnMapping ("AbilitaGestSepPFPIVAImpresa", "AbilitaGestSepPFPIVAImpresa", typeof(System.Boolean), true)};

        /// <summary>
        /// Holds the same columns as DefaultMappings minus IdSql, plus Esercizio_Anno. That value
        /// is computed from Esercizio_Al and Esercizio_Dal when read, so those dates must be set
        /// before the insert runs. Most entries use the leading-true overload. Most dates and the
        /// last two booleans use the four-argument one, and Dal ends with false.
        /// </summary>
        public static readonly PropertyColumnMapping[] InsertMapping =
           new PropertyColumnMapping[]{                
                new PropertyColumnMapping ("Al", "Al", typeof(System.DateTime), true),   
                new PropertyColumnMapping (true, "AnnoPrimaPresentazione", "AnnoPrimaPresentazione", typeof(int), true),   
                new PropertyColumnMapping (true, "AnnoPrimaPresentazione_Coniuge", "AnnoPrimaPresentazione_Coniuge", typeof(int), true),   
                new PropertyColumnMapping (true, "Archiviata", "Archiviata", typeof(System.Boolean), true),   
                new PropertyColumnMapping (true, "Cellulare", "Cellulare", typeof(string), true),   
                new PropertyColumnMapping (true, "Citta", "Citta", typeof(string), true),   
                new PropertyColumnMapping (true, "CodCaricaUnico", "CodCaricaUnico", typeof(string), true),   
                new PropertyColumnMapping (true, "CodDitta", "CodDitta", typeof(string), true),   
                new PropertyColumnMapping (true, "CodDittaPagheWeb", "CodDittaPagheWeb", typeof(string), true),   
                new PropertyColumnMapping (true, "CodFisc", "CodFisc", typeof(string), true),   
                new PropertyColumnMapping (true, "CodRegione", "CodRegione", typeof(int), true),   
                new PropertyColumnMapping (true, "CodStato", "CodStato", typeof(string), true),   
                new PropertyColumnMapping (true, "CodStato_Desc", "CodStato_Desc", typeof(string), true),   
                new PropertyColumnMapping (true, "Completa", "Completa", typeof(System.Boolean), true),   
                new PropertyColumnMapping ("Dal", "Dal", typeof(System.DateTime), false),   
                new PropertyColumnMapping ("DataIntermediarioPred", "DataIntermediarioPred", typeof(System.DateTime), true),   
                new PropertyColumnMapping ("DataNasc", "DataNasc", typeof(System.DateTime), true),   
                new PropertyColumnMapping (true, "Denominazione", "Denominazione", typeof(string), true),   
                new PropertyColumnMapping (true, "DF_CAP", "DF_CAP", typeof(string), true),   
                new PropertyColumnMapping (true, "DF_Citta", "DF_Citta", typeof(string), true),   
                new PropertyColumnMapping (true, "DF_CodCom", "DF_CodCom", typeof(string), true),   
                new PropertyColumnMapping (true, "DF_CodIstat", "DF_CodIstat", typeof(string), true),   
                new PropertyColumnMapping (true, "DF_CodReg", "DF_CodReg", typeof(int), true),   
                new PropertyColumnMapping (true, "DF_Frazione", "DF_Frazione", typeof(string), true),   
                new PropertyColumnMapping (true, "DF_NumCivico", "DF_NumCivico", typeof(string), true),   
                new PropertyColumnMapping (true, "DF_Prov", "DF_Prov", typeof(string), true),   
                new PropertyColumnMapping (true, "DF_Regione", "DF_Regione", typeof(string), true),   
                new PropertyColumnMapping (true, "DF_Tipologia", "DF_Tipologia", typeof(string), true),   
                new PropertyColumnMapping (true, "DF_Via", "DF_Via", typeof(string), true),   
                new PropertyColumnMapping (true, "Email", "Email", typeof(string), true),   
                new PropertyColumnMapping (true, "Fax", "Fax", typeof(string), true),   
                new PropertyColumnMapping (true, "Firm_CAP", "Firm_CAP", typeof(string), true),   
                new PropertyColumnMapping (true, "Firm_CFSocietaEnte", "Firm_CFSocietaEnte", typeof(string), true),   
                new PropertyColumnMapping (true, "Firm_Citta", "Firm_Citta", typeof(string), true),   
                new PropertyColumnMapping (true, "Firm_CodFisc", "Firm_CodFisc", typeof(string), true),   
                new PropertyColumnMapping (true, "Firm_CodFiscEstero", "Firm_CodFiscEstero", typeof(bool), true),   
                new PropertyColumnMapping (true, "Firm_Cognome", "Firm_Cognome", typeof(string), true),   
                new PropertyColumnMapping (true, "Firm_ComNasc", "Firm_ComNasc", typeof(string), true),   
                new PropertyColumnMapping ("Firm_DataNasc", "Firm_DataNasc", typeof(System.DateTime), true),   
                new PropertyColumnMapping ("Firm_DataNomina", "Firm_DataNomina", typeof(System.DateTime), true),   
                new PropertyColumnMapping (true, "Firm_EsteroCodStato", "Firm_EsteroCodStato", typeof(string), true),   
                new PropertyColumnMapping (true, "Firm_EsteroCodStatoDesc", "Firm_EsteroCodStatoDesc", typeof(string), true),   
                new PropertyColumnMapping (true, "Firm_EsteroCodFisc", "Firm_EsteroCodFisc", typeof(string), true),   
                new PropertyColumnMapping (true, "Firm_EsteroIndirizzo", "Firm_EsteroIndirizzo", typeof(string), true),   
                new PropertyColumnMapping (true, "Firm_EsteroLocalita", "Firm_EsteroLocalita", typeof(string), true),   
                new PropertyColumnMapping (true, "Firm_EsteroStatoProvContea", "Firm_EsteroStatoProvContea", typeof(string), true),   
                new PropertyColumnMapping (true, "Firm_Fax", "Firm_Fax", typeof(string), true),   
                new PropertyColumnMapping (true, "Firm_Nome", "Firm_Nome", typeof(string), true),   
                new PropertyColumnMapping (true, "Firm_Prov", "Firm_Prov", typeof(string), true),   
                new PropertyColumnMapping (true, "Firm_ProvNasc", "Firm_ProvNasc", typeof(string), true),   
                new PropertyColumnMapping (true, "Firm_Regione", "Firm_Regione", typeof(int), true),   
                new PropertyColumnMapping (true, "Firm_Regione_Desc", "Firm_Regione_Desc", typeof(string), true),   
                new PropertyColumnMapping (true, "Firm_RegNasc", "Firm_RegNasc", typeof(int), true),   
                new PropertyColumnMapping (true, "Firm_RegNasc_Desc", "Firm_RegNasc_Desc", typeof(string), true),   
                new PropertyColumnMapping (true, "Firm_Sesso", "Firm_Sesso", typeof(int), true),   
                new PropertyColumnMapping (true, "Firm_Sesso_Desc", "Firm_Sesso_Desc", typeof(string), true),   
                new PropertyColumnMapping (true, "Firm_Telefono", "Firm_Telefono", typeof(string), true),   
                new PropertyColumnMapping (true, "Firm_Via", "Firm_Via", typeof(string), true),    
                new PropertyColumnMapping (true, "IntermediarioPredefinito", "IntermediarioPredefinito", typeof(int), true),   
                new PropertyColumnMapping (true, "Iscr_Albo", "Iscr_Albo", typeof(string), true),   
                new PropertyColumnMapping (true, "Iscr_Albo_Del", "Iscr_Albo_Del", typeof(string), true),   
                new PropertyColumnMapping (true, "Iscr_Albo_Numero", "Iscr_Albo_Numero", typeof(string), true),   
                new PropertyColumnMapping (true, "Iscr_AppartGruppo", "Iscr_AppartGruppo", typeof(string), true),   
                new PropertyColumnMapping (true, "Iscr_Cassa", "Iscr_Cassa", typeof(string), true),   
                new PropertyColumnMapping (true, "Iscr_Cassa_Aliq", "Iscr_Cassa_Aliq", typeof(double), true),   
                new PropertyColumnMapping ("Iscr_Cassa_Dal", "Iscr_Cassa_Dal", typeof(System.DateTime), true),   
                new PropertyColumnMapping (true, "Iscr_CCIAA_Città", "Iscr_CCIAA_Città", typeof(string), true),   
                new PropertyColumnMapping (true, "Iscr_CCIAA_Del", "Iscr_CCIAA_Del", typeof(string), true),   
                new PropertyColumnMapping (true, "Iscr_CCIAA_Numero", "Iscr_CCIAA_Numero", typeof(string), true),   
                new PropertyColumnMapping (true, "Iscr_CodAlboCooperative", "Iscr_CodAlboCooperative", typeof(string), true),   
                new PropertyColumnMapping (true, "Iscr_CodSedeInps", "Iscr_CodSedeInps", typeof(string), true),   
                new PropertyColumnMapping (true, "Iscr_DenomSocCapogrup", "Iscr_DenomSocCapogrup", typeof(string), true),   
                new PropertyColumnMapping (true, "Iscr_DescrSedeInps", "Iscr_DescrSedeInps", typeof(string), true),   
                new PropertyColumnMapping (true, "Iscr_GestSep_Aliq", "Iscr_GestSep_Aliq", typeof(double), true),   
                new PropertyColumnMapping ("Iscr_GestSep_Dal", "Iscr_GestSep_Dal", typeof(System.DateTime), true),   
                new PropertyColumnMapping (true, "Iscr_GestSep_Inps", "Iscr_GestSep_Inps", typeof(System.Boolean), true),   
                new PropertyColumnMapping (true, "Iscr_PaeseCapogrup", "Iscr_PaeseCapogrup", typeof(string), true),   
                new PropertyColumnMapping (true, "Iscr_Salvate_Perc", "Iscr_Salvate_Perc", typeof(System.Boolean), true),   
                new PropertyColumnMapping (true, "Iscr_SezioneAlboCooperative", "Iscr_SezioneAlboCooperative", typeof(string), true),   
                new PropertyColumnMapping (true, "LE_CAP", "LE_CAP", typeof(string), true),   
                new PropertyColumnMapping (true, "LE_Citta", "LE_Citta", typeof(string), true),   
                new PropertyColumnMapping (true, "LE_CodCom", "LE_CodCom", typeof(string), true),   
                new PropertyColumnMapping (true, "LE_CodIstat", "LE_CodIstat", typeof(string), true),   
                new PropertyColumnMapping (true, "LE_CodReg", "LE_CodReg", typeof(int), true),   
                new PropertyColumnMapping (true, "LE_Frazione", "LE_Frazione", typeof(string), true),   
                new PropertyColumnMapping (true, "LE_NumCivico", "LE_NumCivico", typeof(string), true),   
                new PropertyColumnMapping (true, "LE_Prov", "LE_Prov", typeof(string), true),   
                new PropertyColumnMapping (true, "LE_Regione", "LE_Regione", typeof(string), true),   
                new PropertyColumnMapping (true, "LE_Tipologia", "LE_Tipologia", typeof(string), true),   
                new PropertyColumnMapping (true, "LE_Via", "LE_Via", typeof(string), true),   
                new PropertyColumnMapping (true, "ModOperativaItalia", "ModOperativaItalia", typeof(string), true),   
                new PropertyColumnMapping (true, "Nome", "Nome", typeof(string), true), 
                new PropertyColumnMapping (true, "Note", "Note", typeof(string), true),
                new PropertyColumnMapping (true, "NoteContatti", "NoteContatti", typeof(string), true),   
                new PropertyColumnMapping (true, "PasswordTs", "PasswordTs", typeof(string), true),   
                new PropertyColumnMapping (true, "PathLogo", "PathLogo", typeof(string), true),   
                new PropertyColumnMapping (true, "PDL", "PDL", typeof(string), true),   
                new PropertyColumnMapping (true, "PEC", "PEC", typeof(string), true),   
                new PropertyColumnMapping (true, "PinCodeTs", "PinCodeTs", typeof(string), true),   
                new PropertyColumnMapping (true, "PIVA", "PIVA", typeof(string), true),   
                new PropertyColumnMapping ("PIva_DataAttribuzione", "PIva_DataAttribuzione", typeof(System.DateTime), true),   
                new PropertyColumnMapping ("PIva_DataCessazione", "PIva_DataCessazione", typeof(System.DateTime), true),   
                new PropertyColumnMapping (true, "Prov", "Prov", typeof(string), true),   
                new PropertyColumnMapping (true, "RagSoc", "RagSoc", typeof(string), true),   
                new PropertyColumnMapping (true, "RE_Citta", "RE_Citta", typeof(string), true),   
                new PropertyColumnMapping (true, "RE_CodFisc", "RE_CodFisc", typeof(string), true),   
                new PropertyColumnMapping (true, "RE_CodStato", "RE_CodStato", typeof(string), true),   
                new PropertyColumnMapping (true, "RE_Nazionalita", "RE_Nazionalita", typeof(int), true),   
                new PropertyColumnMapping (true, "RE_Nazionalita_Desc", "RE_Nazionalita_Desc", typeof(string), true),   
                new PropertyColumnMapping (true, "RE_Prov", "RE_Prov", typeof(string), true),   
                new PropertyColumnMapping (true, "RE_Stato", "RE_Stato", typeof(string), true),   
                new PropertyColumnMapping (true, "RE_Via", "RE_Via", typeof(string), true),   
                new PropertyColumnMapping (true, "Regione", "Regione", typeof(string), true),   
                new PropertyColumnMapping (true, "Res_CAP", "Res_CAP", typeof(string), true),   
                new PropertyColumnMapping (true, "Res_Citta", "Res_Citta", typeof(string), true),   
                new PropertyColumnMapping (true, "Res_CodCom", "Res_CodCom", typeof(string), true),   
                new PropertyColumnMapping (true, "Res_CodIstat", "Res_CodIstat", typeof(string), true),   
                new PropertyColumnMapping (true, "Res_CodReg", "Res_CodReg", typeof(int), true),   
                new PropertyColumnMapping (true, "Res_Frazione", "Res_Frazione", typeof(string), true),   
                new PropertyColumnMapping (true, "Res_NumCivico", "Res_NumCivico", typeof(string), true),   
                new PropertyColumnMapping (true, "Res_Prov", "Res_Prov", typeof(string), true),   
                new PropertyColumnMapping (true, "Res_Regione", "Res_Regione", typeof(string), true),   
                new PropertyColumnMapping (true, "Res_Tipologia", "Res_Tipologia", typeof(string), true),   
                new PropertyColumnMapping (true, "Res_Via", "Res_Via", typeof(string), true),   
                new PropertyColumnMapping (true, "Sesso", "Sesso", typeof(int), true),   
                new PropertyColumnMapping (true, "Sesso_Desc", "Sesso_Desc", typeof(string), true),   
                new PropertyColumnMapping (true, "Situazione", "Situazione", typeof(string), true),   
                new PropertyColumnMapping (true, "Situazione_Desc", "Situazione_Desc", typeof(string), true),   
                new PropertyColumnMapping (true, "StatoCiv", "StatoCiv", typeof(string), true),   
                new PropertyColumnMapping (true, "Statociv_Desc", "Statociv_Desc", typeof(string), true),   
                new PropertyColumnMapping (true, "Stor", "Stor", typeof(System.Boolean), true),   
                new PropertyColumnMapping (true, "Sub", "Sub", typeof(int), true),   
                new PropertyColumnMapping (true, "Telefono", "Telefono", typeof(string), true),   
                new PropertyColumnMapping (true, "Telefono2", "Telefono2", typeof(string), true),   
                new PropertyColumnMapping (true, "TipoSoc", "TipoSoc", typeof(string), true),   
                new PropertyColumnMapping (true, "TipoSoc_Desc", "TipoSoc_Desc", typeof(string), true),   
                new PropertyColumnMapping (true, "TotRegistrazioniPNota", "TotRegistrazioniPNota", typeof(int), true),   
                new PropertyColumnMapping (true, "UserIntermediarioPred", "UserIntermediarioPred", typeof(string), true),   
                new PropertyColumnMapping (true, "UsernameTs", "UsernameTs", typeof(string), true),   
                new PropertyColumnMapping (true, "XBRL_AzProprieAttivoCirc", "XBRL_AzProprieAttivoCirc", typeof(double), true),   
                new PropertyColumnMapping (true, "XBRL_AzProprieImmobilizz", "XBRL_AzProprieImmobilizz", typeof(double), true),   
                new PropertyColumnMapping (true, "XBRL_DenominazioneDirezione", "XBRL_DenominazioneDirezione", typeof(string), true),   
                new PropertyColumnMapping (true, "XBRL_SocietaConSocioUnico", "XBRL_SocietaConSocioUnico", typeof(string), true),   
                new PropertyColumnMapping (true, "XBRL_SocietaLiquidazione", "XBRL_SocietaLiquidazione", typeof(string), true),   
                new PropertyColumnMapping (true, "XBRL_SottopostaAltruiAttivita", "XBRL_SottopostaAltruiAttivita", typeof(string), true),   
                new PropertyColumnMapping (true, "TipologiaAnagrafica", "TipologiaAnagrafica", typeof(int), true),   
                new PropertyColumnMapping (true, "PIva_Vies", "PIva_Vies", typeof(bool), true),   
                new PropertyColumnMapping (true, "CamComm_ProvSede", "CamComm_ProvSede", typeof(string), true),   
                new PropertyColumnMapping (true, "CamComm_ProvSedeDesc", "CamComm_ProvSedeDesc", typeof(string), true),   
                new PropertyColumnMapping (true, "CamComm_NumReaSez", "CamComm_NumReaSez", typeof(string), true),   
                new PropertyColumnMapping ("CamComm_DataCost", "CamComm_DataCost", typeof(System.DateTime), true),   
                new PropertyColumnMapping ("CamComm_DataCanc", "CamComm_DataCanc", typeof(System.DateTime), true),   
                new PropertyColumnMapping (true, "CamComm_IscrImprArt", "CamComm_IscrImprArt", typeof(System.Boolean), true),   
                new PropertyColumnMapping ("CamComm_IscrImprArtDataIscr", "CamComm_IscrImprArtDataIscr", typeof(System.DateTime), true),   
                new PropertyColumnMapping ("CamComm_IscrImprArtDataCanc", "CamComm_IscrImprArtDataCanc", typeof(System.DateTime), true),   
                new PropertyColumnMapping (true, "Inps_MatrAz", "Inps_MatrAz", typeof(string), true),   
                new PropertyColumnMapping (true, "Inps_SezIscr", "Inps_SezIscr", typeof(string), true),   
                new PropertyColumnMapping ("Inps_DataIscr", "Inps_DataIscr", typeof(System.DateTime), true),   
                new PropertyColumnMapping ("Inps_DataCanc", "Inps_DataCanc", typeof(System.DateTime), true),   
                new PropertyColumnMapping (true, "Inps_GestSep", "Inps_GestSep", typeof(string), true),   
                new PropertyColumnMapping ("Inps_GestSepDataCanc", "Inps_GestSepDataCanc", typeof(System.DateTime), true),   
                new PropertyColumnMapping ("DataInizioRapportoCliente", "DataInizioRapportoCliente", typeof(System.DateTime), true),
                new PropertyColumnMapping ("DataFineRapportoCliente", "DataFineRapportoCliente", typeof(System.DateTime), true),
                new PropertyColumnMapping (true, "Paese_Capogruppo", "Paese_Capogruppo", typeof(string), true),   
                new PropertyColumnMapping ("TermineStatApprovazioneBil", "TermineStatApprovazioneBil", typeof(System.DateTime), true),   
                new PropertyColumnMapping (true, "SitoWeb", "SitoWeb", typeof(string), true),
                new PropertyColumnMapping (true, "CodDittaConiuge", "CodDittaConiuge", typeof(string), true),
                new PropertyColumnMapping (true, "CodDittaConiugeDesc", "CodDittaConiugeDesc", typeof(string), true),
                new PropertyColumnMapping (true, "VariazioneResidenza", "VariazioneResidenza", typeof(bool), true),
                new PropertyColumnMapping (true, "NoteStoricizzazione", "NoteStoricizzazione", typeof(string), true),
                new PropertyColumnMapping (true, "CompletaNew", "CompletaNew", typeof(int), true),
                new PropertyColumnMapping (true, "Firm_CodCom", "Firm_CodCom", typeof(string), true),
                new PropertyColumnMapping (true, "Firm_Codice", "Firm_Codice", typeof(string), true),
                new PropertyColumnMapping (true, "Firm_Provenienza", "Firm_Provenienza", typeof(int), true),
                new PropertyColumnMapping (true, "Inps_GestSepSede", "Inps_GestSepSede", typeof(string), true),
                new PropertyColumnMapping (true, "Inps_GestSepSedeDesc", "Inps_GestSepSedeDesc", typeof(string), true),
                new PropertyColumnMapping (true, "CamComm_NumIscrImprArt", "CamComm_NumIscrImprArt", typeof(string), true),
                new PropertyColumnMapping (true, "Iscr_IVS_AttivitaParticolari", "Iscr_IVS_AttivitaParticolari", typeof(string), true),
                new PropertyColumnMapping (true, "TipologiaEsercizio", "TipologiaEsercizio", typeof(int), true),
                new PropertyColumnMapping (true, "Esercizio_Dal", "Esercizio_Dal", typeof(System.DateTime), true),
                new PropertyColumnMapping (true, "Esercizio_Al", "Esercizio_Al", typeof(System.DateTime), true),
                new PropertyColumnMapping (true, "Term_App_120", "Term_App_120", typeof(int), true),
                new PropertyColumnMapping (true, "Term_App_180", "Term_App_180", typeof(int), true),
                new PropertyColumnMapping (true, "Term_App_Altro", "Term_App_Altro", typeof(int), true),
                new PropertyColumnMapping (true, "Term_App_Data", "Term_App_Data", typeof(System.DateTime), true),


                new PropertyColumnMapping (true, "Esercizio_Anno", "Esercizio_Anno", typeof(int), true),
                new PropertyColumnMapping ("ProfessionistaIscrittoIVS", "ProfessionistaIscrittoIVS", typeof(System.Boolean), true),   
                new PropertyColumnMapping ("AbilitaGestSepPFPIVAImpresa", "AbilitaGestSepPFPIVAImpresa", typeof(System.Boolean), true)};
          
        /// <summary>
        /// First half of the update list, from Al to Iscr_Salvate_Perc. UpdateMappings2 continues
        /// from Iscr_SezioneAlboCooperative, and together they name the same columns in the same
        /// order as InsertMapping. Like InsertMapping it leaves out IdSql, and Dal carries a
        /// trailing false.
        /// </summary>
        public static readonly PropertyColumnMapping[] UpdateMappings1 =
           new PropertyColumnMapping[]{                
                new PropertyColumnMapping ("Al", "Al", typeof(System.DateTime), true),   
                new PropertyColumnMapping (true, "AnnoPrimaPresentazione", "AnnoPrimaPresentazione", typeof(int), true),   
                new PropertyColumnMapping (true, "AnnoPrimaPresentazione_Coniuge", "AnnoPrimaPresentazione_Coniuge", typeof(int), true),   
                new PropertyColumnMapping (true, "Archiviata", "Archiviata", typeof(System.Boolean), true),   
                new PropertyColumnMapping (true, "Cellulare", "Cellulare", typeof(string), true),   
                new PropertyColumnMapping (true, "Citta", "Citta", typeof(string), true),   
                new PropertyColumnMapping (true, "CodCaricaUnico", "CodCaricaUnico", typeof(string), true),   
                new PropertyColumnMapping (true, "CodDitta", "CodDitta", typeof(string), true),   
                new PropertyColumnMapping (true, "CodDittaPagheWeb", "CodDittaPagheWeb", typeof(string), true),   
                new PropertyColumnMapping (true, "CodFisc", "CodFisc", typeof(string), true),   
                new PropertyColumnMapping (true, "CodRegione", "CodRegione", typeof(int), true),   
                new PropertyColumnMapping (true, "CodStato", "CodStato", typeof(string), true),   
                new PropertyColumnMapping (true, "CodStato_Desc", "CodStato_Desc", typeof(string), true),   
                new PropertyColumnMapping (true, "Completa", "Completa", typeof(System.Boolean), true),   
                new PropertyColumnMapping ("Dal", "Dal", typeof(System.DateTime), false),   
                new PropertyColumnMapping ("DataIntermediarioPred", "DataIntermediarioPred", typeof(System.DateTime), true),   
                new PropertyColumnMapping ("DataNasc", "DataNasc", typeof(System.DateTime), true),   
                new PropertyColumnMapping (true, "Denominazione", "Denominazione", typeof(string), true),   
                new PropertyColumnMapping (true, "DF_CAP", "DF_CAP", typeof(string), true),   
                new PropertyColumnMapping (true, "DF_Citta", "DF_Citta", typeof(string), true),   
                new PropertyColumnMapping (true, "DF_CodCom", "DF_CodCom", typeof(string), true),   
                new PropertyColumnMapping (true, "DF_CodIstat", "DF_CodIstat", typeof(string), true),   
                new PropertyColumnMapping (true, "DF_CodReg", "DF_CodReg", typeof(int), true),   
                new PropertyColumnMapping (true, "DF_Frazione", "DF_Frazione", typeof(string), true),   
                new PropertyColumnMapping (true, "DF_NumCivico", "DF_NumCivico", typeof(string), true),   
                new PropertyColumnMapping (true, "DF_Prov", "DF_Prov", typeof(string), true),   
                new PropertyColumnMapping (true, "DF_Regione", "DF_Regione", typeof(string), true),   
                new PropertyColumnMapping (true, "DF_Tipologia", "DF_Tipologia", typeof(string), true),   
                new PropertyColumnMapping (true, "DF_Via", "DF_Via", typeof(string), true),   
                new PropertyColumnMapping (true, "Email", "Email", typeof(string), true),   
                new PropertyColumnMapping (true, "Fax", "Fax", typeof(string), true),   
                new PropertyColumnMapping (true, "Firm_CAP", "Firm_CAP", typeof(string), true),   
                new PropertyColumnMapping (true, "Firm_CFSocietaEnte", "Firm_CFSocietaEnte", typeof(string), true),   
                new PropertyColumnMapping (true, "Firm_Citta", "Firm_Citta", typeof(string), true),
                new PropertyColumnMapping (true, "Firm_CodFisc", "Firm_CodFisc", typeof(string), true),   
                new PropertyColumnMapping (true, "Firm_CodFiscEstero", "Firm_CodFiscEstero", typeof(bool), true),   
                new PropertyColumnMapping (true, "Firm_Cognome", "Firm_Cognome", typeof(string), true),   
                new PropertyColumnMapping (true, "Firm_ComNasc", "Firm_ComNasc", typeof(string), true),   
                new PropertyColumnMapping ("Firm_DataNasc", "Firm_DataNasc", typeof(System.DateTime), true),   
                new PropertyColumnMapping ("Firm_DataNomina", "Firm_DataNomina", typeof(System.DateTime), true),   
                new PropertyColumnMapping (true, "Firm_EsteroCodStato", "Firm_EsteroCodStato", typeof(string), true),   
                new PropertyColumnMapping (true, "Firm_EsteroCodStatoDesc", "Firm_EsteroCodStatoDesc", typeof(string), true),   
                new PropertyColumnMapping (true, "Firm_EsteroCodFisc", "Firm_EsteroCodFisc", typeof(string), true),   
                new PropertyColumnMapping (true, "Firm_EsteroIndirizzo", "Firm_EsteroIndirizzo", typeof(string), true),   
                new PropertyColumnMapping (true, "Firm_EsteroLocalita", "Firm_EsteroLocalita", typeof(string), true),   
                new PropertyColumnMapping (true, "Firm_EsteroStatoProvContea", "Firm_EsteroStatoProvContea", typeof(string), true),   
                new PropertyColumnMapping (true, "Firm_Fax", "Firm_Fax", typeof(string), true),   
                new PropertyColumnMapping (true, "Firm_Nome", "Firm_Nome", typeof(string), true),   
                new PropertyColumnMapping (true, "Firm_Prov", "Firm_Prov", typeof(string), true),   
                new PropertyColumnMapping (true, "Firm_ProvNasc", "Firm_ProvNasc", typeof(string), true),   
                new PropertyColumnMapping (true, "Firm_Regione", "Firm_Regione", typeof(int), true),   
                new PropertyColumnMapping (true, "Firm_Regione_Desc", "Firm_Regione_Desc", typeof(string), true),   
                new PropertyColumnMapping (true, "Firm_RegNasc", "Firm_RegNasc", typeof(int), true),   
                new PropertyColumnMapping (true, "Firm_RegNasc_Desc", "Firm_RegNasc_Desc", typeof(string), true),   
                new PropertyColumnMapping (true, "Firm_Sesso", "Firm_Sesso", typeof(int), true),   
                new PropertyColumnMapping (true, "Firm_Sesso_Desc", "Firm_Sesso_Desc", typeof(string), true),   
                new PropertyColumnMapping (true, "Firm_Telefono", "Firm_Telefono", typeof(string), true),   
                new PropertyColumnMapping (true, "Firm_Via", "Firm_Via", typeof(string), true),   
                new PropertyColumnMapping (true, "IntermediarioPredefinito", "IntermediarioPredefinito", typeof(int), true),   
                new PropertyColumnMapping (true, "Iscr_Albo", "Iscr_Albo", typeof(string), true),   
                new PropertyColumnMapping (true, "Iscr_Albo_Del", "Iscr_Albo_Del", typeof(string), true),   
                new PropertyColumnMapping (true, "Iscr_Albo_Numero", "Iscr_Albo_Numero", typeof(string), true),   
                new PropertyColumnMapping (true, "Iscr_AppartGruppo", "Iscr_AppartGruppo", typeof(string), true),   
                new PropertyColumnMapping (true, "Iscr_Cassa", "Iscr_Cassa", typeof(string), true),   
                new PropertyColumnMapping (true, "Iscr_Cassa_Aliq", "Iscr_Cassa_Aliq", typeof(double), true),   
                new PropertyColumnMapping ("Iscr_Cassa_Dal", "Iscr_Cassa_Dal", typeof(System.DateTime), true),   
                new PropertyColumnMapping (true, "Iscr_CCIAA_Città", "Iscr_CCIAA_Città", typeof(string), true),   
                new PropertyColumnMapping (true, "Iscr_CCIAA_Del", "Iscr_CCIAA_Del", typeof(string), true),   
                new PropertyColumnMapping (true, "Iscr_CCIAA_Numero", "Iscr_CCIAA_Numero", typeof(string), true),   
                new PropertyColumnMapping (true, "Iscr_CodAlboCooperative", "Iscr_CodAlboCooperative", typeof(string), true),   
                new PropertyColumnMapping (true, "Iscr_CodSedeInps", "Iscr_CodSedeInps", typeof(string), true),   
                new PropertyColumnMapping (true, "Iscr_DenomSocCapogrup", "Iscr_DenomSocCapogrup", typeof(string), true),   
                new PropertyColumnMapping (true, "Iscr_DescrSedeInps", "Iscr_DescrSedeInps", typeof(string), true),   
                new PropertyColumnMapping (true, "Iscr_GestSep_Aliq", "Iscr_GestSep_Aliq", typeof(double), true),   
                new PropertyColumnMapping ("Iscr_GestSep_Dal", "Iscr_GestSep_Dal", typeof(System.DateTime), true),   
                new PropertyColumnMapping (true, "Iscr_GestSep_Inps", "Iscr_GestSep_Inps", typeof(System.Boolean), true),   
                new PropertyColumnMapping (true, "Iscr_PaeseCapogrup", "Iscr_PaeseCapogrup", typeof(string), true),   
                new PropertyColumnMapping (true, "Iscr_Salvate_Perc", "Iscr_Salvate_Perc", typeof(System.Boolean), true)};

        /// <summary>
        /// Second half of the update list, running from Iscr_SezioneAlboCooperative to the end. It
        /// includes the derived Esercizio_Anno, so the period dates must already hold their new
        /// values when this half is applied.
        /// </summary>
        public static readonly PropertyColumnMapping[] UpdateMappings2 =
           new PropertyColumnMapping[]{                
                
                new PropertyColumnMapping (true, "Iscr_SezioneAlboCooperative", "Iscr_SezioneAlboCooperative", typeof(string), true),   
                new PropertyColumnMapping (true, "LE_CAP", "LE_CAP", typeof(string), true),   
                new PropertyColumnMapping (true, "LE_Citta", "LE_Citta", typeof(string), true),   
                new PropertyColumnMapping (true, "LE_CodCom", "LE_CodCom", typeof(string), true),   
                new PropertyColumnMapping (true, "LE_CodIstat", "LE_CodIstat", typeof(string), true),   
                new PropertyColumnMapping (true, "LE_CodReg", "LE_CodReg", typeof(int), true),   
                new PropertyColumnMapping (true, "LE_Frazione", "LE_Frazione", typeof(string), true),   
                new PropertyColumnMapping (true, "LE_NumCivico", "LE_NumCivico", typeof(string), true),   
                new PropertyColumnMapping (true, "LE_Prov", "LE_Prov", typeof(string), true),   
                new PropertyColumnMapping (true, "LE_Regione", "LE_Regione", typeof(string), true),   
                new PropertyColumnMapping (true, "LE_Tipologia", "LE_Tipologia", typeof(string), true),   
                new PropertyColumnMapping (true, "LE_Via", "LE_Via", typeof(string), true),   
                new PropertyColumnMapping (true, "ModOperativaItalia", "ModOperativaItalia", typeof(string), true),   
                new PropertyColumnMapping (true, "Nome", "Nome", typeof(string), true), 
                new PropertyColumnMapping (true, "Note", "Note", typeof(string), true),
                new PropertyColumnMapping (true, "NoteContatti", "NoteContatti", typeof(string), true),   
                new PropertyColumnMapping (true, "PasswordTs", "PasswordTs", typeof(string), true),   
                new PropertyColumnMapping (true, "PathLogo", "PathLogo", typeof(string), true),   
                new PropertyColumnMapping (true, "PDL", "PDL", typeof(string), true),   
                new PropertyColumnMapping (true, "PEC", "PEC", typeof(string), true),   
                new PropertyColumnMapping (true, "PinCodeTs", "PinCodeTs", typeof(string), true),   
                new PropertyColumnMapping (true, "PIVA", "PIVA", typeof(string), true),   
                new PropertyColumnMapping ("PIva_DataAttribuzione", "PIva_DataAttribuzione", typeof(System.DateTime), true),   
                new PropertyColumnMapping ("PIva_DataCessazione", "PIva_DataCessazione", typeof(System.DateTime), true),   
                new PropertyColumnMapping (true, "Prov", "Prov", typeof(string), true),   
                new PropertyColumnMapping (true, "RagSoc", "RagSoc", typeof(string), true),   
                new PropertyColumnMapping (true, "RE_Citta", "RE_Citta", typeof(string), true),   
                new PropertyColumnMapping (true, "RE_CodFisc", "RE_CodFisc", typeof(string), true),   
                new PropertyColumnMapping (true, "RE_CodStato", "RE_CodStato", typeof(string), true),   
                new PropertyColumnMapping (true, "RE_Nazionalita", "RE_Nazionalita", typeof(int), true),   
                new PropertyColumnMapping (true, "RE_Nazionalita_Desc", "RE_Nazionalita_Desc", typeof(string), true),   
                new PropertyColumnMapping (true, "RE_Prov", "RE_Prov", typeof(string), true),   
                new PropertyColumnMapping (true, "RE_Stato", "RE_Stato", typeof(string), true),   
                new PropertyColumnMapping (true, "RE_Via", "RE_Via", typeof(string), true),   
                new PropertyColumnMapping (true, "Regione", "Regione", typeof(string), true),   
                new PropertyColumnMapping (true, "Res_CAP", "Res_CAP", typeof(string), true),   
                new PropertyColumnMapping (true, "Res_Citta", "Res_Citta", typeof(string), true),   
                new PropertyColumnMapping (true, "Res_CodCom", "Res_CodCom", typeof(string), true),   
                new PropertyColumnMapping (true, "Res_CodIstat", "Res_CodIstat", typeof(string), true),   
                new PropertyColumnMapping (true, "Res_CodReg", "Res_CodReg", typeof(int), true),   
                new PropertyColumnMapping (true, "Res_Frazione", "Res_Frazione", typeof(string), true),   
                new PropertyColumnMapping (true, "Res_NumCivico", "Res_NumCivico", typeof(string), true),   
                new PropertyColumnMapping (true, "Res_Prov", "Res_Prov", typeof(string), true),   
                new PropertyColumnMapping (true, "Res_Regione", "Res_Regione", typeof(string), true),   
                new PropertyColumnMapping (true, "Res_Tipologia", "Res_Tipologia", typeof(string), true),   
                new PropertyColumnMapping (true, "Res_Via", "Res_Via", typeof(string), true),   
                new PropertyColumnMapping (true, "Sesso", "Sesso", typeof(int), true),   
                new PropertyColumnMapping (true, "Sesso_Desc", "Sesso_Desc", typeof(string), true),   
                new PropertyColumnMapping (true, "Situazione", "Situazione", typeof(string), true),   
                new PropertyColumnMapping (true, "Situazione_Desc", "Situazione_Desc", typeof(string), true),   
                new PropertyColumnMapping (true, "StatoCiv", "StatoCiv", typeof(string), true),   
                new PropertyColumnMapping (true, "Statociv_Desc", "Statociv_Desc", typeof(string), true),   
                new PropertyColumnMapping (true, "Stor", "Stor", typeof(System.Boolean), true),   
                new PropertyColumnMapping (true, "Sub", "Sub", typeof(int), true),   
                new PropertyColumnMapping (true, "Telefono", "Telefono", typeof(string), true),   
                new PropertyColumnMapping (true, "Telefono2", "Telefono2", typeof(string), true),   
                new PropertyColumnMapping (true, "TipoSoc", "TipoSoc", typeof(string), true),   
                new PropertyColumnMapping (true, "TipoSoc_Desc", "TipoSoc_Desc", typeof(string), true),   
                new PropertyColumnMapping (true, "TotRegistrazioniPNota", "TotRegistrazioniPNota", typeof(int), true),   
                new PropertyColumnMapping (true, "UserIntermediarioPred", "UserIntermediarioPred", typeof(string), true),   
                new PropertyColumnMapping (true, "UsernameTs", "UsernameTs", typeof(string), true),   
                new PropertyColumnMapping (true, "XBRL_AzProprieAttivoCirc", "XBRL_AzProprieAttivoCirc", typeof(double), true),   
                new PropertyColumnMapping (true, "XBRL_AzProprieImmobilizz", "XBRL_AzProprieImmobilizz", typeof(double), true),   
                new PropertyColumnMapping (true, "XBRL_DenominazioneDirezione", "XBRL_DenominazioneDirezione", typeof(string), true),   
                new PropertyColumnMapping (true, "XBRL_SocietaConSocioUnico", "XBRL_SocietaConSocioUnico", typeof(string), true),   
                new PropertyColumnMapping (true, "XBRL_SocietaLiquidazione", "XBRL_SocietaLiquidazione", typeof(string), true),   
                new PropertyColumnMapping (true, "XBRL_SottopostaAltruiAttivita", "XBRL_SottopostaAltruiAttivita", typeof(string), true),   
                new PropertyColumnMapping (true, "TipologiaAnagrafica", "TipologiaAnagrafica", typeof(int), true),   
                new PropertyColumnMapping (true, "PIva_Vies", "PIva_Vies", typeof(bool), true),   
                new PropertyColumnMapping (true, "CamComm_ProvSede", "CamComm_ProvSede", typeof(string), true),   
                new PropertyColumnMapping (true, "CamComm_ProvSedeDesc", "CamComm_ProvSedeDesc", typeof(string), true),   
                new PropertyColumnMapping (true, "CamComm_NumReaSez", "CamComm_NumReaSez", typeof(string), true),   
                new PropertyColumnMapping ("CamComm_DataCost", "CamComm_DataCost", typeof(System.DateTime), true),   
                new PropertyColumnMapping ("CamComm_DataCanc", "CamComm_DataCanc", typeof(System.DateTime), true),   
                new PropertyColumnMapping (true, "CamComm_IscrImprArt", "CamComm_IscrImprArt", typeof(System.Boolean), true),   
                new PropertyColumnMapping ("CamComm_IscrImprArtDataIscr", "CamComm_IscrImprArtDataIscr", typeof(System.DateTime), true),   
                new PropertyColumnMapping ("CamComm_IscrImprArtDataCanc", "CamComm_IscrImprArtDataCanc", typeof(System.DateTime), true),   
                new PropertyColumnMapping (true, "Inps_MatrAz", "Inps_MatrAz", typeof(string), true),   
                new PropertyColumnMapping (true, "Inps_SezIscr", "Inps_SezIscr", typeof(string), true),   
                new PropertyColumnMapping ("Inps_DataIscr", "Inps_DataIscr", typeof(System.DateTime), true),   
                new PropertyColumnMapping ("Inps_DataCanc", "Inps_DataCanc", typeof(System.DateTime), true),   
                new PropertyColumnMapping (true, "Inps_GestSep", "Inps_GestSep", typeof(string), true),   
                new PropertyColumnMapping ("Inps_GestSepDataCanc", "Inps_GestSepDataCanc", typeof(System.DateTime), true),   
                new PropertyColumnMapping ("DataInizioRapportoCliente", "DataInizioRapportoCliente", typeof(System.DateTime), true),
                new PropertyColumnMapping ("DataFineRapportoCliente", "DataFineRapportoCliente", typeof(System.DateTime), true),
                new PropertyColumnMapping (true, "Paese_Capogruppo", "Paese_Capogruppo", typeof(string), true),   
                new PropertyColumnMapping ("TermineStatApprovazioneBil", "TermineStatApprovazioneBil", typeof(System.DateTime), true),   
                new PropertyColumnMapping (true, "SitoWeb", "SitoWeb", typeof(string), true),
                new PropertyColumnMapping (true, "CodDittaConiuge", "CodDittaConiuge", typeof(string), true),
                new PropertyColumnMapping (true, "CodDittaConiugeDesc", "CodDittaConiugeDesc", typeof(string), true),
                new PropertyColumnMapping (true, "VariazioneResidenza", "VariazioneResidenza", typeof(bool), true),
                new PropertyColumnMapping (true, "NoteStoricizzazione", "NoteStoricizzazione", typeof(string), true),
                new PropertyColumnMapping (true, "CompletaNew", "CompletaNew", typeof(int), true),
                new PropertyColumnMapping (true, "Firm_CodCom", "Firm_CodCom", typeof(string), true),
                new PropertyColumnMapping (true, "Firm_Codice", "Firm_Codice", typeof(string), true),
                new PropertyColumnMapping (true, "Firm_Provenienza", "Firm_Provenienza", typeof(int), true),               
                new PropertyColumnMapping (true, "Inps_GestSepSede", "Inps_GestSepSede", typeof(string), true),
                new PropertyColumnMapping (true, "Inps_GestSepSedeDesc", "Inps_GestSepSedeDesc", typeof(string), true),
                new PropertyColumnMapping (true, "CamComm_NumIscrImprArt", "CamComm_NumIscrImprArt", typeof(string), true),
                new PropertyColumnMapping (true, "Iscr_IVS_AttivitaParticolari", "Iscr_IVS_AttivitaParticolari", typeof(string), true),
                new PropertyColumnMapping (true, "TipologiaEsercizio", "TipologiaEsercizio", typeof(int), true),
                new PropertyColumnMapping (true, "Esercizio_Dal", "Esercizio_Dal", typeof(System.DateTime), true),
                new PropertyColumnMapping (true, "Esercizio_Al", "Esercizio_Al", typeof(System.DateTime), true),
                new PropertyColumnMapping (true, "Term_App_120", "Term_App_120", typeof(int), true),
                new PropertyColumnMapping (true, "Term_App_180", "Term_App_180", typeof(int), true),
                new PropertyColumnMapping (true, "Term_App_Altro", "Term_App_Altro", typeof(int), true),
                new PropertyColumnMapping (true, "Term_App_Data", "Term_App_Data", typeof(System.DateTime), true),

                new PropertyColumnMapping (true, "Esercizio_Anno", "Esercizio_Anno", typeof(int), true),
                new PropertyColumnMapping ("ProfessionistaIscrittoIVS", "ProfessionistaIscrittoIVS", typeof(int), true),   
                new PropertyColumnMapping ("AbilitaGestSepPFPIVAImpresa", "AbilitaGestSepPFPIVAImpresa", typeof(System.Boolean), true)}; 

        /// <summary>
        /// Combines CodDitta with Sub. This is narrower than WhereCodDittaMappings and
        /// DeleteMappingsAll, which match on CodDitta alone.
        /// </summary>
        public static readonly PropertyColumnMapping[] WhereMappings =
           new PropertyColumnMapping[]{                
                new PropertyColumnMapping ("CodDitta", "CodDitta", typeof(string), true),   
                new PropertyColumnMapping ("Sub", "Sub", typeof(int), true)};

        /// <summary>
        /// Three-column filter over Firm_Codice, Firm_Provenienza and Stor, named for use with
        /// MappingsSetFirmatario. All three use the leading-true overload.
        /// </summary>
        public static readonly PropertyColumnMapping[] MappingsWhereFirmatario =
           new PropertyColumnMapping[]{                     
                new PropertyColumnMapping(true, "Firm_Codice", "Firm_Codice", typeof(string), true),
                new PropertyColumnMapping(true, "Firm_Provenienza", "Firm_Provenienza", typeof(int), true),
                new PropertyColumnMapping(true, "Stor", "Stor", typeof(bool), true)
        };

        /// <summary>
        /// Twenty-four Firm_ columns covering the signer's name, birth data, sex, Italian address,
        /// foreign address and phone and fax. Firm_DataNasc is the only entry using the
        /// four-argument overload. Firm_CFSocietaEnte, Firm_CodFiscEstero, Firm_DataNomina and
        /// Firm_CodCom are not included.
        /// </summary>
        public static readonly PropertyColumnMapping[] MappingsSetFirmatario =
           new PropertyColumnMapping[]{
                new PropertyColumnMapping(true, "Firm_Cognome", "Firm_Cognome", typeof(string), true),
                new PropertyColumnMapping(true, "Firm_Nome", "Firm_Nome", typeof(string), true),
                new PropertyColumnMapping(true, "Firm_CodFisc", "Firm_CodFisc", typeof(string), true),
                new PropertyColumnMapping(true, "Firm_ComNasc", "Firm_ComNasc", typeof(string), true),
                new PropertyColumnMapping ("Firm_DataNasc", "Firm_DataNasc", typeof(System.DateTime), true),
                new PropertyColumnMapping(true, "Firm_ProvNasc", "Firm_ProvNasc", typeof(string), true),
                new PropertyColumnMapping(true, "Firm_RegNasc", "Firm_RegNasc", typeof(int), true),
                new PropertyColumnMapping(true, "Firm_RegNasc_Desc", "Firm_RegNasc_Desc", typeof(string), true),
                new PropertyColumnMapping(true, "Firm_Sesso", "Firm_Sesso", typeof(int), true),
                new PropertyColumnMapping(true, "Firm_Sesso_Desc", "Firm_Sesso_Desc", typeof(string), true),
                new PropertyColumnMapping(true, "Firm_CAP", "Firm_CAP", typeof(string), true),
                new PropertyColumnMapping(true, "Firm_Citta", "Firm_Citta", typeof(string), true),
                new PropertyColumnMapping(true, "Firm_Prov", "Firm_Prov", typeof(string), true),
                new PropertyColumnMapping(true, "Firm_Regione", "Firm_Regione", typeof(int), true),
                new PropertyColumnMapping(true, "Firm_Regione_Desc", "Firm_Regione_Desc", typeof(string), true),
                new PropertyColumnMapping(true, "Firm_Via", "Firm_Via", typeof(string), true),
                new PropertyColumnMapping(true, "Firm_EsteroCodStato", "Firm_EsteroCodStato", typeof(string), true),
                new PropertyColumnMapping(true, "Firm_EsteroCodStatoDesc", "Firm_EsteroCodStatoDesc", typeof(string), true),
                new PropertyColumnMapping(true, "Firm_EsteroCodFisc", "Firm_EsteroCodFisc", typeof(string), true),
                new PropertyColumnMapping(true, "Firm_EsteroIndirizzo", "Firm_EsteroIndirizzo", typeof(string), true),
                new PropertyColumnMapping(true, "Firm_EsteroLocalita", "Firm_EsteroLocalita", typeof(string), true),
                new PropertyColumnMapping(true, "Firm_EsteroStatoProvContea", "Firm_EsteroStatoProvContea", typeof(string), true),
                new PropertyColumnMapping(true, "Firm_Telefono", "Firm_Telefono", typeof(string), true),
                new PropertyColumnMapping(true, "Firm_Fax", "Firm_Fax", typeof(string), true)
        };

        /// <summary>
        /// Twelve columns: CodDitta, CodFisc, PIVA, RagSoc, Nome and the Res_ address parts except
        /// Res_CodCom, Res_CodIstat, Res_CodReg and Res_Regione. It is the only array whose entries
        /// pass false in both the leading and the trailing flag.
        /// </summary>
        public static readonly PropertyColumnMapping[] MappingsOnlyForAntiriciclaggio =
           new PropertyColumnMapping[] {
                new PropertyColumnMapping(false, "CodDitta", "CodDitta", typeof(string), false),
                new PropertyColumnMapping(false, "CodFisc", "CodFisc", typeof(string), false),
                new PropertyColumnMapping(false, "PIVA", "PIVA", typeof(string), false),
                new PropertyColumnMapping(false, "RagSoc", "RagSoc", typeof(string), false),
                new PropertyColumnMapping(false, "Nome", "Nome", typeof(string), false),
                new PropertyColumnMapping(false, "Res_Citta", "Res_Citta", typeof(string), false),
                new PropertyColumnMapping(false, "Res_Prov", "Res_Prov", typeof(string), false),
                new PropertyColumnMapping(false, "Res_CAP", "Res_CAP", typeof(string), false),
                new PropertyColumnMapping(false, "Res_Tipologia", "Res_Tipologia", typeof(string), false),
                new PropertyColumnMapping(false, "Res_Via", "Res_Via", typeof(string), false),
                new PropertyColumnMapping(false, "Res_NumCivico", "Res_NumCivico", typeof(string), false),
                new PropertyColumnMapping(false, "Res_Frazione", "Res_Frazione", typeof(string), false)
        };

        /// <summary>
        /// Single CodDitta entry, identical to WhereCodDittaMappings. Used as a filter, it matches
        /// every Sub under that CodDitta, not just one row.
        /// </summary>
        public static readonly PropertyColumnMapping[] DeleteMappingsAll =
           new PropertyColumnMapping[]{
                new PropertyColumnMapping ("CodDitta", "CodDitta", typeof(string), true) };

        /// <summary>
        /// Same single CodDitta entry as DeleteMappingsAll, using the four-argument overload with a
        /// trailing true.
        /// </summary>
        public static readonly PropertyColumnMapping[] WhereCodDittaMappings =           
           new PropertyColumnMapping[]{                
                new PropertyColumnMapping("CodDitta", "CodDitta", typeof(string), true)};

        /// <summary>
        /// Only IdSql, with the trailing flag false where the CodDitta filters pass true.
        /// </summary>
        public static readonly PropertyColumnMapping[] WhereIdSqlMappings =
           new PropertyColumnMapping[]{
                new PropertyColumnMapping ("IdSql", "IdSql", typeof(int), false)};

        /// <summary>
        /// Pairs the two RapportoCliente dates, both with the four-argument overload, so they are
        /// written together and never one without the other through this array.
        /// </summary>
        public static readonly PropertyColumnMapping[] SetDateRapportoMappings =
           new PropertyColumnMapping[] {
                new PropertyColumnMapping ("DataInizioRapportoCliente", "DataInizioRapportoCliente", typeof(System.DateTime), true),
                new PropertyColumnMapping ("DataFineRapportoCliente", "DataFineRapportoCliente", typeof(System.DateTime), true)
        };

        /// <summary>
        /// Narrow write of the two fields that Equals compares but GetHashCode skips, so changing
        /// them through this array never alters the instance's hash.
        /// </summary>
        public static readonly PropertyColumnMapping[] UpdateStoricizzazioneMappings =
           new PropertyColumnMapping[]{                
               new PropertyColumnMapping (true, "VariazioneResidenza", "VariazioneResidenza", typeof(bool), true),
               new PropertyColumnMapping (true, "NoteStoricizzazione", "NoteStoricizzazione", typeof(string), true),
        };

        /// <summary>
        /// Writes Archiviata alone. Since Equals and GetHashCode ignore that field, an instance
        /// updated this way still equals its previous copy.
        /// </summary>
        public static readonly PropertyColumnMapping[] UpdateNascondiElencoMappings =
           new PropertyColumnMapping[]{                
               new PropertyColumnMapping (true, "Archiviata", "Archiviata", typeof(System.Boolean), true),               
        };

       /// <summary>
       /// Writes TipologiaEsercizio and the period dates together with the derived Esercizio_Anno.
       /// That value is computed from Esercizio_Al and Esercizio_Dal when read, so set both dates
       /// before the mapping is applied or the stored year will follow the old dates.
       /// </summary>
       public static readonly PropertyColumnMapping[] SetEsercizioMappings =
          new PropertyColumnMapping[]{                
                new PropertyColumnMapping (true, "TipologiaEsercizio", "TipologiaEsercizio", typeof(int), true),
                new PropertyColumnMapping (true, "Esercizio_Dal", "Esercizio_Dal", typeof(System.DateTime), true),
                new PropertyColumnMapping (true, "Esercizio_Al", "Esercizio_Al", typeof(System.DateTime), true),                              
                new PropertyColumnMapping (true, "Esercizio_Anno", "Esercizio_Anno", typeof(int), true)};

        /// <summary>
        /// Same as SetEsercizioMappings plus PIva_DataAttribuzione, placed before Esercizio_Anno.
        /// </summary>
        public static readonly PropertyColumnMapping[] SetEsercizioUltrannualeMappings =
          new PropertyColumnMapping[]{
                new PropertyColumnMapping (true, "TipologiaEsercizio", "TipologiaEsercizio", typeof(int), true),
                new PropertyColumnMapping (true, "Esercizio_Dal", "Esercizio_Dal", typeof(System.DateTime), true),
                new PropertyColumnMapping (true, "Esercizio_Al", "Esercizio_Al", typeof(System.DateTime), true),
                new PropertyColumnMapping (true, "PIva_DataAttribuzione", "PIva_DataAttribuzione", typeof(System.DateTime), true),
                new PropertyColumnMapping (true, "Esercizio_Anno", "Esercizio_Anno", typeof(int), true)};

        /// <summary>
        /// CodDitta, Nome and RagSoc only, all with the leading-true overload.
        /// </summary>
        public static readonly PropertyColumnMapping[] GetCodDittaDescPagheMappings =
          new PropertyColumnMapping[]{
                new PropertyColumnMapping (true, "CodDitta", "CodDitta", typeof(string), true),
                new PropertyColumnMapping (true, "Nome", "Nome", typeof(string), true),
                new PropertyColumnMapping (true, "RagSoc", "RagSoc", typeof(string), true)};

        #endregion

        #region Alias Property

        /// <summary>
        /// Derived, get-only year, listed in InsertMapping, UpdateMappings2 and both SetEsercizio
        /// arrays but not in DefaultMappings. Examples: Esercizio_Al 2024-12-31 gives 2024 whatever
        /// Esercizio_Dal is. Esercizio_Dal 2023-07-01 with Esercizio_Al 2024-06-30 gives 2023,
        /// assuming that start date is later than GB_MINDATE_WO_HOUR. Both left at
        /// DateTime.MinValue give 0, because no DateTime is earlier than MinValue.
        /// </summary>
        public int Esercizio_Anno { 
            get {
                // Checks month and day only, so any 31 December end decides the year, however far
                // it lies from Esercizio_Dal. The time of day is ignored.
                if (this.Esercizio_Al.Month == 12 && this.Esercizio_Al.Day == 31)
                {
                    // Year of the end date, for example 2024 for 2024-12-31.
                    return this.Esercizio_Al.Year;
                }
                else
                    return this.Esercizio_Dal > ModelGbConstantValue.GB_MINDATE_WO_HOUR ? this.Esercizio_Dal.Year : 0;

                }
             }
        #endregion

        #region Utilizzate dopo primo passaggio dei grafici

        /// <summary>
        /// Mapped in DefaultMappings, InsertMapping and UpdateMappings2 with the four-argument
        /// overload. It is compared with == and hashed through bool.GetHashCode, and ToString
        /// prints it as True or False.
        /// </summary>
        public bool ProfessionistaIscrittoIVS {get; set;}

        /// <summary>
        /// Boolean mapped like ProfessionistaIscrittoIVS. It is compared with == in Equals and is
        /// the last value folded into GetHashCode.
        /// </summary>
        public bool AbilitaGestSepPFPIVAImpresa {get; set;}

        #endregion
        
        #region Funzionali a addAnagraficaCliente passaggio dei grafici             
        
        /// <summary>
        /// Wraps this record and other in DatiAnagraficiPrincipali objects and compares them. It
        /// then packs this record's CodDitta and Sub, with the wrapper's ListaPropertyDiverse, into
        /// a DatiAnagraficiEqualResponse. Unlike Equals(object), it does no null or type check of
        /// its own; how a null other is handled is up to the wrapper.
        /// </summary>
        public DatiAnagraficiEqualResponse DatiAnagraficiPrincipaliEquals(AnagraficaDitta other)
        {
            // Wrapper built from this record; the choice of fields that count lives in
            // DatiAnagraficiPrincipali, not here.
            var datiPrincipali = new DatiAnagraficiPrincipali(this);
            // The boolean result is discarded. datiPrincipali.ListaPropertyDiverse is read only
            // after this comparison has run.
            datiPrincipali.Equals(new DatiAnagraficiPrincipali(other));
            // CodDitta and Sub come from this record, not from other, so the response identifies
            // the left-hand side of the comparison.
            var response = new DatiAnagraficiEqualResponse(this.CodDitta, this.Sub, datiPrincipali.ListaPropertyDiverse);
            return response;
        }

        #endregion

        #region Overrides

        /// <summary>
        /// Chains one test per field with &amp;&amp;, so evaluation stops at the first mismatch.
        /// other must not be null, because the first term reads other.Al at once; Equals(object)
        /// reaches here only after its null and type checks. Strings go through IsStringEqual, some
        /// after uppercasing. DateTime fields go through CommonFunction.DateTimeEquals, ints, bools
        /// and two enums use ==, and doubles, TipologiaEsercizio and the Term_App values use
        /// Equals.
        /// </summary>
        protected bool Equals(AnagraficaDitta other)
        {
            // Fields absent from this chain do not affect equality: Archiviata, Iscr_AppartGruppo,
            // XBRL_SocietaConSocioUnico, XBRL_SottopostaAltruiAttivita, CompletaNew, Firm_CodCom
            // and the derived Esercizio_Anno. Esercizio_Anno is still covered indirectly because
            // Esercizio_Dal and Esercizio_Al are compared.
            return CommonFunction.DateTimeEquals(this.Al, other.Al)
                && this.AnnoPrimaPresentazione == other.AnnoPrimaPresentazione
                && this.AnnoPrimaPresentazione_Coniuge == other.AnnoPrimaPresentazione_Coniuge                
                && IsStringEqual(this.Cellulare, other.Cellulare)
                && IsStringEqual(this.notNull(this.Citta).ToUpper(), this.notNull(other.Citta).ToUpper())
                && IsStringEqual(this.CodCaricaUnico, other.CodCaricaUnico)
                && IsStringEqual(this.CodDitta, other.CodDitta)
                && IsStringEqual(this.CodDittaPagheWeb, other.CodDittaPagheWeb)
                && IsStringEqual(this.CodFisc, other.CodFisc)
                && this.CodRegione == other.CodRegione
                && IsStringEqual(this.CodStato, other.CodStato)
                && IsStringEqual(this.CodStato_Desc, other.CodStato_Desc)
                && this.Completa == other.Completa
                && CommonFunction.DateTimeEquals(this.Dal, other.Dal)
                && CommonFunction.DateTimeEquals(this.DataIntermediarioPred, other.DataIntermediarioPred)
                && CommonFunction.DateTimeEquals(this.DataNasc, other.DataNasc)
                && IsStringEqual(this.Denominazione, other.Denominazione)
                && IsStringEqual(this.DF_CAP, other.DF_CAP)
                && IsStringEqual(this.notNull(this.DF_Citta).ToUpper(), this.notNull(other.DF_Citta).ToUpper())
                && IsStringEqual(this.DF_CodCom, other.DF_CodCom)
                && IsStringEqual(this.DF_CodIstat, other.DF_CodIstat)
                && this.DF_CodReg == other.DF_CodReg
                && IsStringEqual(this.DF_Frazione, other.DF_Frazione)
                && IsStringEqual(this.DF_NumCivico, other.DF_NumCivico)
                && IsStringEqual(this.DF_Prov, other.DF_Prov)
                && IsStringEqual(this.notNull(this.DF_Regione).ToUpper(), this.notNull(other.DF_Regione).ToUpper())
                && IsStringEqual(this.DF_Tipologia, other.DF_Tipologia)
                && IsStringEqual(this.DF_Via, other.DF_Via)
                && IsStringEqual(this.Email, other.Email)
                && IsStringEqual(this.Fax, other.Fax)
                && IsStringEqual(this.Firm_CAP, other.Firm_CAP)
                && IsStringEqual(this.Firm_CFSocietaEnte, other.Firm_CFSocietaEnte)
                && IsStringEqual(this.notNull(this.Firm_Citta).ToUpper(), this.notNull(other.Firm_Citta).ToUpper())
                && IsStringEqual(this.Firm_CodFisc, other.Firm_CodFisc)
                && this.Firm_CodFiscEstero == other.Firm_CodFiscEstero
                && IsStringEqual(this.Firm_Cognome, other.Firm_Cognome)
                && IsStringEqual(this.Firm_ComNasc, other.Firm_ComNasc)
                && CommonFunction.DateTimeEquals(this.Firm_DataNasc, other.Firm_DataNasc)
                && CommonFunction.DateTimeEquals(this.Firm_DataNomina, other.Firm_DataNomina)
                && IsStringEqual(this.Firm_EsteroCodStato, other.Firm_EsteroCodStato)
                && IsStringEqual(this.Firm_EsteroCodStatoDesc, other.Firm_EsteroCodStatoDesc)
                && IsStringEqual(this.Firm_EsteroCodFisc, other.Firm_EsteroCodFisc)
                && IsStringEqual(this.Firm_EsteroIndirizzo, other.Firm_EsteroIndirizzo)
                && IsStringEqual(this.Firm_EsteroLocalita, other.Firm_EsteroLocalita)
                && IsStringEqual(this.Firm_EsteroStatoProvContea, other.Firm_EsteroStatoProvContea)
                && IsStringEqual(this.Firm_Fax, other.Firm_Fax)
                && IsStringEqual(this.Firm_Nome, other.Firm_Nome)
                && IsStringEqual(this.Firm_Prov, other.Firm_Prov)
                && IsStringEqual(this.Firm_ProvNasc, other.Firm_ProvNasc)
                && this.Firm_Regione == other.Firm_Regione
                && IsStringEqual(this.Firm_Regione_Desc, other.Firm_Regione_Desc)
                && this.Firm_RegNasc == other.Firm_RegNasc
                && IsStringEqual(this.Firm_RegNasc_Desc, other.Firm_RegNasc_Desc)
                && this.Firm_Sesso == other.Firm_Sesso
                && IsStringEqual(this.Firm_Sesso_Desc, other.Firm_Sesso_Desc)
                && IsStringEqual(this.Firm_Telefono, other.Firm_Telefono)
                && IsStringEqual(this.Firm_Via, other.Firm_Via)
                && this.IdSql == other.IdSql
                && this.IntermediarioPredefinito == other.IntermediarioPredefinito
                && IsStringEqual(this.Iscr_Albo, other.Iscr_Albo)
                && IsStringEqual(this.Iscr_Albo_Del, other.Iscr_Albo_Del)
                && IsStringEqual(this.Iscr_Albo_Numero, other.Iscr_Albo_Numero)
                && IsStringEqual(this.Iscr_Cassa, other.Iscr_Cassa)
                && this.Iscr_Cassa_Aliq.Equals(other.Iscr_Cassa_Aliq)
                && CommonFunction.DateTimeEquals(this.Iscr_Cassa_Dal, other.Iscr_Cassa_Dal)
                && IsStringEqual(this.Iscr_CCIAA_Città, other.Iscr_CCIAA_Città)
                && IsStringDateTimeEquals(this.Iscr_CCIAA_Del, other.Iscr_CCIAA_Del)
                && IsStringEqual(this.Iscr_CCIAA_Numero, other.Iscr_CCIAA_Numero)
                && IsStringEqual(this.Iscr_CodAlboCooperative, other.Iscr_CodAlboCooperative)
                && IsStringEqual(this.Iscr_CodSedeInps, other.Iscr_CodSedeInps)
                && IsStringEqual(this.Iscr_DenomSocCapogrup, other.Iscr_DenomSocCapogrup)
                && IsStringEqual(this.Iscr_DescrSedeInps, other.Iscr_DescrSedeInps)
                && this.Iscr_GestSep_Aliq.Equals(other.Iscr_GestSep_Aliq)
                && CommonFunction.DateTimeEquals(this.Iscr_GestSep_Dal, other.Iscr_GestSep_Dal)
                && this.Iscr_GestSep_Inps == other.Iscr_GestSep_Inps
                && IsStringEqual(this.Iscr_PaeseCapogrup, other.Iscr_PaeseCapogrup)
                && this.Iscr_Salvate_Perc == other.Iscr_Salvate_Perc
                && IsStringEqual(this.Iscr_SezioneAlboCooperative, other.Iscr_SezioneAlboCooperative)
                && IsStringEqual(this.LE_CAP, other.LE_CAP)
                && IsStringEqual(this.notNull(this.LE_Citta).ToUpper(), this.notNull(other.LE_Citta).ToUpper())
                && IsStringEqual(this.LE_CodCom, other.LE_CodCom)
                && IsStringEqual(this.LE_CodIstat, other.LE_CodIstat)
                && this.LE_CodReg == other.LE_CodReg
                && IsStringEqual(this.LE_Frazione, other.LE_Frazione)
                && IsStringEqual(this.LE_NumCivico, other.LE_NumCivico)
                && IsStringEqual(this.LE_Prov, other.LE_Prov)
                && IsStringEqual(this.notNull(this.LE_Regione).ToUpper(), this.notNull(other.LE_Regione).ToUpper())
                && IsStringEqual(this.LE_Tipologia, other.LE_Tipologia)
                && IsStringEqual(this.LE_Via, other.LE_Via)
                && IsStringEqual(this.ModOperativaItalia, other.ModOperativaItalia)
                && IsStringEqual(this.Nome, other.Nome)
                && IsStringEqual(this.Note, other.Note)
                && IsStringEqual(this.NoteContatti, other.NoteContatti)
                && IsStringEqual(this.PasswordTs, other.PasswordTs)
                && IsStringEqual(this.PathLogo, other.PathLogo)
                && IsStringEqual(this.PDL, other.PDL)
                && IsStringEqual(this.PEC, other.PEC)
                && IsStringEqual(this.PinCodeTs, other.PinCodeTs)
                && IsStringEqual(this.PIVA, other.PIVA)
                && CommonFunction.DateTimeEquals(this.PIva_DataAttribuzione, other.PIva_DataAttribuzione)
                && CommonFunction.DateTimeEquals(this.PIva_DataCessazione, other.PIva_DataCessazione)
                && IsStringEqual(this.Prov, other.Prov)
                && IsStringEqual(this.RagSoc, other.RagSoc)
                && IsStringEqual(this.notNull(this.RE_Citta).ToUpper(), this.notNull(other.RE_Citta).ToUpper())
                && IsStringEqual(this.RE_CodFisc, other.RE_CodFisc)
                && IsStringEqual(this.RE_CodStato, other.RE_CodStato)
                && this.RE_Nazionalita == other.RE_Nazionalita
                && IsStringEqual(this.RE_Nazionalita_Desc, other.RE_Nazionalita_Desc)
                && IsStringEqual(this.RE_Prov, other.RE_Prov)
                && IsStringEqual(this.RE_Stato, other.RE_Stato)
                && IsStringEqual(this.RE_Via, other.RE_Via)
                && IsStringEqual(this.notNull(this.Regione).ToUpper(), this.notNull(other.Regione).ToUpper())
                && IsStringEqual(this.Res_CAP, other.Res_CAP)
                && IsStringEqual(this.notNull(this.Res_Citta).ToUpper(), this.notNull(other.Res_Citta).ToUpper())
                && IsStringEqual(this.Res_CodCom, other.Res_CodCom)
                && IsStringEqual(this.Res_CodIstat, other.Res_CodIstat)
                && this.Res_CodReg == other.Res_CodReg
                && IsStringEqual(this.Res_Frazione, other.Res_Frazione)
                && IsStringEqual(this.Res_NumCivico, other.Res_NumCivico)
                && IsStringEqual(this.Res_Prov, other.Res_Prov)
                && IsStringEqual(this.notNull(this.Res_Regione).ToUpper(), this.notNull(other.Res_Regione).ToUpper())
                && IsStringEqual(this.Res_Tipologia, other.Res_Tipologia)
                && IsStringEqual(this.Res_Via, other.Res_Via)
                && this.Sesso == other.Sesso
                && IsStringEqual(this.Sesso_Desc, other.Sesso_Desc)
                && IsStringEqual(this.Situazione, other.Situazione)
                && IsStringEqual(this.Situazione_Desc, other.Situazione_Desc)
                && IsStringEqual(this.StatoCiv, other.StatoCiv)
                && IsStringEqual(this.Statociv_Desc, other.Statociv_Desc)
                && this.Stor == other.Stor
                && this.Sub == other.Sub
                && IsStringEqual(this.Telefono, other.Telefono)
                && IsStringEqual(this.Telefono2, other.Telefono2)
                && IsStringEqual(this.TipoSoc, other.TipoSoc)
                && IsStringEqual(this.TipoSoc_Desc, other.TipoSoc_Desc)
                && this.TotRegistrazioniPNota == other.TotRegistrazioniPNota
                && IsStringEqual(this.UserIntermediarioPred, other.UserIntermediarioPred)
                && IsStringEqual(this.UsernameTs, other.UsernameTs)
                && this.XBRL_AzProprieAttivoCirc.Equals(other.XBRL_AzProprieAttivoCirc)
                && this.XBRL_AzProprieImmobilizz.Equals(other.XBRL_AzProprieImmobilizz)
                && IsStringEqual(this.XBRL_DenominazioneDirezione, other.XBRL_DenominazioneDirezione)
                && IsStringEqual(this.XBRL_SocietaLiquidazione, other.XBRL_SocietaLiquidazione)
                && CommonFunction.DateTimeEquals(this.DataInizioRapportoCliente, other.DataInizioRapportoCliente)
                && CommonFunction.DateTimeEquals(this.DataFineRapportoCliente, other.DataFineRapportoCliente)
                && this.TipologiaAnagrafica == other.TipologiaAnagrafica
                && this.PIva_Vies == other.PIva_Vies
                && IsStringEqual(this.CamComm_ProvSede, other.CamComm_ProvSede)
                && IsStringEqual(this.notNull(this.CamComm_ProvSedeDesc).ToUpper(), this.notNull(other.CamComm_ProvSedeDesc).ToUpper())
                && IsStringEqual(this.CamComm_NumReaSez, other.CamComm_NumReaSez)
                && CommonFunction.DateTimeEquals(this.CamComm_DataCost, other.CamComm_DataCost)
                && CommonFunction.DateTimeEquals(this.CamComm_DataCanc, other.CamComm_DataCanc)
                && this.CamComm_IscrImprArt == other.CamComm_IscrImprArt
                && CommonFunction.DateTimeEquals(this.CamComm_IscrImprArtDataIscr, other.CamComm_IscrImprArtDataIscr)
                && CommonFunction.DateTimeEquals(this.CamComm_IscrImprArtDataCanc, other.CamComm_IscrImprArtDataCanc)
                && IsStringEqual(this.Inps_MatrAz, other.Inps_MatrAz)
                && IsStringEqual(this.Inps_SezIscr, other.Inps_SezIscr)
                && CommonFunction.DateTimeEquals(this.Inps_DataIscr, other.Inps_DataIscr)
                && CommonFunction.DateTimeEquals(this.Inps_DataCanc, other.Inps_DataCanc)
                && IsStringEqual(this.Inps_GestSep, other.Inps_GestSep)
                && CommonFunction.DateTimeEquals(this.Inps_GestSepDataCanc, other.Inps_GestSepDataCanc)
                && IsStringEqual(this.Paese_Capogruppo, other.Paese_Capogruppo)
                && CommonFunction.DateTimeEquals(this.TermineStatApprovazioneBil, other.TermineStatApprovazioneBil)
                && IsStringEqual(this.SitoWeb, other.SitoWeb)
                && IsStringEqual(this.CodDittaConiuge, other.CodDittaConiuge)
                && IsStringEqual(this.CodDittaConiugeDesc, other.CodDittaConiugeDesc)
                && this.VariazioneResidenza == other.VariazioneResidenza
                && IsStringEqual(this.NoteStoricizzazione, other.NoteStoricizzazione)
                && IsStringEqual(this.Firm_Codice, other.Firm_Codice)
                && this.Firm_Provenienza == other.Firm_Provenienza
                && IsStringEqual(this.Inps_GestSepSede, other.Inps_GestSepSede)
                && IsStringEqual(this.Inps_GestSepSedeDesc, other.Inps_GestSepSedeDesc)
                && IsStringEqual(this.CamComm_NumIscrImprArt, other.CamComm_NumIscrImprArt)
                && IsStringEqual(this.Iscr_IVS_AttivitaParticolari, other.Iscr_IVS_AttivitaParticolari)
                && this.TipologiaEsercizio.Equals(other.TipologiaEsercizio)
                && CommonFunction.DateTimeEquals(this.Esercizio_Dal, other.Esercizio_Dal)
                && CommonFunction.DateTimeEquals(this.Esercizio_Al, other.Esercizio_Al)
                && this.Term_App_120.Equals(other.Term_App_120)
                && this.Term_App_180.Equals(other.Term_App_180)
                && this.Term_App_Altro.Equals(other.Term_App_Altro)
                && CommonFunction.DateTimeEquals(this.Term_App_Data, other.Term_App_Data)
                && this.ProfessionistaIscrittoIVS == other.ProfessionistaIscrittoIVS 
                && this.AbilitaGestSepPFPIVAImpresa == other.AbilitaGestSepPFPIVAImpresa;
        }

        /// <summary>
        /// Equality for text fields where null, empty and "0" stand for the same absent value.
        /// Worked cases: (null, "") is true. ("0", null) is true, since null becomes empty first.
        /// ("0", "0") is true, while ("", "00") and ("abc", "ABC") are false. Callers wanting
        /// case-insensitive matching uppercase both sides before calling. It is protected, so a
        /// subclass can reuse it.
        /// </summary>
        protected bool IsStringEqual(string str1, string str2)
        {
            // Null becomes empty on both sides, so null and empty go through the same checks
            // below.
            var str1NotNull = notNull(str1);
            var str2NotNull = notNull(str2);
            if (str1NotNull == null && str2NotNull == null) return true;
            // Two absent values match, whichever of null or empty each one started as.
            if (str1NotNull == String.Empty && str2NotNull == String.Empty) return true;
            if (str1NotNull == String.Empty && str2NotNull == null || (str1 == null && str2NotNull == String.Empty)) return true;
            // Covers "0" against an absent value in either order. For a "0" argument, str1 and
            // str1NotNull are the same, so testing the raw argument here gives the same result.
            if (str1NotNull == String.Empty && str2NotNull == "0" || str1 == "0" && str2NotNull == String.Empty) return true;
            if (str1NotNull == null && str2NotNull == "0" || str1 == "0" && str2NotNull == null) return true;
            // string.Equals on two strings is ordinal: exact characters, with no culture or case
            // folding, so "Via" and "via" differ.
            return String.Equals(str1NotNull, str2NotNull);
        }

        /// <summary>
        /// Compares two texts that hold dates. It first tries plain IsStringEqual. If one side is
        /// null or empty, the other side matches when it does not parse or parses to a date at or
        /// before GB_MINDATE_WO_HOUR. Otherwise both must parse to the same DateTime. Worked cases:
        /// ("", "n/a") is true. ("", a date later than that constant) is false. Two formats of one
        /// date are true. Parsing uses the current culture.
        /// </summary>
        private bool IsStringDateTimeEquals(string str1, string str2)
        {
            // Shortcut for identical text and for the null, empty and "0" cases, taken before any
            // parsing.
            if (IsStringEqual(str1, str2)) return true;
            DateTime dt1 = new DateTime();
            DateTime dt2 = new DateTime();
            
            // An empty left side counts as no date, so an unparsable right side also matches it.
            if (CommonFunction.IsStringNullOrEmpty(str1))
            {
                DateTime dtStr2 = new DateTime();
                if (DateTime.TryParse(str2, out dtStr2))
                {
                    // A parsed date still counts as absent when it lies at or before
                    // GB_MINDATE_WO_HOUR.
                    return dtStr2 <= ModelGbConstantValue.GB_MINDATE_WO_HOUR;
                }
                else
                    return true;
            }

            // Mirror of the previous branch with the roles of str1 and str2 swapped, so the result
            // does not depend on argument order.
            if (CommonFunction.IsStringNullOrEmpty(str2))
            {
                DateTime dtStr1 = new DateTime();
                if(DateTime.TryParse(str1, out dtStr1))
                {
                    return dtStr1 <= ModelGbConstantValue.GB_MINDATE_WO_HOUR;
                }
                else
                    return true;
            }
                
            // Both sides are non-empty here. DateTime.Equals compares ticks and ignores Kind, so
            // any two texts that parse to the same instant match.
            if (DateTime.TryParse(str1,out dt1) && DateTime.TryParse(str2, out dt2))
            {
                return dt1.Equals(dt2);
            }
            // At least one non-empty side failed to parse. Only an exact textual match could have
            // made them equal, and the first test already handled that.
            return false;
        }

        /// <summary>
        /// Hash partner of IsStringDateTimeEquals. Null, empty and unparsable text give 0;
        /// otherwise it returns the parsed DateTime's hash, so texts that parse to the same date
        /// hash alike whatever their format.
        /// </summary>
        private int GetDateTimeHashCodeFromString(string str1)
        {
            DateTime date = new DateTime();
            // The || short-circuits, so TryParse runs only on non-empty text. On failure the out
            // value is never used.
            if (string.IsNullOrEmpty(str1) || !DateTime.TryParse(str1, out date))
            {
                return 0;
            }
            return date.GetHashCode();
        }

        /// <summary>
        /// Maps null to empty and returns every other string unchanged, whitespace included. Equals
        /// calls it before ToUpper, which cannot be called on null.
        /// </summary>
        private string notNull(string val)
        {
            return val == null ? String.Empty : val;
        }

        /// <summary>
        /// Entry point for object equality, also reached from == and != through the static
        /// object.Equals.
        /// </summary>
        public override bool Equals(object obj)
        {
            // An instance is never equal to null.
            if (ReferenceEquals(null, obj)) return false;
            // Same reference skips the long field-by-field comparison.
            if (ReferenceEquals(this, obj)) return true;
            // Requires an exact runtime type match. An instance of a subclass never equals a plain
            // AnagraficaDitta even with identical fields, which keeps the relation symmetric in
            // both directions.
            if (obj.GetType() != this.GetType()) return false;
            // The cast is valid after the type check; the protected overload compares the fields.
            return Equals((AnagraficaDitta)obj);
        }

        /// <summary>
        /// Combines field hashes with the multiply-by-397-then-XOR pattern in a fixed field order.
        /// Dates at or before GB_MinDate, null or empty strings, and the case of city and region
        /// names are normalised. This way, values Equals treats as equal in those respects hash
        /// alike. Every property is settable, so the hash changes whenever a hashed field changes.
        /// </summary>
        public override int GetHashCode()
        {
            // unchecked lets value * 397 wrap around on overflow instead of throwing, even when
            // the build checks arithmetic by default.
            unchecked
            {
                // Every date at or before GB_MinDate contributes GB_MinDate's own hash, so
                // DateTime.MinValue and any other date up to that constant hash alike.
                int value = this.Al <= ModelGbConstantValue.GB_MinDate ? ModelGbConstantValue.GB_MinDate.GetHashCode() : this.Al.GetHashCode();
                // Each step multiplies the running value by 397 and mixes in the next field with
                // XOR. Example: value 5 and AnnoPrimaPresentazione 3 give 5 * 397 = 1985, then
                // 1985 ^ 3 = 1986.
                value = (value * 397) ^ this.AnnoPrimaPresentazione;
                value = (value * 397) ^ this.AnnoPrimaPresentazione_Coniuge;
                // Null and empty strings both contribute 0, in line with IsStringEqual treating
                // them as equal.
                value = (value * 397) ^ (this.Cellulare != null && this.Cellulare != string.Empty ? this.Cellulare.GetHashCode() : 0);
                // Uppercased before hashing because Equals compares Citta after ToUpper, so "abc"
                // and "ABC" give the same hash.
                value = (value * 397) ^ (this.Citta != null && this.Citta != string.Empty ? this.notNull(this.Citta).ToUpper().GetHashCode() : 0);
                value = (value * 397) ^ (this.CodCaricaUnico != null && this.CodCaricaUnico != string.Empty ? this.CodCaricaUnico.GetHashCode() : 0);
                value = (value * 397) ^ (this.CodDitta != null && this.CodDitta != string.Empty ? this.CodDitta.GetHashCode() : 0);
                value = (value * 397) ^ (this.CodDittaPagheWeb != null && this.CodDittaPagheWeb != string.Empty ? this.CodDittaPagheWeb.GetHashCode() : 0);
                value = (value * 397) ^ (this.CodFisc != null && this.CodFisc != string.Empty ? this.CodFisc.GetHashCode() : 0);
                value = (value * 397) ^ this.CodRegione;
                value = (value * 397) ^ (this.CodStato != null && this.CodStato != string.Empty ? this.CodStato.GetHashCode() : 0);
                value = (value * 397) ^ (this.CodStato_Desc != null && this.CodStato_Desc != string.Empty ? this.CodStato_Desc.GetHashCode() : 0);
                // bool.GetHashCode yields 1 for true and 0 for false.
                value = (value * 397) ^ this.Completa.GetHashCode();
                value = (value * 397) ^ (this.Dal <= ModelGbConstantValue.GB_MinDate ? ModelGbConstantValue.GB_MinDate.GetHashCode() : this.Dal.GetHashCode());
                value = (value * 397) ^ (this.DataIntermediarioPred <= ModelGbConstantValue.GB_MinDate ? ModelGbConstantValue.GB_MinDate.GetHashCode() : this.DataIntermediarioPred.GetHashCode());
                value = (value * 397) ^ (this.DataNasc <= ModelGbConstantValue.GB_MinDate ? ModelGbConstantValue.GB_MinDate.GetHashCode() : this.DataNasc.GetHashCode());
                value = (value * 397) ^ (this.Denominazione != null && this.Denominazione != string.Empty ? this.Denominazione.GetHashCode() : 0);
                value = (value * 397) ^ (this.DF_CAP != null && this.DF_CAP != string.Empty ? this.DF_CAP.GetHashCode() : 0);
                value = (value * 397) ^ (this.DF_Citta != null && this.DF_Citta != string.Empty ? this.notNull(this.DF_Citta).ToUpper().GetHashCode() : 0);
                value = (value * 397) ^ (this.DF_CodCom != null && this.DF_CodCom != string.Empty ? this.DF_CodCom.GetHashCode() : 0);
                value = (value * 397) ^ (this.DF_CodIstat != null && this.DF_CodIstat != string.Empty ? this.DF_CodIstat.GetHashCode() : 0);
                value = (value * 397) ^ this.DF_CodReg;
                value = (value * 397) ^ (this.DF_Frazione != null && this.DF_Frazione != string.Empty ? this.DF_Frazione.GetHashCode() : 0);
                value = (value * 397) ^ (this.DF_NumCivico != null && this.DF_NumCivico != string.Empty ? this.DF_NumCivico.GetHashCode() : 0);
                value = (value * 397) ^ (this.DF_Prov != null && this.DF_Prov != string.Empty ? this.DF_Prov.GetHashCode() : 0);
                value = (value * 397) ^ (this.DF_Regione != null && this.DF_Regione != string.Empty ? this.notNull(this.DF_Regione).ToUpper().GetHashCode() : 0);
                value = (value * 397) ^ (this.DF_Tipologia != null && this.DF_Tipologia != string.Empty ? this.DF_Tipologia.GetHashCode() : 0);
                value = (value * 397) ^ (this.DF_Via != null && this.DF_Via != string.Empty ? this.DF_Via.GetHashCode() : 0);
                value = (value * 397) ^ (this.Email != null && this.Email != string.Empty ? this.Email.GetHashCode() : 0);
                value = (value * 397) ^ (this.Fax != null && this.Fax != string.Empty ? this.Fax.GetHashCode() : 0);
                value = (value * 397) ^ (this.Firm_CAP != null && this.Firm_CAP != string.Empty ? this.Firm_CAP.GetHashCode() : 0);
                value = (value * 397) ^ (this.Firm_CFSocietaEnte != null && this.Firm_CFSocietaEnte != string.Empty ? this.Firm_CFSocietaEnte.GetHashCode() : 0);
                value = (value * 397) ^ (this.Firm_Citta != null && this.Firm_Citta != string.Empty ? this.notNull(this.Firm_Citta).ToUpper().GetHashCode() : 0);
                value = (value * 397) ^ (this.Firm_CodFisc != null && this.Firm_CodFisc != string.Empty ? this.Firm_CodFisc.GetHashCode() : 0);
                value = (value * 397) ^ this.Firm_CodFiscEstero.GetHashCode();
                value = (value * 397) ^ (this.Firm_Cognome != null && this.Firm_Cognome != string.Empty ? this.Firm_Cognome.GetHashCode() : 0);
                value = (value * 397) ^ (this.Firm_ComNasc != null && this.Firm_ComNasc != string.Empty ? this.Firm_ComNasc.GetHashCode() : 0);
                value = (value * 397) ^ (this.Firm_DataNasc <= ModelGbConstantValue.GB_MinDate ? ModelGbConstantValue.GB_MinDate.GetHashCode() : this.Firm_DataNasc.GetHashCode());
                value = (value * 397) ^ (this.Firm_DataNomina <= ModelGbConstantValue.GB_MinDate ? ModelGbConstantValue.GB_MinDate.GetHashCode() : this.Firm_DataNomina.GetHashCode());
                value = (value * 397) ^ (this.Firm_EsteroCodStato != null && this.Firm_EsteroCodStato != string.Empty ? this.Firm_EsteroCodStato.GetHashCode() : 0);
                value = (value * 397) ^ (this.Firm_EsteroCodStatoDesc != null && this.Firm_EsteroCodStatoDesc != string.Empty ? this.Firm_EsteroCodStatoDesc.GetHashCode() : 0);
                value = (value * 397) ^ (this.Firm_EsteroCodFisc != null && this.Firm_EsteroCodFisc != string.Empty ? this.Firm_EsteroCodFisc.GetHashCode() : 0);
                value = (value * 397) ^ (this.Firm_EsteroIndirizzo != null && this.Firm_EsteroIndirizzo != string.Empty ? this.Firm_EsteroIndirizzo.GetHashCode() : 0);
                value = (value * 397) ^ (this.Firm_EsteroLocalita != null && this.Firm_EsteroLocalita != string.Empty ? this.Firm_EsteroLocalita.GetHashCode() : 0);
                value = (value * 397) ^ (this.Firm_EsteroStatoProvContea != null && this.Firm_EsteroStatoProvContea != string.Empty ? this.Firm_EsteroStatoProvContea.GetHashCode() : 0);
                value = (value * 397) ^ (this.Firm_Fax != null && this.Firm_Fax != string.Empty ? this.Firm_Fax.GetHashCode() : 0);
                value = (value * 397) ^ (this.Firm_Nome != null && this.Firm_Nome != string.Empty ? this.Firm_Nome.GetHashCode() : 0);
                value = (value * 397) ^ (this.Firm_Prov != null && this.Firm_Prov != string.Empty ? this.Firm_Prov.GetHashCode() : 0);
                value = (value * 397) ^ (this.Firm_ProvNasc != null && this.Firm_ProvNasc != string.Empty ? this.Firm_ProvNasc.GetHashCode() : 0);
                value = (value * 397) ^ this.Firm_Regione;
                // Uppercased here although Equals compares Firm_Regione_Desc exactly; values equal
                // in Equals still hash alike.
                value = (value * 397) ^ (this.Firm_Regione_Desc != null && this.Firm_Regione_Desc != string.Empty ? this.notNull(this.Firm_Regione_Desc).ToUpper().GetHashCode() : 0);
                value = (value * 397) ^ this.Firm_RegNasc;
                value = (value * 397) ^ (this.Firm_RegNasc_Desc != null && this.Firm_RegNasc_Desc != string.Empty ? this.notNull(this.Firm_RegNasc_Desc).ToUpper().GetHashCode() : 0);
                value = (value * 397) ^ this.Firm_Sesso;
                value = (value * 397) ^ (this.Firm_Sesso_Desc != null && this.Firm_Sesso_Desc != string.Empty ? this.Firm_Sesso_Desc.GetHashCode() : 0);
                value = (value * 397) ^ (this.Firm_Telefono != null && this.Firm_Telefono != string.Empty ? this.Firm_Telefono.GetHashCode() : 0);
                value = (value * 397) ^ (this.Firm_Via != null && this.Firm_Via != string.Empty ? this.Firm_Via.GetHashCode() : 0);
                value = (value * 397) ^ this.IdSql;
                value = (value * 397) ^ this.IntermediarioPredefinito;
                value = (value * 397) ^ (this.Iscr_Albo != null && this.Iscr_Albo != string.Empty ? this.Iscr_Albo.GetHashCode() : 0);
                value = (value * 397) ^ (this.Iscr_Albo_Del != null && this.Iscr_Albo_Del != string.Empty ? this.Iscr_Albo_Del.GetHashCode() : 0);
                value = (value * 397) ^ (this.Iscr_Albo_Numero != null && this.Iscr_Albo_Numero != string.Empty ? this.Iscr_Albo_Numero.GetHashCode() : 0);
                value = (value * 397) ^ (this.Iscr_Cassa != null && this.Iscr_Cassa != string.Empty ? this.Iscr_Cassa.GetHashCode() : 0);
                // double.GetHashCode of the exact value, matching the exact comparison with
                // double.Equals in Equals.
                value = (value * 397) ^ this.Iscr_Cassa_Aliq.GetHashCode();
                value = (value * 397) ^ (this.Iscr_Cassa_Dal <= ModelGbConstantValue.GB_MinDate ? ModelGbConstantValue.GB_MinDate.GetHashCode() : this.Iscr_Cassa_Dal.GetHashCode());
                value = (value * 397) ^ (this.Iscr_CCIAA_Città != null && this.Iscr_CCIAA_Città != string.Empty ? this.Iscr_CCIAA_Città.GetHashCode() : 0);
                // Date text is hashed by its parsed value, in step with IsStringDateTimeEquals in
                // Equals.
                value = (value * 397) ^ GetDateTimeHashCodeFromString(this.Iscr_CCIAA_Del);
                value = (value * 397) ^ (this.Iscr_CCIAA_Numero != null && this.Iscr_CCIAA_Numero != string.Empty ? this.Iscr_CCIAA_Numero.GetHashCode() : 0);
                value = (value * 397) ^ (this.Iscr_CodAlboCooperative != null && this.Iscr_CodAlboCooperative != string.Empty ? this.Iscr_CodAlboCooperative.GetHashCode() : 0);
                value = (value * 397) ^ (this.Iscr_CodSedeInps != null && this.Iscr_CodSedeInps != string.Empty ? this.Iscr_CodSedeInps.GetHashCode() : 0);
                value = (value * 397) ^ (this.Iscr_DenomSocCapogrup != null && this.Iscr_DenomSocCapogrup != string.Empty ? this.Iscr_DenomSocCapogrup.GetHashCode() : 0);
                value = (value * 397) ^ (this.Iscr_DescrSedeInps != null && this.Iscr_DescrSedeInps != string.Empty ? this.Iscr_DescrSedeInps.GetHashCode() : 0);
                value = (value * 397) ^ this.Iscr_GestSep_Aliq.GetHashCode();
                value = (value * 397) ^ (this.Iscr_GestSep_Dal <= ModelGbConstantValue.GB_MinDate ? ModelGbConstantValue.GB_MinDate.GetHashCode() : this.Iscr_GestSep_Dal.GetHashCode());
                value = (value * 397) ^ this.Iscr_GestSep_Inps.GetHashCode();
                value = (value * 397) ^ (this.Iscr_PaeseCapogrup != null && this.Iscr_PaeseCapogrup != string.Empty ? this.Iscr_PaeseCapogrup.GetHashCode() : 0);
                value = (value * 397) ^ this.Iscr_Salvate_Perc.GetHashCode();
                value = (value * 397) ^ (this.Iscr_SezioneAlboCooperative != null && this.Iscr_SezioneAlboCooperative != string.Empty ? this.Iscr_SezioneAlboCooperative.GetHashCode() : 0);
                value = (value * 397) ^ (this.LE_CAP != null && this.LE_CAP != string.Empty ? this.LE_CAP.GetHashCode() : 0);
                value = (value * 397) ^ (this.LE_Citta != null && this.LE_Citta != string.Empty ? this.notNull(this.LE_Citta).ToUpper().GetHashCode() : 0);
                value = (value * 397) ^ (this.LE_CodCom != null && this.LE_CodCom != string.Empty ? this.LE_CodCom.GetHashCode() : 0);
                value = (value * 397) ^ (this.LE_CodIstat != null && this.LE_CodIstat != string.Empty ? this.LE_CodIstat.GetHashCode() : 0);
                value = (value * 397) ^ this.LE_CodReg;
                value = (value * 397) ^ (this.LE_Frazione != null && this.LE_Frazione != string.Empty ? this.LE_Frazione.GetHashCode() : 0);
                value = (value * 397) ^ (this.LE_NumCivico != null && this.LE_NumCivico != string.Empty ? this.LE_NumCivico.GetHashCode() : 0);
                value = (value * 397) ^ (this.LE_Prov != null && this.LE_Prov != string.Empty ? this.LE_Prov.GetHashCode() : 0);
                value = (value * 397) ^ (this.LE_Regione != null && this.LE_Regione != string.Empty ? this.notNull(this.LE_Regione).ToUpper().GetHashCode() : 0);
                value = (value * 397) ^ (this.LE_Tipologia != null && this.LE_Tipologia != string.Empty ? this.LE_Tipologia.GetHashCode() : 0);
                value = (value * 397) ^ (this.LE_Via != null && this.LE_Via != string.Empty ? this.LE_Via.GetHashCode() : 0);
                value = (value * 397) ^ (this.ModOperativaItalia != null && this.ModOperativaItalia != string.Empty ? this.ModOperativaItalia.GetHashCode() : 0);
                value = (value * 397) ^ (this.Nome != null && this.Nome != string.Empty ? this.Nome.GetHashCode() : 0);
                value = (value * 397) ^ (this.Note != null && this.Note != string.Empty ? this.Note.GetHashCode() : 0);
                value = (value * 397) ^ (this.NoteContatti != null && this.NoteContatti != string.Empty ? this.NoteContatti.GetHashCode() : 0);
                value = (value * 397) ^ (this.PasswordTs != null && this.PasswordTs != string.Empty ? this.PasswordTs.GetHashCode() : 0);
                value = (value * 397) ^ (this.PathLogo != null && this.PathLogo != string.Empty ? this.PathLogo.GetHashCode() : 0);
                value = (value * 397) ^ (this.PDL != null && this.PDL != string.Empty ? this.PDL.GetHashCode() : 0);
                value = (value * 397) ^ (this.PEC != null && this.PEC != string.Empty ? this.PEC.GetHashCode() : 0);
                value = (value * 397) ^ (this.PinCodeTs != null && this.PinCodeTs != string.Empty ? this.PinCodeTs.GetHashCode() : 0);
                value = (value * 397) ^ (this.PIVA != null && this.PIVA != string.Empty ? this.PIVA.GetHashCode() : 0);
                value = (value * 397) ^ (this.PIva_DataAttribuzione <= ModelGbConstantValue.GB_MinDate ? ModelGbConstantValue.GB_MinDate.GetHashCode() : this.PIva_DataAttribuzione.GetHashCode());
                value = (value * 397) ^ (this.PIva_DataCessazione <= ModelGbConstantValue.GB_MinDate ? ModelGbConstantValue.GB_MinDate.GetHashCode() : this.PIva_DataCessazione.GetHashCode());
                value = (value * 397) ^ (this.Prov != null && this.Prov != string.Empty ? this.Prov.GetHashCode() : 0);
                value = (value * 397) ^ (this.RagSoc != null && this.RagSoc != string.Empty ? this.RagSoc.GetHashCode() : 0);
                value = (value * 397) ^ (this.RE_Citta != null && this.RE_Citta != string.Empty ? this.notNull(this.RE_Citta).ToUpper().GetHashCode() : 0);
                value = (value * 397) ^ (this.RE_CodFisc != null && this.RE_CodFisc != string.Empty ? this.RE_CodFisc.GetHashCode() : 0);
                value = (value * 397) ^ (this.RE_CodStato != null && this.RE_CodStato != string.Empty ? this.RE_CodStato.GetHashCode() : 0);
                value = (value * 397) ^ this.RE_Nazionalita;
                value = (value * 397) ^ (this.RE_Nazionalita_Desc != null && this.RE_Nazionalita_Desc != string.Empty ? this.RE_Nazionalita_Desc.GetHashCode() : 0);
                value = (value * 397) ^ (this.RE_Prov != null && this.RE_Prov != string.Empty ? this.RE_Prov.GetHashCode() : 0);
                value = (value * 397) ^ (this.RE_Stato != null && this.RE_Stato != string.Empty ? this.RE_Stato.GetHashCode() : 0);
                value = (value * 397) ^ (this.RE_Via != null && this.RE_Via != string.Empty ? this.RE_Via.GetHashCode() : 0);
                value = (value * 397) ^ (this.Regione != null && this.Regione != string.Empty ? this.notNull(this.Regione).ToUpper().GetHashCode() : 0);
                value = (value * 397) ^ (this.Res_CAP != null && this.Res_CAP != string.Empty ? this.Res_CAP.GetHashCode() : 0);
                value = (value * 397) ^ (this.Res_Citta != null && this.Res_Citta != string.Empty ? this.notNull(this.Res_Citta).ToUpper().GetHashCode() : 0);
                value = (value * 397) ^ (this.Res_CodCom != null && this.Res_CodCom != string.Empty ? this.Res_CodCom.GetHashCode() : 0);
                value = (value * 397) ^ (this.Res_CodIstat != null && this.Res_CodIstat != string.Empty ? this.Res_CodIstat.GetHashCode() : 0);
                value = (value * 397) ^ this.Res_CodReg;
                value = (value * 397) ^ (this.Res_Frazione != null && this.Res_Frazione != string.Empty ? this.Res_Frazione.GetHashCode() : 0);
                value = (value * 397) ^ (this.Res_NumCivico != null && this.Res_NumCivico != string.Empty ? this.Res_NumCivico.GetHashCode() : 0);
                value = (value * 397) ^ (this.Res_Prov != null && this.Res_Prov != string.Empty ? this.Res_Prov.GetHashCode() : 0);
                value = (value * 397) ^ (this.Res_Regione != null && this.Res_Regione != string.Empty ? this.notNull(this.Res_Regione).ToUpper().GetHashCode() : 0);
                value = (value * 397) ^ (this.Res_Tipologia != null && this.Res_Tipologia != string.Empty ? this.Res_Tipologia.GetHashCode() : 0);
                value = (value * 397) ^ (this.Res_Via != null && this.Res_Via != string.Empty ? this.Res_Via.GetHashCode() : 0);
                value = (value * 397) ^ this.Sesso;
                value = (value * 397) ^ (this.Sesso_Desc != null && this.Sesso_Desc != string.Empty ? this.Sesso_Desc.GetHashCode() : 0);
                // Only Situazione also maps "0" to 0 here, matching IsStringEqual's rule that "0"
                // equals an absent value.
                value = (value * 397) ^ (this.Situazione != null && this.Situazione != string.Empty && this.Situazione != "0" ? this.Situazione.GetHashCode() : 0);
                value = (value * 397) ^ (this.Situazione_Desc != null && this.Situazione_Desc != string.Empty ? this.Situazione_Desc.GetHashCode() : 0);
                value = (value * 397) ^ (this.StatoCiv != null && this.StatoCiv != string.Empty ? this.StatoCiv.GetHashCode() : 0);
                value = (value * 397) ^ (this.Statociv_Desc != null && this.Statociv_Desc != string.Empty ? this.Statociv_Desc.GetHashCode() : 0);
                value = (value * 397) ^ this.Stor.GetHashCode();
                value = (value * 397) ^ this.Sub;
                value = (value * 397) ^ (this.Telefono != null && this.Telefono != string.Empty ? this.Telefono.GetHashCode() : 0);
                value = (value * 397) ^ (this.Telefono2 != null && this.Telefono2 != string.Empty ? this.Telefono2.GetHashCode() : 0);
                value = (value * 397) ^ (this.TipoSoc != null && this.TipoSoc != string.Empty ? this.TipoSoc.GetHashCode() : 0);
                value = (value * 397) ^ (this.TipoSoc_Desc != null && this.TipoSoc_Desc != string.Empty ? this.TipoSoc_Desc.GetHashCode() : 0);
                value = (value * 397) ^ this.TotRegistrazioniPNota;
                value = (value * 397) ^ (this.UserIntermediarioPred != null && this.UserIntermediarioPred != string.Empty ? this.UserIntermediarioPred.GetHashCode() : 0);
                value = (value * 397) ^ (this.UsernameTs != null && this.UsernameTs != string.Empty ? this.UsernameTs.GetHashCode() : 0);
                value = (value * 397) ^ this.XBRL_AzProprieAttivoCirc.GetHashCode();
                value = (value * 397) ^ this.XBRL_AzProprieImmobilizz.GetHashCode();
                value = (value * 397) ^ (this.XBRL_DenominazioneDirezione != null && this.XBRL_DenominazioneDirezione != string.Empty ? this.XBRL_DenominazioneDirezione.GetHashCode() : 0);
                value = (value * 397) ^ (this.XBRL_SocietaLiquidazione != null && this.XBRL_SocietaLiquidazione != string.Empty ? this.XBRL_SocietaLiquidazione.GetHashCode() : 0);
                value = (value * 397) ^ (this.DataInizioRapportoCliente <= ModelGbConstantValue.GB_MinDate ? ModelGbConstantValue.GB_MinDate.GetHashCode() : this.DataInizioRapportoCliente.GetHashCode());
                value = (value * 397) ^ (this.DataFineRapportoCliente <= ModelGbConstantValue.GB_MinDate ? ModelGbConstantValue.GB_MinDate.GetHashCode() : this.DataFineRapportoCliente.GetHashCode());
                // Enums enter as their underlying int value; Firm_Provenienza and
                // TipologiaEsercizio are cast the same way.
                value = (value * 397) ^ (int)this.TipologiaAnagrafica;
                value = (value * 397) ^ this.PIva_Vies.GetHashCode();
                value = (value * 397) ^ (this.CamComm_ProvSede != null && this.CamComm_ProvSede != string.Empty ? this.CamComm_ProvSede.GetHashCode() : 0);
                value = (value * 397) ^ (this.CamComm_ProvSedeDesc != null && this.CamComm_ProvSedeDesc != string.Empty ? this.notNull(this.CamComm_ProvSedeDesc).ToUpper().GetHashCode() : 0);
                value = (value * 397) ^ (this.CamComm_NumReaSez != null && this.CamComm_NumReaSez != string.Empty ? this.CamComm_NumReaSez.GetHashCode() : 0);
                value = (value * 397) ^ (this.CamComm_DataCost <= ModelGbConstantValue.GB_MinDate ? ModelGbConstantValue.GB_MinDate.GetHashCode() : this.CamComm_DataCost.GetHashCode());
                value = (value * 397) ^ (this.CamComm_DataCanc <= ModelGbConstantValue.GB_MinDate ? ModelGbConstantValue.GB_MinDate.GetHashCode() : this.CamComm_DataCanc.GetHashCode());
                value = (value * 397) ^ (this.CamComm_IscrImprArt.GetHashCode());
                value = (value * 397) ^ (this.CamComm_IscrImprArtDataIscr <= ModelGbConstantValue.GB_MinDate ? ModelGbConstantValue.GB_MinDate.GetHashCode() : this.CamComm_IscrImprArtDataIscr.GetHashCode());
                value = (value * 397) ^ (this.CamComm_IscrImprArtDataCanc <= ModelGbConstantValue.GB_MinDate ? ModelGbConstantValue.GB_MinDate.GetHashCode() : this.CamComm_IscrImprArtDataCanc.GetHashCode());
                value = (value * 397) ^ (this.Inps_MatrAz != null && this.Inps_MatrAz != string.Empty ? this.Inps_MatrAz.GetHashCode() : 0);
                value = (value * 397) ^ (this.Inps_SezIscr != null && this.Inps_SezIscr != string.Empty ? this.Inps_SezIscr.GetHashCode() : 0);
                value = (value * 397) ^ (this.Inps_DataIscr <= ModelGbConstantValue.GB_MinDate ? ModelGbConstantValue.GB_MinDate.GetHashCode() : this.Inps_DataIscr.GetHashCode());
                value = (value * 397) ^ (this.Inps_DataCanc <= ModelGbConstantValue.GB_MinDate ? ModelGbConstantValue.GB_MinDate.GetHashCode() : this.Inps_DataCanc.GetHashCode());
                value = (value * 397) ^ (this.Inps_GestSep != null && this.Inps_GestSep != string.Empty ? this.Inps_GestSep.GetHashCode() : 0);
                value = (value * 397) ^ (this.Inps_GestSepDataCanc <= ModelGbConstantValue.GB_MinDate ? ModelGbConstantValue.GB_MinDate.GetHashCode() : this.Inps_GestSepDataCanc.GetHashCode());
                value = (value * 397) ^ (this.Paese_Capogruppo != null && this.Paese_Capogruppo != string.Empty ? this.Paese_Capogruppo.GetHashCode() : 0);
                value = (value * 397) ^ (this.TermineStatApprovazioneBil <= ModelGbConstantValue.GB_MinDate ? ModelGbConstantValue.GB_MinDate.GetHashCode() : this.TermineStatApprovazioneBil.GetHashCode());
                value = (value * 397) ^ (this.SitoWeb != null && this.SitoWeb != string.Empty ? this.SitoWeb.GetHashCode() : 0);
                // CodDittaConiuge is hashed. CodDittaConiugeDesc, VariazioneResidenza and
                // NoteStoricizzazione, which Equals does compare, are not.
                value = (value * 397) ^ (this.CodDittaConiuge != null && this.CodDittaConiuge != string.Empty ? this.CodDittaConiuge.GetHashCode() : 0);
                value = (value * 397) ^ (this.Firm_Codice != null && this.Firm_Codice != string.Empty ? this.Firm_Codice.GetHashCode() : 0);
                value = (value * 397) ^ (int)this.Firm_Provenienza;
                value = (value * 397) ^ (this.Inps_GestSepSede != null && this.Inps_GestSepSede != string.Empty ? this.Inps_GestSepSede.GetHashCode() : 0);
                value = (value * 397) ^ (this.Inps_GestSepSedeDesc != null && this.Inps_GestSepSedeDesc != string.Empty ? this.Inps_GestSepSedeDesc.GetHashCode() : 0);
                value = (value * 397) ^ (this.CamComm_NumIscrImprArt != null && this.CamComm_NumIscrImprArt != string.Empty ? this.CamComm_NumIscrImprArt.GetHashCode() : 0);
                value = (value * 397) ^ (this.Iscr_IVS_AttivitaParticolari != null && this.Iscr_IVS_AttivitaParticolari != string.Empty ? this.Iscr_IVS_AttivitaParticolari.GetHashCode() : 0);
                value = (value * 397) ^ (int)this.TipologiaEsercizio;
                value = (value * 397) ^ (this.Esercizio_Dal <= ModelGbConstantValue.GB_MinDate ? ModelGbConstantValue.GB_MinDate.GetHashCode() : this.Esercizio_Dal.GetHashCode());
                value = (value * 397) ^ (this.Esercizio_Al <= ModelGbConstantValue.GB_MinDate ? ModelGbConstantValue.GB_MinDate.GetHashCode() : this.Esercizio_Al.GetHashCode());
                value = (value * 397) ^ this.Term_App_120;
                value = (value * 397) ^ this.Term_App_180;
                value = (value * 397) ^ this.Term_App_Altro;
                value = (value * 397) ^ (this.Term_App_Data <= ModelGbConstantValue.GB_MinDate ? ModelGbConstantValue.GB_MinDate.GetHashCode() : this.Term_App_Data.GetHashCode());
                value = (value * 397) ^ (this.ProfessionistaIscrittoIVS.GetHashCode());
                value = (value * 397) ^ (this.AbilitaGestSepPFPIVAImpresa.GetHashCode());
                // Returned as is; after wrap-around the value may be negative, which is valid for
                // a hash code.
                return value;
            }
        }

        /// <summary>
        /// Calls the static object.Equals(object, object). Two nulls are equal and one null is not;
        /// otherwise it calls the overridden Equals(object) on left.
        /// </summary>
        public static bool operator ==(AnagraficaDitta left, AnagraficaDitta right)
        {
            return Equals(left, right);
        }

        /// <summary>
        /// Negation of the same static call, so != stays consistent with == for null operands too.
        /// </summary>
        public static bool operator !=(AnagraficaDitta left, AnagraficaDitta right)
        {
            return !Equals(left, right);
        }

        /// <summary>
        /// One "Name: value" line per property. PasswordTs and PinCodeTs are masked,
        /// and NoteContatti is not printed.
        /// </summary>
        public override string ToString()
        {
            // Builds the text with AppendLine, which ends each line with Environment.NewLine. A
            // null string prints as nothing after its label, and dates and doubles use the current
            // culture's format.
            var sb = new StringBuilder();
            // DateTime values print in full, so an unset date shows DateTime.MinValue's text
            // rather than a blank.
            sb.AppendLine("Al: " + this.Al);
            sb.AppendLine("AnnoPrimaPresentazione: " + this.AnnoPrimaPresentazione);
            sb.AppendLine("AnnoPrimaPresentazione_Coniuge: " + this.AnnoPrimaPresentazione_Coniuge);
            sb.AppendLine("Archiviata: " + this.Archiviata.ToString());
            sb.AppendLine("Cellulare: " + this.Cellulare);
            sb.AppendLine("Citta: " + this.Citta);
            sb.AppendLine("CodCaricaUnico: " + this.CodCaricaUnico);
            sb.AppendLine("CodDitta: " + this.CodDitta);
            sb.AppendLine("CodDittaPagheWeb: " + this.CodDittaPagheWeb);
            sb.AppendLine("CodFisc: " + this.CodFisc);
            sb.AppendLine("CodRegione: " + this.CodRegione);
            sb.AppendLine("CodStato: " + this.CodStato);
            sb.AppendLine("CodStato_Desc: " + this.CodStato_Desc);
            sb.AppendLine("Completa: " + this.Completa.ToString());
            sb.AppendLine("Dal: " + this.Dal);
            sb.AppendLine("DataIntermediarioPred: " + this.DataIntermediarioPred);
            sb.AppendLine("DataNasc: " + this.DataNasc);
            sb.AppendLine("Denominazione: " + this.Denominazione);
            sb.AppendLine("DF_CAP: " + this.DF_CAP);
            sb.AppendLine("DF_Citta: " + this.DF_Citta);
            sb.AppendLine("DF_CodCom: " + this.DF_CodCom);
            sb.AppendLine("DF_CodIstat: " + this.DF_CodIstat);
            sb.AppendLine("DF_CodReg: " + this.DF_CodReg);
            sb.AppendLine("DF_Frazione: " + this.DF_Frazione);
            sb.AppendLine("DF_NumCivico: " + this.DF_NumCivico);
            sb.AppendLine("DF_Prov: " + this.DF_Prov);
            sb.AppendLine("DF_Regione: " + this.DF_Regione);
            sb.AppendLine("DF_Tipologia: " + this.DF_Tipologia);
            sb.AppendLine("DF_Via: " + this.DF_Via);
            sb.AppendLine("Email: " + this.Email);
            sb.AppendLine("Fax: " + this.Fax);
            sb.AppendLine("Firm_CAP: " + this.Firm_CAP);
            sb.AppendLine("Firm_CFSocietaEnte: " + this.Firm_CFSocietaEnte);
            sb.AppendLine("Firm_Citta: " + this.Firm_Citta);
            sb.AppendLine("Firm_CodFisc: " + this.Firm_CodFisc);
            sb.AppendLine("Firm_CodFiscEstero: " + this.Firm_CodFiscEstero.ToString());
            sb.AppendLine("Firm_Cognome: " + this.Firm_Cognome);
            sb.AppendLine("Firm_ComNasc: " + this.Firm_ComNasc);
            sb.AppendLine("Firm_DataNasc: " + this.Firm_DataNasc);
            sb.AppendLine("Firm_DataNomina: " + this.Firm_DataNomina);
            sb.AppendLine("Firm_EsteroCodStato: " + this.Firm_EsteroCodStato);
            sb.AppendLine("Firm_EsteroCodStatoDesc: " + this.Firm_EsteroCodStatoDesc);
            sb.AppendLine("Firm_EsteroCodFisc: " + this.Firm_EsteroCodFisc);
            sb.AppendLine("Firm_EsteroIndirizzo: " + this.Firm_EsteroIndirizzo);
            sb.AppendLine("Firm_EsteroLocalita: " + this.Firm_EsteroLocalita);
            sb.AppendLine("Firm_EsteroStatoProvContea: " + this.Firm_EsteroStatoProvContea);
            sb.AppendLine("Firm_Fax: " + this.Firm_Fax);
            sb.AppendLine("Firm_Nome: " + this.Firm_Nome);
            sb.AppendLine("Firm_Prov: " + this.Firm_Prov);
            sb.AppendLine("Firm_ProvNasc: " + this.Firm_ProvNasc);
            sb.AppendLine("Firm_Regione: " + this.Firm_Regione);
            sb.AppendLine("Firm_Regione_Desc: " + this.Firm_Regione_Desc);
            sb.AppendLine("Firm_RegNasc: " + this.Firm_RegNasc);
            sb.AppendLine("Firm_RegNasc_Desc: " + this.Firm_RegNasc_Desc);
            sb.AppendLine("Firm_Sesso: " + this.Firm_Sesso);
            sb.AppendLine("Firm_Sesso_Desc: " + this.Firm_Sesso_Desc);
            sb.AppendLine("Firm_Telefono: " + this.Firm_Telefono);
            sb.AppendLine("Firm_Via: " + this.Firm_Via);
            sb.AppendLine("IdSql: " + this.IdSql);
            sb.AppendLine("IntermediarioPredefinito: " + this.IntermediarioPredefinito);
            sb.AppendLine("Iscr_Albo: " + this.Iscr_Albo);
            sb.AppendLine("Iscr_Albo_Del: " + this.Iscr_Albo_Del);
            sb.AppendLine("Iscr_Albo_Numero: " + this.Iscr_Albo_Numero);
            // Printed although Equals and GetHashCode ignore it, so two equal instances can still
            // produce different ToString output.
            sb.AppendLine("Iscr_AppartGruppo: " + this.Iscr_AppartGruppo);
            sb.AppendLine("Iscr_Cassa: " + this.Iscr_Cassa);
            sb.AppendLine("Iscr_Cassa_Aliq: " + this.Iscr_Cassa_Aliq);
            sb.AppendLine("Iscr_Cassa_Dal: " + this.Iscr_Cassa_Dal);
            sb.AppendLine("Iscr_CCIAA_Città: " + this.Iscr_CCIAA_Città);
            sb.AppendLine("Iscr_CCIAA_Del: " + this.Iscr_CCIAA_Del);
            sb.AppendLine("Iscr_CCIAA_Numero: " + this.Iscr_CCIAA_Numero);
            sb.AppendLine("Iscr_CodAlboCooperative: " + this.Iscr_CodAlboCooperative);
            sb.AppendLine("Iscr_CodSedeInps: " + this.Iscr_CodSedeInps);
            sb.AppendLine("Iscr_DenomSocCapogrup: " + this.Iscr_DenomSocCapogrup);
            sb.AppendLine("Iscr_DescrSedeInps: " + this.Iscr_DescrSedeInps);
            sb.AppendLine("Iscr_GestSep_Aliq: " + this.Iscr_GestSep_Aliq);
            sb.AppendLine("Iscr_GestSep_Dal: " + this.Iscr_GestSep_Dal);
            sb.AppendLine("Iscr_GestSep_Inps: " + this.Iscr_GestSep_Inps.ToString());
            sb.AppendLine("Iscr_PaeseCapogrup: " + this.Iscr_PaeseCapogrup);
            sb.AppendLine("Iscr_Salvate_Perc: " + this.Iscr_Salvate_Perc.ToString());
            sb.AppendLine("Iscr_SezioneAlboCooperative: " + this.Iscr_SezioneAlboCooperative);
            sb.AppendLine("LE_CAP: " + this.LE_CAP);
            sb.AppendLine("LE_Citta: " + this.LE_Citta);
            sb.AppendLine("LE_CodCom: " + this.LE_CodCom);
            sb.AppendLine("LE_CodIstat: " + this.LE_CodIstat);
            sb.AppendLine("LE_CodReg: " + this.LE_CodReg);
            sb.AppendLine("LE_Frazione: " + this.LE_Frazione);
            sb.AppendLine("LE_NumCivico: " + this.LE_NumCivico);
            sb.AppendLine("LE_Prov: " + this.LE_Prov);
            sb.AppendLine("LE_Regione: " + this.LE_Regione);
            sb.AppendLine("LE_Tipologia: " + this.LE_Tipologia);
            sb.AppendLine("LE_Via: " + this.LE_Via);
            sb.AppendLine("ModOperativaItalia: " + this.ModOperativaItalia);
            sb.AppendLine("Nome: " + this.Nome);
            sb.AppendLine("Note: " + this.Note);
            // Prints **** whenever the value has content and nothing when it is null or empty, so
            // neither the text nor its length is shown.
            sb.AppendLine("PasswordTs: " + (string.IsNullOrEmpty(this.PasswordTs) ? string.Empty : "****"));
            sb.AppendLine("PathLogo: " + this.PathLogo);
            sb.AppendLine("PDL: " + this.PDL);
            sb.AppendLine("PEC: " + this.PEC);
            // Same masking as PasswordTs.
            sb.AppendLine("PinCodeTs: " + (string.IsNullOrEmpty(this.PinCodeTs) ? string.Empty : "****"));
            sb.AppendLine("PIVA: " + this.PIVA);
            sb.AppendLine("PIva_DataAttribuzione: " + this.PIva_DataAttribuzione);
            sb.AppendLine("PIva_DataCessazione: " + this.PIva_DataCessazione);
            sb.AppendLine("Prov: " + this.Prov);
            sb.AppendLine("RagSoc: " + this.RagSoc);
            sb.AppendLine("RE_Citta: " + this.RE_Citta);
            sb.AppendLine("RE_CodFisc: " + this.RE_CodFisc);
            sb.AppendLine("RE_CodStato: " + this.RE_CodStato);
            sb.AppendLine("RE_Nazionalita: " + this.RE_Nazionalita);
            sb.AppendLine("RE_Nazionalita_Desc: " + this.RE_Nazionalita_Desc);
            sb.AppendLine("RE_Prov: " + this.RE_Prov);
            sb.AppendLine("RE_Stato: " + this.RE_Stato);
            sb.AppendLine("RE_Via: " + this.RE_Via);
            sb.AppendLine("Regione: " + this.Regione);
            sb.AppendLine("Res_CAP: " + this.Res_CAP);
            sb.AppendLine("Res_Citta: " + this.Res_Citta);
            sb.AppendLine("Res_CodCom: " + this.Res_CodCom);
            sb.AppendLine("Res_CodIstat: " + this.Res_CodIstat);
            sb.AppendLine("Res_CodReg: " + this.Res_CodReg);
            sb.AppendLine("Res_Frazione: " + this.Res_Frazione);
            sb.AppendLine("Res_NumCivico: " + this.Res_NumCivico);
            sb.AppendLine("Res_Prov: " + this.Res_Prov);
            sb.AppendLine("Res_Regione: " + this.Res_Regione);
            sb.AppendLine("Res_Tipologia: " + this.Res_Tipologia);
            sb.AppendLine("Res_Via: " + this.Res_Via);
            sb.AppendLine("Sesso: " + this.Sesso);
            sb.AppendLine("Sesso_Desc: " + this.Sesso_Desc);
            sb.AppendLine("Situazione: " + this.Situazione);
            sb.AppendLine("Situazione_Desc: " + this.Situazione_Desc);
            sb.AppendLine("StatoCiv: " + this.StatoCiv);
            sb.AppendLine("Statociv_Desc: " + this.Statociv_Desc);
            sb.AppendLine("Stor: " + this.Stor.ToString());
            sb.AppendLine("Sub: " + this.Sub);
            sb.AppendLine("Telefono: " + this.Telefono);
            sb.AppendLine("Telefono2: " + this.Telefono2);
            sb.AppendLine("TipoSoc: " + this.TipoSoc);
            sb.AppendLine("TipoSoc_Desc: " + this.TipoSoc_Desc);
            sb.AppendLine("TotRegistrazioniPNota: " + this.TotRegistrazioniPNota);
            sb.AppendLine("UserIntermediarioPred: " + this.UserIntermediarioPred);
            // Printed in clear, unlike PasswordTs and PinCodeTs.
            sb.AppendLine("UsernameTs: " + this.UsernameTs);
            sb.AppendLine("XBRL_AzProprieAttivoCirc: " + this.XBRL_AzProprieAttivoCirc);
            sb.AppendLine("XBRL_AzProprieImmobilizz: " + this.XBRL_AzProprieImmobilizz);
            sb.AppendLine("XBRL_DenominazioneDirezione: " + this.XBRL_DenominazioneDirezione);
            // Printed although Equals and GetHashCode ignore this field and
            // XBRL_SottopostaAltruiAttivita.
            sb.AppendLine("XBRL_SocietaConSocioUnico: " + this.XBRL_SocietaConSocioUnico);
            sb.AppendLine("XBRL_SocietaLiquidazione: " + this.XBRL_SocietaLiquidazione);
            sb.AppendLine("XBRL_SottopostaAltruiAttivita: " + this.XBRL_SottopostaAltruiAttivita);
            sb.AppendLine("DataInizioRapportoCliente: " + this.DataInizioRapportoCliente);
            sb.AppendLine("DataFineRapportoCliente: " + this.DataFineRapportoCliente);            
            // The enum prints its member name, or its number if no member matches.
            sb.AppendLine("TipologiaAnagrafica: " + this.TipologiaAnagrafica);
            sb.AppendLine("PIva_Vies: " + this.PIva_Vies.ToString());
            sb.AppendLine("CamComm_ProvSede: " + this.CamComm_ProvSede);
            sb.AppendLine("CamComm_ProvSedeDesc: " + this.CamComm_ProvSedeDesc);
            sb.AppendLine("CamComm_NumReaSez: " + this.CamComm_NumReaSez);
            sb.AppendLine("CamComm_DataCost: " + this.CamComm_DataCost);
            sb.AppendLine("CamComm_DataCanc: " + this.CamComm_DataCanc);
            sb.AppendLine("CamComm_IscrImprArt: " + this.CamComm_IscrImprArt.ToString());
            sb.AppendLine("CamComm_IscrImprArtDataIscr: " + this.CamComm_IscrImprArtDataIscr);
            sb.AppendLine("CamComm_IscrImprArtDataCanc: " + this.CamComm_IscrImprArtDataCanc);
            sb.AppendLine("Inps_MatrAz: " + this.Inps_MatrAz);
            sb.AppendLine("Inps_SezIscr: " + this.Inps_SezIscr);
            sb.AppendLine("Inps_DataIscr: " + this.Inps_DataIscr);
            sb.AppendLine("Inps_DataCanc: " + this.Inps_DataCanc);
            sb.AppendLine("Inps_GestSep: " + this.Inps_GestSep);
            sb.AppendLine("Inps_GestSepDataCanc: " + this.Inps_GestSepDataCanc);
            sb.AppendLine("Paese_Capogruppo: " + this.Paese_Capogruppo);
            sb.AppendLine("TermineStatApprovazioneBil: " + this.TermineStatApprovazioneBil);
            sb.AppendLine("SitoWeb: " + this.SitoWeb);
            sb.AppendLine("CodDittaConiuge: " + this.CodDittaConiuge);
            sb.AppendLine("CodDittaConiugeDesc: " + this.CodDittaConiugeDesc);
            sb.AppendLine("VariazioneResidenza: " + this.VariazioneResidenza.ToString());
            sb.AppendLine("NoteStoricizzazione: " + this.NoteStoricizzazione);
            // Enum printed by name even though Equals and GetHashCode skip it.
            sb.AppendLine("CompletaNew: " + this.CompletaNew);
            sb.AppendLine("Firm_CodCom: " + this.Firm_CodCom);
            sb.AppendLine("Firm_Codice: " + this.Firm_Codice);
            sb.AppendLine("Firm_Provenienza: " + this.Firm_Provenienza);              
            sb.AppendLine("Inps_GestSepSede: " + this.Inps_GestSepSede);
            sb.AppendLine("Inps_GestSepSedeDesc: " + this.Inps_GestSepSedeDesc);
            sb.AppendLine("CamComm_NumIscrImprArt: " + this.CamComm_NumIscrImprArt);
            sb.AppendLine("Iscr_IVS_AttivitaParticolari: " + this.Iscr_IVS_AttivitaParticolari);
            sb.AppendLine("Esercizio_Dal: " + this.Esercizio_Dal);
            sb.AppendLine("Esercizio_Al: " + this.Esercizio_Al);
            sb.AppendLine("Term_App_120: " + this.Term_App_120);
            sb.AppendLine("Term_App_180: " + this.Term_App_180);
            sb.AppendLine("Term_App_Altro: " + this.Term_App_Altro);
            sb.AppendLine("Term_App_Data: " + this.Term_App_Data);
            // Concatenation turns the bool into True or False; the trailing empty string adds
            // nothing.
            sb.AppendLine("ProfessionistaIscrittoIVS: " + this.ProfessionistaIscrittoIVS + "");
            sb.AppendLine("AbilitaGestSepPFPIVAImpresa: " + this.AbilitaGestSepPFPIVAImpresa + "");
            // The result ends with a line break, because every line is added with AppendLine.
            return sb.ToString();
        }

        #endregion
    }
}
