/*
 * Holds one large, flat record of master data: names, tax and VAT codes, several address groups
 * (DF_, LE_, Res_, RE_, Firm_), registrations, fiscal-year bounds and XBRL flags, plus a few
 * read-only properties that build display strings from them. The computed properties read only
 * other properties of the same instance and are rebuilt on every get, so they follow the current
 * values and store nothing of their own. Three static PropertyColumnMapping arrays pair property
 * names with column names and CLR types for the mapping layer. DefaultMappings covers the
 * persisted columns, while SetMappings and WhereMappings repeat small subsets of it. The
 * constructor only seeds the list of CodAttDitte, so every other property starts at its CLR
 * default until a caller or the mapping layer fills it.
 */
using GalmeTor.Evo.Core.Data.Mapping;
using System;
using System.Collections.Generic;

namespace GalmeTor.Evo.Common.Model.Anagrafica
{
    /// <summary>
    /// [Serializable] lets runtime serialization copy every instance field, including the
    /// auto-property backing fields and the private name fields further down; the static mapping
    /// arrays are not instance state and are not carried along.
    /// </summary>
    [Serializable]
    public class Anagrafica
    {
        #region Campi
        #region "Persistent"
        /// <summary>
        /// Persisted properties start at CLR defaults until set: DateTime.MinValue for dates, 0 for
        /// Int64, int and double, false for bool and null for strings. Each name used in
        /// DefaultMappings must match its property name exactly, so renaming a property means
        /// editing its mapping entry too.
        /// </summary>
        public DateTime Al { get; set; }
        public Int64 AnnoPrimaPresentazione { get; set; }
        public Int64 AnnoPrimaPresentazione_Coniuge { get; set; }
        public bool Archiviata { get; set; }
        public string Artigiano { get; set; }
        public string CAP { get; set; }
        public string Cellulare { get; set; }
        public string Citta { get; set; }
        public string CodAtt { get; set; }
        public string CodAtt_Desc { get; set; }
        public Int64 CodCarica_IvaAnn { get; set; }
        public string CodCaricaUnico { get; set; }
        /// <summary>
        /// CodDitta also appears in WhereMappings together with Stor, so a change to its name or
        /// type touches three places: this property, its DefaultMappings entry and its
        /// WhereMappings entry.
        /// </summary>
        public string CodDitta { get; set; }
        public string CodDittaPagheWeb { get; set; }
        public string CodFisc { get; set; }
        public Int64 CodRegione { get; set; }
        public string CodStato { get; set; }
        public string CodStato_Desc { get; set; }
        public string CodStudio { get; set; }
        /// <summary>
        /// PrefissoCont has no entry in DefaultMappings, so filling an instance through that array
        /// leaves it null.
        /// </summary>
        public string PrefissoCont { get; set; }
        public bool Completa { get; set; }
        public Int64 CONT_RegCont { get; set; }
        public Int64 CONT_TipoIVA { get; set; }
        public DateTime Dal { get; set; }
        public DateTime DataFineRapportoCliente { get; set; }
        public DateTime DataIntermediarioPred { get; set; }
        public DateTime DataNasc { get; set; }
        public string Denominazione { get; set; }
        public string DF_CAP { get; set; }
        public string DF_Citta { get; set; }
        /// <summary>
        /// Joins the DF_ postcode, city and province into one display line; it is rebuilt from
        /// those three properties on every read and is not among the mapped columns.
        /// </summary>
        public string DF_CapCittaProv
        {
            get
            {
                // string.Format renders null arguments as empty text, and Trim removes only outer
                // spaces, so the parentheses always stay. CAP 20100, city Milano and province MI
                // give 20100 Milano (MI); a missing CAP gives Milano (MI); a missing province
                // gives 20100 Milano (); all three empty give ().
                return string.Format("{0} {1} ({2})", DF_CAP, DF_Citta, DF_Prov).Trim();
            }
        }
        public string DF_CodCom { get; set; }
        public string DF_CodIstat { get; set; }
        public Int64 DF_CodReg { get; set; }
        public string DF_Frazione { get; set; }
        public string DF_NumCivico { get; set; }
        public string DF_Prov { get; set; }
        public string DF_Regione { get; set; }
        public string DF_Tipologia { get; set; }
        public string DF_Via { get; set; }
        /// <summary>
        /// Builds the DF_ street line as type, street name, comma and house number; it is rebuilt
        /// on every read and not mapped to a column.
        /// </summary>
        public string DF_ViaNumCivico
        {
            get
            {
                // Example: Tipologia Via, Via Roma and NumCivico 10 give Via Roma, 10. Trim cannot
                // remove the inner comma, so a missing number gives Via Roma, with a trailing
                // comma, and all three empty give a lone comma.
                return string.Format("{0} {1}, {2}", DF_Tipologia, DF_Via, DF_NumCivico).Trim();
            }
        }
        /// <summary>
        /// The Esercizio properties sit here in alphabetical order, but their mapping entries come
        /// at the end of DefaultMappings, after the XBRL and Ts entries; the order that the
        /// existing mapping comment ties to the database is the array order, not the property
        /// order.
        /// </summary>
        public DateTime Esercizio_Al { get; set; }
        public int Esercizio_Anno { get; set; }
        public DateTime Esercizio_Dal { get; set; }
        public string Fax { get; set; }
        public string Firm_CAP { get; set; }
        public string Firm_CAPNasc { get; set; }
        /// <summary>
        /// The Firm_CC fields are Int64 both here and in their DefaultMappings entries; a type
        /// change must be mirrored in the typeof argument of the matching entry.
        /// </summary>
        public Int64 Firm_CC770 { get; set; }
        public Int64 Firm_CCIVA { get; set; }
        public Int64 Firm_CCPF { get; set; }
        public Int64 Firm_CCSC { get; set; }
        public Int64 Firm_CCSP { get; set; }
        public string Firm_CFSocietaEnte { get; set; }
        public string Firm_Citta { get; set; }
        public string Firm_CodFisc { get; set; }
        public bool Firm_CodFiscEstero { get; set; }
        public string Firm_Cognome { get; set; }
        public string Firm_ComNasc { get; set; }
        public DateTime Firm_DataNasc { get; set; }
        public DateTime Firm_DataNomina { get; set; }
        public string Firm_EsteroCodStato { get; set; }
        public string Firm_EsteroCodStatoDesc { get; set; }
        public string Firm_EsteroIndirizzo { get; set; }
        public string Firm_EsteroLocalita { get; set; }
        public string Firm_EsteroStatoProvContea { get; set; }
        public string Firm_Fax { get; set; }
        public string Firm_Nome { get; set; }
        public string Firm_OrgContr { get; set; }
        public string Firm_Prov { get; set; }
        public string Firm_ProvNasc { get; set; }
        public Int64 Firm_Regione { get; set; }
        public string Firm_Regione_Desc { get; set; }
        public Int64 Firm_RegNasc { get; set; }
        public string Firm_RegNasc_Desc { get; set; }
        public Int64 Firm_Sesso { get; set; }
        public string Firm_Sesso_Desc { get; set; }
        public string Firm_Telefono { get; set; }
        public string Firm_Via { get; set; }
        /// <summary>
        /// IdSql is mapped like any other column in DefaultMappings; nothing in this class treats
        /// it specially, and it is not listed in WhereMappings, which holds only CodDitta and Stor.
        /// </summary>
        public Int64 IdSql { get; set; }
        public Int64 IntermediarioPredefinito { get; set; }
        public string Iscr_Albo { get; set; }
        public string Iscr_Albo_Del { get; set; }
        public string Iscr_Albo_Numero { get; set; }
        public string Iscr_AppartGruppo { get; set; }
        public string Iscr_Cassa { get; set; }
        public double Iscr_Cassa_Aliq { get; set; }
        /// <summary>
        /// The property name contains an accented letter, and its DefaultMappings entry spells both
        /// the property and the column the same way, so any lookup by name has to match that exact
        /// character.
        /// </summary>
        public string Iscr_CCIAA_Città { get; set; }
        public string Iscr_CCIAA_Del { get; set; }
        public string Iscr_CCIAA_Numero { get; set; }
        public string Iscr_CodAlboCooperative { get; set; }
        public string Iscr_CodSedeInps { get; set; }
        public string Iscr_DenomSocCapogrup { get; set; }
        public string Iscr_DescrSedeInps { get; set; }
        public double Iscr_GestSep_Aliq { get; set; }
        public DateTime Iscr_GestSep_Dal { get; set; }
        public bool Iscr_GestSep_Inps { get; set; }
        public string Iscr_PaeseCapogrup { get; set; }
        public bool Iscr_Salvate_Perc { get; set; }
        public string Iscr_SezioneAlboCooperative { get; set; }
        /// <summary>
        /// The LE_ group mirrors the DF_ and Res_ address fields one for one, but it has no
        /// computed display line; only the DF_ and Res_ groups get one.
        /// </summary>
        public string LE_CAP { get; set; }
        public string LE_Citta { get; set; }
        public string LE_CodCom { get; set; }
        public string LE_CodIstat { get; set; }
        public Int64 LE_CodReg { get; set; }
        public string LE_Frazione { get; set; }
        public string LE_NumCivico { get; set; }
        public string LE_Prov { get; set; }
        public string LE_Regione { get; set; }
        public string LE_Tipologia { get; set; }
        public string LE_Via { get; set; }
        /// <summary>
        /// Mail is the only property whose column name differs: its DefaultMappings entry maps it
        /// to the column Email, so code that addresses the column by name must use Email, not Mail.
        /// </summary>
        public string Mail { get; set; }
        public string ModOperativaItalia { get; set; }
        public string Nome { get; set; }
        public string Note { get; set; }
        public string OrdinaPer { get; set; }
        public string Parametri { get; set; }
        public string PasswordTs { get; set; }
        public string PathLogo { get; set; }
        public string PDL { get; set; }
        public string PEC { get; set; }
        public string PinCodeTs { get; set; }
        public string PIVA { get; set; }
        public DateTime PIva_DataAttribuzione { get; set; }
        public DateTime PIva_DataCessazione { get; set; }
        public string Prov { get; set; }
        public string RagSoc { get; set; }
        /// <summary>
        /// The RE_ group has its own street, city, province and country fields, but no postcode,
        /// house number or street type, so no display line is built for it.
        /// </summary>
        public string RE_Citta { get; set; }
        public string RE_CodFisc { get; set; }
        public string RE_CodStato { get; set; }
        public Int64 RE_Nazionalita { get; set; }
        public string RE_Nazionalita_Desc { get; set; }
        public string RE_Prov { get; set; }
        public string RE_Stato { get; set; }
        public string RE_Via { get; set; }
        public string Regione { get; set; }
        public string Res_CAP { get; set; }
        public string Res_Citta { get; set; }
        public string Res_CodCom { get; set; }
        public string Res_CodIstat { get; set; }
        public Int64 Res_CodReg { get; set; }
        public string Res_Frazione { get; set; }
        public string Res_NumCivico { get; set; }
        public string Res_Prov { get; set; }
        public string Res_Regione { get; set; }
        public string Res_Tipologia { get; set; }
        public string Res_Via { get; set; }
        /// <summary>
        /// Residence counterpart of DF_CapCittaProv, with the same format built from Res_CAP,
        /// Res_Citta and Res_Prov, so a record with none of them set still yields ().
        /// </summary>
        public string CapCittaProv
        {
            get
            {
                return string.Format("{0} {1} ({2})", Res_CAP, Res_Citta, Res_Prov).Trim();
            }
        }
        /// <summary>
        /// Residence counterpart of DF_ViaNumCivico, using the Res_ fields. With no house number
        /// the result ends in a comma, and with nothing set it is a single comma.
        /// </summary>
        public string ViaNumCivico
        {
            get
            {
                return string.Format("{0} {1}, {2}", Res_Tipologia, Res_Via, Res_NumCivico).Trim();
            }
        }
        /// <summary>
        /// Sesso is int while Firm_Sesso is Int64, and each mapping entry declares the matching
        /// type, so the two cannot be swapped or merged without editing both entries.
        /// </summary>
        public int Sesso { get; set; }
        public string Sesso_Desc { get; set; }
        public string Situazione { get; set; }
        public string Situazione_Desc { get; set; }
        public string StatoCiv { get; set; }
        public string Statociv_Desc { get; set; }
        /// <summary>
        /// Stor is the second column listed in WhereMappings, next to CodDitta.
        /// </summary>
        public bool Stor { get; set; }
        public int Sub { get; set; }
        public Int64 SubTMP { get; set; }
        public string Telefono { get; set; }
        public string Telefono2 { get; set; }
        public Int64 TipoCont { get; set; }
        public string TipoSoc { get; set; }
        public string TipoSoc_Desc { get; set; }
        public Int64 TotRegistrazioniPNota { get; set; }
        public string UserIntermediarioPred { get; set; }
        public double XBRL_AzProprieAttivoCirc { get; set; }
        public double XBRL_AzProprieImmobilizz { get; set; }
        public string XBRL_DenominazioneDirezione { get; set; }
        public string XBRL_SocietaConSocioUnico { get; set; }
        public string XBRL_SocietaLiquidazione { get; set; }
        public string XBRL_SottopostaAltruiAttivita { get; set; }
        /// <summary>
        /// Not mapped to any column: the constructor creates the list empty, and as an instance
        /// property it travels with the object when serialized.
        /// </summary>
        public List<CodAttDitte> ListaCodAttDitte { get; set; }
        public string UsernameTs { get; set; }
        /// <summary>
        /// These Str strings, like StrIdContAttive and StrCodAttRegimiSpecNonEsclusi below, have no
        /// DefaultMappings entries, so mapping through that array leaves them null; only direct
        /// assignment sets them.
        /// </summary>
        public string StrCodAttDaEscludere { get; set; }
        public string StrCodAttDaEscludereDichIva { get; set; }
        public string StrCodAttSeparate { get; set; }
        public string StrIdContAttive { get; set; }
        public string StrIdContRegimiSpecialiDaEscludere { get; set; }
        public string StrCodAttRegimiSpecNonEsclusi { get; set; }
        /// <summary>
        /// Its DefaultMappings entry declares typeof(int) rather than the property type
        /// AnagraficaExt.TipologiaEsercizio, and it is the last entry in that array.
        /// </summary>
        public AnagraficaExt.TipologiaEsercizio TipologiaEsercizio { get; set; }
        #endregion
        #endregion
        #region Metodi e funzioni

        #region Metodi

        /// <summary>
        /// Only ListaCodAttDitte is initialised, so callers can add items at once without a null
        /// check; the public setter can still replace the list, or set it to null, afterwards.
        /// </summary>
        public Anagrafica()
        {
            ListaCodAttDitte = new List<CodAttDitte>();
        }

        #endregion
        #region Funzioni
        #region "Persistent"

        /// <summary>
        /// Scratch field for NomeCognomeDichiarante: the getter resets it to empty and rebuilds it
        /// on every read, so it holds only the last result, and nothing else in the class reads it.
        /// </summary>
        string _nomeCognomeDichiarante = "";
        /// <summary>
        /// Builds the display name with Nome before RagSoc; the tests below treat only an empty
        /// string as missing. RagSoc Alfa and Nome Beta give Beta Alfa; RagSoc Alfa alone gives
        /// Alfa; Nome Beta alone gives Beta; both empty give the empty string.
        /// </summary>
        public string NomeCognomeDichiarante
        {
            get
            {
                _nomeCognomeDichiarante = "";
                // RagSoc is taken first so that the Nome step below can tell whether to prefix it
                // or to stand alone.
                if (RagSoc != string.Empty)
                {
                    _nomeCognomeDichiarante = RagSoc;
                }
                if (Nome != string.Empty)
                {
                    if (_nomeCognomeDichiarante != string.Empty)
                    {
                        // Nome goes in front with a single space, the reverse of the order
                        // NomeRagSocCompleta uses.
                        _nomeCognomeDichiarante = Nome + " " + _nomeCognomeDichiarante;
                    }
                    else
                    {
                        _nomeCognomeDichiarante = Nome;
                    }
                }
                return _nomeCognomeDichiarante;
            }
        }
        /// <summary>
        /// Same scratch-field pattern as _nomeCognomeDichiarante: it is overwritten on every read
        /// of NomeCognomeFirmatario.
        /// </summary>
        string _nomeCognomeFirmatario;
        /// <summary>
        /// nome + cognome del firmatario
        /// </summary>
        public string NomeCognomeFirmatario
        {
            get
            {
                _nomeCognomeFirmatario = "";
                // Firm_Cognome is placed first and Firm_Nome is then prefixed, giving first name
                // then surname. Cognome Alfa and Nome Beta give Beta Alfa; either part alone is
                // returned as is; both empty give the empty string.
                if (Firm_Cognome != string.Empty)
                {
                    _nomeCognomeFirmatario = Firm_Cognome;
                }
                if (Firm_Nome != string.Empty)
                {
                    if (_nomeCognomeFirmatario != string.Empty)
                    {
                        _nomeCognomeFirmatario = Firm_Nome + " " + _nomeCognomeFirmatario;
                    }
                    else
                    {
                        _nomeCognomeFirmatario = Firm_Nome;
                    }
                }
                return _nomeCognomeFirmatario;
            }
        }
        /// <summary>
        /// Scratch field rebuilt on each read of NomeRagSocCompleta, which
        /// NomeRagSocCompletaConTitolo reads in turn.
        /// </summary>
        string _nomeRagSocCompleta;
        /// <summary>
        /// Uses the same inputs and tests as NomeCognomeDichiarante but keeps RagSoc first: RagSoc
        /// Alfa and Nome Beta give Alfa Beta rather than Beta Alfa. Choosing between the two
        /// properties changes the word order of the result.
        /// </summary>
        public string NomeRagSocCompleta
        {
            get
            {
                _nomeRagSocCompleta = "";
                if (RagSoc != string.Empty)
                {
                    _nomeRagSocCompleta = RagSoc;
                }
                if (Nome != string.Empty)
                {
                    if (_nomeRagSocCompleta != string.Empty)
                    {
                        // Appending Nome after RagSoc with one space is the only step that differs
                        // from NomeCognomeDichiarante.
                        _nomeRagSocCompleta = _nomeRagSocCompleta + " " + Nome;
                    }
                    else
                    {
                        _nomeRagSocCompleta = Nome;
                    }
                }
                return _nomeRagSocCompleta;
            }
        }
        /// <summary>
        /// denominazione + cognome/nome + nome/ragsoc
        /// </summary>
        public string NomeRagSocCompletaConTitolo
        {
            get
            {
                // Starts from NomeRagSocCompleta, so it keeps that property's RagSoc-then-Nome
                // order and its empty-string tests.
                string _retdati = NomeRagSocCompleta;
                // Unlike the other name builders, this test uses IsNullOrEmpty, so a null
                // Denominazione is skipped rather than joined in.
                if (!string.IsNullOrEmpty(Denominazione))
                {
                    // The prefix always adds a space, even when the base name is empty.
                    // Denominazione Gamma with RagSoc Alfa and Nome Beta gives Gamma Alfa Beta,
                    // but Gamma with both names empty gives Gamma followed by a trailing space.
                    _retdati = Denominazione + " " + _retdati;
                }
                return _retdati;
            }
        }
        #endregion
        #endregion
        #endregion
        #region Mappings
        /// <summary>
        /// Attenzione l'ordine delle colonne deve essere quello del db (utenti ha una source di properties)
        /// </summary>
        public readonly static PropertyColumnMapping[] DefaultMappings = new PropertyColumnMapping[]
                {
new PropertyColumnMapping("Al", "Al", typeof(DateTime),true),
new PropertyColumnMapping("AnnoPrimaPresentazione", "AnnoPrimaPresentazione", typeof(Int64),true),
new PropertyColumnMapping("AnnoPrimaPresentazione_Coniuge", "AnnoPrimaPresentazione_Coniuge", typeof(Int64),true),
new PropertyColumnMapping("Archiviata", "Archiviata", typeof(bool),true),
new PropertyColumnMapping("Artigiano", "Artigiano", typeof(string),true),
new PropertyColumnMapping("CAP", "CAP", typeof(string),true),
new PropertyColumnMapping("Cellulare", "Cellulare", typeof(string),true),
new PropertyColumnMapping("Citta", "Citta", typeof(string),true),
new PropertyColumnMapping("CodAtt", "CodAtt", typeof(string),true),
new PropertyColumnMapping("CodAtt_Desc", "CodAtt_Desc", typeof(string),true),
new PropertyColumnMapping("CodCarica_IvaAnn", "CodCarica_IvaAnn", typeof(Int64),true),
new PropertyColumnMapping("CodCaricaUnico", "CodCaricaUnico", typeof(string),true),
new PropertyColumnMapping("CodDitta", "CodDitta", typeof(string),true),
new PropertyColumnMapping("CodDittaPagheWeb", "CodDittaPagheWeb", typeof(string),true),
new PropertyColumnMapping("CodFisc", "CodFisc", typeof(string),true),
new PropertyColumnMapping("CodRegione", "CodRegione", typeof(Int64),true),
new PropertyColumnMapping("CodStato", "CodStato", typeof(string),true),
new PropertyColumnMapping("CodStato_Desc", "CodStato_Desc", typeof(string),true),
new PropertyColumnMapping("CodStudio", "CodStudio", typeof(string),true),
new PropertyColumnMapping("Completa", "Completa", typeof(bool),true),
new PropertyColumnMapping("CONT_RegCont", "CONT_RegCont", typeof(Int64),true),
new PropertyColumnMapping("CONT_TipoIVA", "CONT_TipoIVA", typeof(Int64),true),
new PropertyColumnMapping("Dal", "Dal", typeof(DateTime),true),
new PropertyColumnMapping("DataFineRapportoCliente", "DataFineRapportoCliente", typeof(DateTime),true),
new PropertyColumnMapping("DataIntermediarioPred", "DataIntermediarioPred", typeof(DateTime),true),
new PropertyColumnMapping("DataNasc", "DataNasc", typeof(DateTime),true),
new PropertyColumnMapping("Denominazione", "Denominazione", typeof(string),true),
new PropertyColumnMapping("DF_CAP", "DF_CAP", typeof(string),true),
new PropertyColumnMapping("DF_Citta", "DF_Citta", typeof(string),true),
new PropertyColumnMapping("DF_CodCom", "DF_CodCom", typeof(string),true),
new PropertyColumnMapping("DF_CodIstat", "DF_CodIstat", typeof(string),true),
new PropertyColumnMapping("DF_CodReg", "DF_CodReg", typeof(Int64),true),
new PropertyColumnMapping("DF_Frazione", "DF_Frazione", typeof(string),true),
new PropertyColumnMapping("DF_NumCivico", "DF_NumCivico", typeof(string),true),
new PropertyColumnMapping("DF_Prov", "DF_Prov", typeof(string),true),
new PropertyColumnMapping("DF_Regione", "DF_Regione", typeof(string),true),
new PropertyColumnMapping("DF_Tipologia", "DF_Tipologia", typeof(string),true),
new PropertyColumnMapping("DF_Via", "DF_Via", typeof(string),true),
new PropertyColumnMapping("Fax", "Fax", typeof(string),true),
new PropertyColumnMapping("Firm_CAP", "Firm_CAP", typeof(string),true),
new PropertyColumnMapping("Firm_CAPNasc", "Firm_CAPNasc", typeof(string),true),
new PropertyColumnMapping("Firm_CC770", "Firm_CC770", typeof(Int64),true),
new PropertyColumnMapping("Firm_CCIVA", "Firm_CCIVA", typeof(Int64),true),
new PropertyColumnMapping("Firm_CCPF", "Firm_CCPF", typeof(Int64),true),
new PropertyColumnMapping("Firm_CCSC", "Firm_CCSC", typeof(Int64),true),
new PropertyColumnMapping("Firm_CCSP", "Firm_CCSP", typeof(Int64),true),
new PropertyColumnMapping("Firm_CFSocietaEnte", "Firm_CFSocietaEnte", typeof(string),true),
new PropertyColumnMapping("Firm_Citta", "Firm_Citta", typeof(string),true),
new PropertyColumnMapping("Firm_CodFisc", "Firm_CodFisc", typeof(string),true),
new PropertyColumnMapping("Firm_CodFiscEstero", "Firm_CodFiscEstero", typeof(bool),true),
new PropertyColumnMapping("Firm_Cognome", "Firm_Cognome", typeof(string),true),
new PropertyColumnMapping("Firm_ComNasc", "Firm_ComNasc", typeof(string),true),
new PropertyColumnMapping("Firm_DataNasc", "Firm_DataNasc", typeof(DateTime),true),
new PropertyColumnMapping("Firm_DataNomina", "Firm_DataNomina", typeof(DateTime),true),
new PropertyColumnMapping("Firm_EsteroCodStato", "Firm_EsteroCodStato", typeof(string),true),
new PropertyColumnMapping("Firm_EsteroCodStatoDesc", "Firm_EsteroCodStatoDesc", typeof(string),true),
new PropertyColumnMapping("Firm_EsteroIndirizzo", "Firm_EsteroIndirizzo", typeof(string),true),
new PropertyColumnMapping("Firm_EsteroLocalita", "Firm_EsteroLocalita", typeof(string),true),
new PropertyColumnMapping("Firm_EsteroStatoProvContea", "Firm_EsteroStatoProvContea", typeof(string),true),
new PropertyColumnMapping("Firm_Fax", "Firm_Fax", typeof(string),true),
new PropertyColumnMapping("Firm_Nome", "Firm_Nome", typeof(string),true),
new PropertyColumnMapping("Firm_OrgContr", "Firm_OrgContr", typeof(string),true),
new PropertyColumnMapping("Firm_Prov", "Firm_Prov", typeof(string),true),
new PropertyColumnMapping("Firm_ProvNasc", "Firm_ProvNasc", typeof(string),true),
new PropertyColumnMapping("Firm_Regione", "Firm_Regione", typeof(Int64),true),
new PropertyColumnMapping("Firm_Regione_Desc", "Firm_Regione_Desc", typeof(string),true),
new PropertyColumnMapping("Firm_RegNasc", "Firm_RegNasc", typeof(Int64),true),
new PropertyColumnMapping("Firm_RegNasc_Desc", "Firm_RegNasc_Desc", typeof(string),true),
new PropertyColumnMapping("Firm_Sesso", "Firm_Sesso", typeof(Int64),true),
new PropertyColumnMapping("Firm_Sesso_Desc", "Firm_Sesso_Desc", typeof(string),true),
new PropertyColumnMapping("Firm_Telefono", "Firm_Telefono", typeof(string),true),
new PropertyColumnMapping("Firm_Via", "Firm_Via", typeof(string),true),
new PropertyColumnMapping("IdSql", "IdSql", typeof(Int64),true),
new PropertyColumnMapping("IntermediarioPredefinito", "IntermediarioPredefinito", typeof(Int64),true),
new PropertyColumnMapping("Iscr_Albo", "Iscr_Albo", typeof(string),true),
new PropertyColumnMapping("Iscr_Albo_Del", "Iscr_Albo_Del", typeof(string),true),
new PropertyColumnMapping("Iscr_Albo_Numero", "Iscr_Albo_Numero", typeof(string),true),
new PropertyColumnMapping("Iscr_AppartGruppo", "Iscr_AppartGruppo", typeof(string),true),
new PropertyColumnMapping("Iscr_Cassa", "Iscr_Cassa", typeof(string),true),
new PropertyColumnMapping("Iscr_Cassa_Aliq", "Iscr_Cassa_Aliq", typeof(double),true),
new PropertyColumnMapping("Iscr_CCIAA_Città", "Iscr_CCIAA_Città", typeof(string),true),
new PropertyColumnMapping("Iscr_CCIAA_Del", "Iscr_CCIAA_Del", typeof(string),true),
new PropertyColumnMapping("Iscr_CCIAA_Numero", "Iscr_CCIAA_Numero", typeof(string),true),
new PropertyColumnMapping("Iscr_CodAlboCooperative", "Iscr_CodAlboCooperative", typeof(string),true),
new PropertyColumnMapping("Iscr_CodSedeInps", "Iscr_CodSedeInps", typeof(string),true),
new PropertyColumnMapping("Iscr_DenomSocCapogrup", "Iscr_DenomSocCapogrup", typeof(string),true),
new PropertyColumnMapping("Iscr_DescrSedeInps", "Iscr_DescrSedeInps", typeof(string),true),
new PropertyColumnMapping("Iscr_GestSep_Aliq", "Iscr_GestSep_Aliq", typeof(double),true),
new PropertyColumnMapping("Iscr_GestSep_Dal", "Iscr_GestSep_Dal", typeof(DateTime),true),
new PropertyColumnMapping("Iscr_GestSep_Inps", "Iscr_GestSep_Inps", typeof(bool),true),
new PropertyColumnMapping("Iscr_PaeseCapogrup", "Iscr_PaeseCapogrup", typeof(string),true),
new PropertyColumnMapping("Iscr_Salvate_Perc", "Iscr_Salvate_Perc", typeof(bool),true),
new PropertyColumnMapping("Iscr_SezioneAlboCooperative", "Iscr_SezioneAlboCooperative", typeof(string),true),
new PropertyColumnMapping("LE_CAP", "LE_CAP", typeof(string),true),
new PropertyColumnMapping("LE_Citta", "LE_Citta", typeof(string),true),
new PropertyColumnMapping("LE_CodCom", "LE_CodCom", typeof(string),true),
new PropertyColumnMapping("LE_CodIstat", "LE_CodIstat", typeof(string),true),
new PropertyColumnMapping("LE_CodReg", "LE_CodReg", typeof(Int64),true),
new PropertyColumnMapping("LE_Frazione", "LE_Frazione", typeof(string),true),
new PropertyColumnMapping("LE_NumCivico", "LE_NumCivico", typeof(string),true),
new PropertyColumnMapping("LE_Prov", "LE_Prov", typeof(string),true),
new PropertyColumnMapping("LE_Regione", "LE_Regione", typeof(string),true),
new PropertyColumnMapping("LE_Tipologia", "LE_Tipologia", typeof(string),true),
new PropertyColumnMapping("LE_Via", "LE_Via", typeof(string),true),
new PropertyColumnMapping("Mail", "Email", typeof(string),true),
new PropertyColumnMapping("ModOperativaItalia", "ModOperativaItalia", typeof(string),true),
new PropertyColumnMapping("Nome", "Nome", typeof(string),true),
new PropertyColumnMapping("Note", "Note", typeof(string),true),
new PropertyColumnMapping("OrdinaPer", "OrdinaPer", typeof(string),true),
new PropertyColumnMapping("Parametri", "Parametri", typeof(string),true),
new PropertyColumnMapping("PathLogo", "PathLogo", typeof(string),true),
new PropertyColumnMapping("PDL", "PDL", typeof(string),true),
new PropertyColumnMapping("PEC", "PEC", typeof(string),true),
new PropertyColumnMapping("PIVA", "PIVA", typeof(string),true),
new PropertyColumnMapping("PIva_DataAttribuzione", "PIva_DataAttribuzione", typeof(DateTime),true),
new PropertyColumnMapping("PIva_DataCessazione", "PIva_DataCessazione", typeof(DateTime),true),
new PropertyColumnMapping("Prov", "Prov", typeof(string),true),
new PropertyColumnMapping("RagSoc", "RagSoc", typeof(string),true),
new PropertyColumnMapping("RE_Citta", "RE_Citta", typeof(string),true),
new PropertyColumnMapping("RE_CodFisc", "RE_CodFisc", typeof(string),true),
new PropertyColumnMapping("RE_CodStato", "RE_CodStato", typeof(string),true),
new PropertyColumnMapping("RE_Nazionalita", "RE_Nazionalita", typeof(Int64),true),
new PropertyColumnMapping("RE_Nazionalita_Desc", "RE_Nazionalita_Desc", typeof(string),true),
new PropertyColumnMapping("RE_Prov", "RE_Prov", typeof(string),true),
new PropertyColumnMapping("RE_Stato", "RE_Stato", typeof(string),true),
new PropertyColumnMapping("RE_Via", "RE_Via", typeof(string),true),
new PropertyColumnMapping("Regione", "Regione", typeof(string),true),
new PropertyColumnMapping("Res_CAP", "Res_CAP", typeof(string),true),
new PropertyColumnMapping("Res_Citta", "Res_Citta", typeof(string),true),
new PropertyColumnMapping("Res_CodCom", "Res_CodCom", typeof(string),true),
new PropertyColumnMapping("Res_CodIstat", "Res_CodIstat", typeof(string),true),
new PropertyColumnMapping("Res_CodReg", "Res_CodReg", typeof(Int64),true),
new PropertyColumnMapping("Res_Frazione", "Res_Frazione", typeof(string),true),
new PropertyColumnMapping("Res_NumCivico", "Res_NumCivico", typeof(string),true),
new PropertyColumnMapping("Res_Prov", "Res_Prov", typeof(string),true),
new PropertyColumnMapping("Res_Regione", "Res_Regione", typeof(string),true),
new PropertyColumnMapping("Res_Tipologia", "Res_Tipologia", typeof(string),true),
new PropertyColumnMapping("Res_Via", "Res_Via", typeof(string),true),
new PropertyColumnMapping("Sesso", "Sesso", typeof(int),true),
new PropertyColumnMapping("Sesso_Desc", "Sesso_Desc", typeof(string),true),
new PropertyColumnMapping("Situazione", "Situazione", typeof(string),true),
new PropertyColumnMapping("Situazione_Desc", "Situazione_Desc", typeof(string),true),
new PropertyColumnMapping("StatoCiv", "StatoCiv", typeof(string),true),
new PropertyColumnMapping("Statociv_Desc", "Statociv_Desc", typeof(string),true),
new PropertyColumnMapping("Stor", "Stor", typeof(bool),true),
new PropertyColumnMapping("Sub", "Sub", typeof(int),true),
new PropertyColumnMapping("SubTMP", "SubTMP", typeof(Int64),true),
new PropertyColumnMapping("Telefono", "Telefono", typeof(string),true),
new PropertyColumnMapping("Telefono2", "Telefono2", typeof(string),true),
new PropertyColumnMapping("TipoCont", "TipoCont", typeof(Int64),true),
new PropertyColumnMapping("TipoSoc", "TipoSoc", typeof(string),true),
new PropertyColumnMapping("TipoSoc_Desc", "TipoSoc_Desc", typeof(string),true),
new PropertyColumnMapping("TotRegistrazioniPNota", "TotRegistrazioniPNota", typeof(Int64),true),
new PropertyColumnMapping("UserIntermediarioPred", "UserIntermediarioPred", typeof(string),true),
new PropertyColumnMapping("XBRL_AzProprieAttivoCirc", "XBRL_AzProprieAttivoCirc", typeof(double),true),
new PropertyColumnMapping("XBRL_AzProprieImmobilizz", "XBRL_AzProprieImmobilizz", typeof(double),true),
new PropertyColumnMapping("XBRL_DenominazioneDirezione", "XBRL_DenominazioneDirezione", typeof(string),true),
new PropertyColumnMapping("XBRL_SocietaConSocioUnico", "XBRL_SocietaConSocioUnico", typeof(string),true),
new PropertyColumnMapping("XBRL_SocietaLiquidazione", "XBRL_SocietaLiquidazione", typeof(string),true),
new PropertyColumnMapping("XBRL_SottopostaAltruiAttivita", "XBRL_SottopostaAltruiAttivita", typeof(string),true),
new PropertyColumnMapping("UsernameTs", "UsernameTs", typeof(string), true),
new PropertyColumnMapping("PasswordTs", "PasswordTs", typeof(string), true),
new PropertyColumnMapping("PinCodeTs", "PinCodeTs", typeof(string), true),
new PropertyColumnMapping("Esercizio_Anno", "Esercizio_Anno", typeof(int), true),
new PropertyColumnMapping("Esercizio_Dal", "Esercizio_Dal", typeof(DateTime), true),
new PropertyColumnMapping("Esercizio_Al", "Esercizio_Al", typeof(DateTime), true),
new PropertyColumnMapping("TipologiaEsercizio", "TipologiaEsercizio", typeof(int), true),
                };
        /// <summary>
        /// Holds two entries, Iscr_CodSedeInps and Iscr_DescrSedeInps, whose arguments repeat their
        /// DefaultMappings entries exactly; a rename or type change to either property must be made
        /// in both arrays. As a static field, the array is one instance shared by the whole class.
        /// </summary>
        public readonly static PropertyColumnMapping[] SetMappings = new PropertyColumnMapping[]
                {
new PropertyColumnMapping("Iscr_CodSedeInps", "Iscr_CodSedeInps", typeof(string),true),
new PropertyColumnMapping("Iscr_DescrSedeInps", "Iscr_DescrSedeInps", typeof(string),true)
                };

        /// <summary>
        /// Lists CodDitta and Stor with the same arguments as in DefaultMappings; a change to
        /// either property's name or type has to be repeated here as well.
        /// </summary>
        public readonly static PropertyColumnMapping[] WhereMappings = new PropertyColumnMapping[]
                {
new PropertyColumnMapping("CodDitta", "CodDitta", typeof(string),true),
new PropertyColumnMapping("Stor", "Stor", typeof(bool),true)
                };
        #endregion
    }
}
