/*
 * Models one invoice entry as a serializable object of settable properties, and keeps on the type
 * fixed lists that pair those properties with columns and CLR types. Instance members only hold
 * values, except a few read-only ones computed on each read and two DateTime getters that swap the
 * default value for 1 January 1900 and store it back. Each static array is an independent list of
 * PropertyColumnMapping entries, from near-complete lists down to one to three entries, and in
 * every entry the two name strings are identical. Properties are named there by plain strings, so
 * a rename or a new property must be carried into each relevant list by hand.
 */
using System;
using System.Linq;
using GalmeTor.Evo.Common.Model.GbUtils;
using GalmeTor.Evo.Core.Data.Mapping;
using GalmeTor.Evo.Common.Model.Com.Enum;

namespace GalmeTor.Evo.Common.Model.Com
{
    /// <summary>
    /// The Serializable attribute lets .NET runtime serialization copy every instance field: the
    /// hidden backing fields of the auto-properties and the two explicit DateTime fields. Computed
    /// properties such as ProgressivoFattura, StringUnivocaFile and DatiDaFileXmlAggiornati have no
    /// field, so they are recomputed after deserialization rather than carried. The static mapping
    /// arrays belong to the type, not to an instance, so they are not part of the serialized data.
    /// A new instance field of a type that is not serializable would make serializing an instance
    /// fail.
    /// </summary>
    [Serializable()]
    public class ConsoleTelematica_FatturaPa
    {
        /// <summary>
        /// Backing field for ConservazioneData. new DateTime() is the same value as
        /// DateTime.MinValue, so a new instance starts in exactly the state the getter replaces. An
        /// instance serialized before the property is first read therefore carries MinValue, while
        /// one serialized after a read carries 1 January 1900.
        /// </summary>
        DateTime _conservazioneData = new DateTime();
        /// <summary>
        /// Backing field for ConservazioneNotificaData, initialised the same way. Its serialized
        /// value likewise depends on whether the getter has already run, because that getter
        /// rewrites MinValue in place.
        /// </summary>
        DateTime _conservazioneNotificaData = new DateTime();
        /// <summary>
        /// Anno and Periodo are held as long and appear in all four broad lists: ConsoleFeMappings,
        /// ConsoleFeMappingsSet, DefaultMappings and MappingsSet. Anno is also the first of the
        /// three values joined by StringUnivocaFile, so changing it changes that string as well.
        /// </summary>
        public long Anno{ get; set; }
        /// <summary>
        /// CedentePrestatore and CessionarioCommittente appear in all four broad lists and in
        /// MappingUpdateDatiAggiuntivi, built with the leading true argument in every one of them.
        /// </summary>
        public string CedentePrestatore{ get; set; }
        public string CessionarioCommittente{ get; set; }
        /// <summary>
        /// CodDitta is in all four broad lists in the four-argument form. Together with
        /// IdDettaglioFattura it also forms MappingsWhereIdDettaglioFatturaCodDitta, where it is
        /// built with the leading true argument instead.
        /// </summary>
        public string CodDitta{ get; set; }
        /// <summary>
        /// CodFiscEPIVAFatturaValorizzati, like CodiceFiscaleFattura and PartitaIvaFattura, is
        /// named in all four broad lists and in MappingUpdateDatiAggiuntivi. It is an int, not a
        /// bool, so its allowed values are set by whatever writes it.
        /// </summary>
        public int CodFiscEPIVAFatturaValorizzati{ get; set; }
        public string CodiceFiscaleFattura{ get; set; }
        public string CodiceFiscaleIntermediario{ get; set; }
        /// <summary>
        /// ConfermaRegistrazione, ConfermaRegistrazioneData and ConfermaRegistrazioneUsername are
        /// the only three entries of MappingConfermaRegistrazioneSet, so that list handles them as
        /// a unit and touches no other column. All three also appear in the four broad lists.
        /// </summary>
        public int ConfermaRegistrazione{ get; set; }
        public DateTime ConfermaRegistrazioneData{ get; set; }
        public string ConfermaRegistrazioneUsername { get; set; }
        /// <summary>
        /// The getter is not a plain read. When the field holds DateTime.MinValue, it writes new
        /// DateTime(1900, 1, 1) into the field and returns it, so the first read of an unset value
        /// changes the object. Example: a new instance reads as 1900-01-01. Assigning
        /// DateTime.MinValue later is accepted by the setter, but the next read again yields
        /// 1900-01-01. Any other value, including one earlier than 1900, comes back unchanged. Code
        /// outside the class therefore never sees MinValue through this property; an unset date
        /// shows up as 1900-01-01.
        /// </summary>
        public DateTime ConservazioneData { get { return _conservazioneData = _conservazioneData == DateTime.MinValue ? new DateTime(1900, 01, 01) : _conservazioneData; } set { _conservazioneData = value; } }
        /// <summary>
        /// ConservazioneFattura and ConservazioneNotifica are ints built with the four-argument
        /// form in every list that names them. Their user companions, ConservazioneUser and
        /// ConservazioneNotificaUser, carry the leading true argument instead.
        /// </summary>
        public int ConservazioneFattura{ get; set; }
        /// <summary>
        /// ConservazioneManuale appears only in DefaultMappings and MappingsSet. The console lists,
        /// ConsoleFeMappings and ConsoleFeMappingsSet, leave it out, while ConservazioneFattura is
        /// in all four broad lists.
        /// </summary>
        public int ConservazioneManuale{ get; set; }
        public int ConservazioneNotifica{ get; set; }
        /// <summary>
        /// Follows the same rule as ConservazioneData, applied to its own field: an unset or
        /// MinValue date reads back as 1 January 1900, and the field is overwritten on that read.
        /// No other DateTime property in the class does this. For example, an unset
        /// FirmaFatturaData still reads as DateTime.MinValue, while an unset
        /// ConservazioneNotificaData reads as 1900-01-01.
        /// </summary>
        public DateTime ConservazioneNotificaData { get { return _conservazioneNotificaData = _conservazioneNotificaData == DateTime.MinValue ? new DateTime(1900, 01, 01) : _conservazioneNotificaData; } set { _conservazioneNotificaData = value; } }
        public string ConservazioneNotificaUser { get; set; }
        public string ConservazioneUser { get; set; }
        /// <summary>
        /// ContieneAllegati is an int named in all four broad lists and in
        /// MappingUpdateDatiAggiuntivi, always with the leading true argument.
        /// </summary>
        public int ContieneAllegati { get; set; }
        /// <summary>
        /// ControlloFatturaData, ControlloFatturaUser, ControlloFatturaStato, ControlloFatturaEsito
        /// and ControlloFatturaEsitoPercorso are named only in the two console lists.
        /// DefaultMappings and MappingsSet do not include them.
        /// </summary>
        public DateTime ControlloFatturaData { get; set; }
        public int ControlloFatturaEsito { get; set; }
        public int ControlloFatturaEsitoHtml { get; set; }
        public string ControlloFatturaEsitoPercorso { get; set; }
        public int ControlloFatturaStato { get; set; }
        public string ControlloFatturaUser { get; set; }
        /// <summary>
        /// DataInvioAConsole appears only in ConsoleFeMappings and ConsoleFeMappingsSet.
        /// DataUltimaSincAzienda, two lines below, is in all four broad lists.
        /// </summary>
        public DateTime DataInvioAConsole { get; set; }
        public DateTime DataScaricoFattura { get; set; }
        public DateTime DataUltimaSincAzienda { get; set; }
        /// <summary>
        /// DatiAggiuntiviControllati is in ConsoleFeMappings, DefaultMappings and
        /// MappingUpdateDatiAggiuntivi. Neither ConsoleFeMappingsSet nor MappingsSet names it,
        /// although each of those includes most of the columns around it.
        /// </summary>
        public int DatiAggiuntiviControllati { get; set; }
        /// <summary>
        /// Has no setter and no backing field, so every instance returns the constant 1. Neither
        /// assignment nor deserialization can make it report another value, and no mapping entry
        /// here names it.
        /// </summary>
        public int DatiDaFileXmlAggiornati { get { return 1; } }
        /// <summary>
        /// EsitoDescrizione is paired with EsitoOperazioneStato in every list that names either of
        /// them.
        /// </summary>
        public string EsitoDescrizione { get; set; }
        /// <summary>
        /// The property has the enum type OperazioniEsito, but every mapping entry for it declares
        /// typeof(int), so the column side is described as an integer. Converting between that
        /// integer and the enum is left to whatever consumes the mapping. Every list that names it
        /// also names EsitoDescrizione; in MappingEsitoOperazioniMultipleSet the two form the whole
        /// list.
        /// </summary>
        public OperazioniEsito EsitoOperazioneStato { get; set; }
        public DateTime FatturaDataConservazione { get; set; }
        /// <summary>
        /// FatturaDataCreazione and FatturaUserCreazione are named only in the two console lists.
        /// </summary>
        public DateTime FatturaDataCreazione { get; set; }
        public DateTime FatturaDataDoc { get; set; }
        public DateTime FatturaDataRicezione { get; set; }
        public DateTime FatturaDataScarto { get; set; }
        public DateTime FatturaDataVersamento { get; set; }
        public long FatturaId { get; set; }
        public string FatturaMotivoScarto { get; set; }
        public int FatturaMultipla { get; set; }
        /// <summary>
        /// FatturaNome is the third part of StringUnivocaFile. It is also the first of the three
        /// entries of MappingEsitoOperazioniMultipleWhere, alongside NomeSupporto and
        /// NumeroDocumento.
        /// </summary>
        public string FatturaNome{ get; set; }
        /// <summary>
        /// FatturaNumerDefin is the leading part of ProgressivoFattura, where string concatenation
        /// turns the long into its text form.
        /// </summary>
        public long FatturaNumerDefin { get; set; }
        public string FatturaPaCedente { get; set; }
        public string FatturaPaCommittente { get; set; }
        public DateTime FatturaPaDataRicezione { get; set; }
        public int FatturaPaIdFattura { get; set; }
        public double FatturaPaIdSdi { get; set; }
        /// <summary>
        /// FatturaPaStato is the only FatturaPa member named in DefaultMappings and MappingsSet,
        /// and it also heads MappingsSimulaInvioScaricoSet. FatturaPaIdSdi, FatturaPaUrlDettaglio,
        /// FatturaPaDataRicezione, FatturaPaIdFattura and the three FatturaPa party strings are
        /// named only in the console lists.
        /// </summary>
        public int FatturaPaStato { get; set; }
        public string FatturaPaTrasmittente { get; set; }
        public string FatturaPaUrlDettaglio { get; set; }
        public string FatturaPercorsoFile { get; set; }
        /// <summary>
        /// FatturaStatoConservazione, the other Fattura state and date columns, and the matching
        /// Notifica columns appear in all four broad lists in the four-argument form.
        /// </summary>
        public string FatturaStatoConservazione { get; set; }
        /// <summary>
        /// ProgressivoFattura reads FatturaSubDescr through Contains, so it must be non-null
        /// whenever that property is read. An empty string is allowed and yields a trailing slash.
        /// </summary>
        public string FatturaSubDescr { get; set; }
        public string FatturaTipoFattura { get; set; }
        public int FatturaTipoInvio { get; set; }
        public string FatturaUserCreazione { get; set; }
        /// <summary>
        /// FirmaFattura, FirmaFatturaUser and FirmaFatturaData are in all four broad lists. Only
        /// the user string carries the leading true argument.
        /// </summary>
        public int FirmaFattura { get; set; }
        public DateTime FirmaFatturaData { get; set; }
        public string FirmaFatturaUser { get; set; }
        /// <summary>
        /// Id is in ConsoleFeMappings, DefaultMappings and MappingsSet, and it is the only entry of
        /// MappingsWhereId. ConsoleFeMappingsSet is the one broad list that leaves it out.
        /// </summary>
        public long Id { get; set; }
        public long IdApplicazione { get; set; }
        /// <summary>
        /// IdCont is the middle part of StringUnivocaFile, the only entry of MappingsIdContSet and
        /// the last entry of MappingUpdateDatiAggiuntivi. In that last list it carries the leading
        /// true argument, which its other entries lack.
        /// </summary>
        public long IdCont { get; set; }
        /// <summary>
        /// IdDettaglioFattura heads MappingsDettaglioFatturaSet and both
        /// MappingsWhereIdDettaglioFattura lists. Every list that names it builds it with the
        /// leading true argument.
        /// </summary>
        public int IdDettaglioFattura { get; set; }
        /// <summary>
        /// IdFattureRegDettaglio is the single entry of MappingUpdateIdFattureRegDettaglio, built
        /// there with the three-argument constructor. The four broad lists build it with both
        /// booleans true.
        /// </summary>
        public int IdFattureRegDettaglio { get; set; }
        public int IdNode { get; set; }
        public double Imponibile { get; set; }
        /// <summary>
        /// ImportazioneNomeFileOriginale is named only in ConsoleFeMappings and DefaultMappings.
        /// Their Set counterparts both leave it out.
        /// </summary>
        public string ImportazioneNomeFileOriginale { get; set; }
        public double Imposta { get; set; }
        /// <summary>
        /// InserimentoDaInput, InserimentoDaInputData and InserimentoDaInputUser appear only in
        /// DefaultMappings and MappingsSet, as do NoteAzienda and RegContabilitaProvenienza. The
        /// console lists include none of them.
        /// </summary>
        public int InserimentoDaInput { get; set; }
        public DateTime InserimentoDaInputData { get; set; }
        public string InserimentoDaInputUser { get; set; }
        /// <summary>
        /// InvioFatturaData, InvioFatturaStato and InvioFatturaUser are in all four broad lists and
        /// in MappingsSimulaInvioScaricoSet, with both booleans true each time.
        /// </summary>
        public DateTime InvioFatturaData { get; set; }
        public int InvioFatturaStato { get; set; }
        public string InvioFatturaUser { get; set; }
        /// <summary>
        /// InvioIdIntermediarioIncaricato and FatturaMultipla are named only in the two console
        /// lists, in the four-argument form.
        /// </summary>
        public int InvioIdIntermediarioIncaricato { get; set; }
        /// <summary>
        /// NettoPagare is named in ConsoleFeMappings, ConsoleFeMappingsSet and
        /// MappingUpdateDatiAggiuntivi. DefaultMappings names Imponibile and Imposta but not
        /// NettoPagare, and MappingsSet names none of the three.
        /// </summary>
        public double NettoPagare { get; set; }
        /// <summary>
        /// NomeSupporto uses the leading true argument in the four broad lists, but the
        /// four-argument form in MappingEsitoOperazioniMultipleWhere.
        /// </summary>
        public string NomeSupporto { get; set; }
        public string NoteAzienda { get; set; }
        /// <summary>
        /// NoteDataUltimaModifica and NoteUserUltimaModifica are named only in the console lists.
        /// NoteEsito, just below, is in all four broad lists.
        /// </summary>
        public DateTime NoteDataUltimaModifica { get; set; }
        public string NoteEsito { get; set; }
        public string NoteUserUltimaModifica { get; set; }
        public DateTime NotificaDataConservazione { get; set; }
        public DateTime NotificaDataRicezione { get; set; }
        public DateTime NotificaDataScarto { get; set; }
        public DateTime NotificaDataVersamento { get; set; }
        public string NotificaMotivoScarto { get; set; }
        public string NotificaStatoConservazione { get; set; }
        /// <summary>
        /// NumeroDocumento is in all four broad lists and is the last entry of
        /// MappingEsitoOperazioniMultipleWhere.
        /// </summary>
        public string NumeroDocumento { get; set; }
        public string PartitaIvaFattura { get; set; }
        public long Periodo{ get; set; }
        /// <summary>
        /// Joins FatturaNumerDefin and FatturaSubDescr, adding a slash only when FatturaSubDescr
        /// contains none. Examples: 125 and "A" give "125/A"; 125 and "/A" give "125/A"; 125 and
        /// "B/2" give "125B/2", with nothing added between the parts; 125 and "" give "125/". A
        /// null FatturaSubDescr throws NullReferenceException at Contains. The value has no setter
        /// and is rebuilt on every read.
        /// </summary>
        public string ProgressivoFattura { get { return FatturaSubDescr.Contains("/") ? FatturaNumerDefin + FatturaSubDescr : FatturaNumerDefin + "/" + FatturaSubDescr; } }
        public string ProvenienzaFattura { get; set; }
        public DateTime RegContabilitaData { get; set; }
        public int RegContabilitaProvenienza { get; set; }
        public string RegContabilitaUsername { get; set; }
        /// <summary>
        /// ScaricoNotifica with its Data and User, and ScaricoRicevuta with its Data and User,
        /// belong to MappingsSimulaInvioScaricoSet. The PercorsoFile and Testo members beside them
        /// do not. ScaricoRicevuta is in all four broad lists, while ScaricoNotifica appears only
        /// in the console lists and MappingsSimulaInvioScaricoSet.
        /// </summary>
        public int ScaricoNotifica { get; set; }
        public DateTime ScaricoNotificaData { get; set; }
        public string ScaricoNotificaPercorsoFile { get; set; }
        public string ScaricoNotificaTesto { get; set; }
        public string ScaricoNotificaUser { get; set; }
        public int ScaricoRicevuta { get; set; }
        public DateTime ScaricoRicevutaData { get; set; }
        public string ScaricoRicevutaPercorsoFile { get; set; }
        public string ScaricoRicevutaTesto { get; set; }
        public string ScaricoRicevutaUser { get; set; }
        /// <summary>
        /// SelezioneFatturaData, SelezioneFatturaStato and SelezioneFatturaUser are in the console
        /// lists and in MappingsSimulaInvioScaricoSet. SelezioneFatturaPercorso is in all four
        /// broad lists instead.
        /// </summary>
        public DateTime SelezioneFatturaData { get; set; }
        public string SelezioneFatturaPercorso { get; set; }
        public int SelezioneFatturaStato { get; set; }
        public string SelezioneFatturaUser { get; set; }
        /// <summary>
        /// SincronizzaDopoScarico is in all four broad lists, MappingUpdateDatiAggiuntivi and
        /// MappingsDettaglioFatturaSet. Only the last of these builds it with the three-argument
        /// constructor.
        /// </summary>
        public int SincronizzaDopoScarico { get; set; }
        public int StatoDettaglioFattura { get; set; }
        /// <summary>
        /// Joins Utils.ToStringCheckNull of Anno, IdCont and FatturaNome in that order, with
        /// nothing placed between the pieces, and rebuilds the result on every read. Reordering the
        /// calls or adding a separator changes every string this property yields, so results would
        /// differ from those produced before such a change.
        /// </summary>
        public string StringUnivocaFile 
        { get { return GalmeTor.Evo.Common.Model.GbUtils.Utils.ToStringCheckNull(Anno) + GalmeTor.Evo.Common.Model.GbUtils.Utils.ToStringCheckNull(IdCont) + GalmeTor.Evo.Common.Model.GbUtils.Utils.ToStringCheckNull(FatturaNome); } }
        /// <summary>
        /// TipoDocumento and TotaleDocumento are in all four broad lists and in
        /// MappingUpdateDatiAggiuntivi.
        /// </summary>
        public string TipoDocumento { get; set; }
        /// <summary>
        /// TipoProvenienzaWeb is in all four broad lists, MappingsDettaglioFatturaSet and
        /// MappingUpdateDatiAggiuntivi, always with both booleans true.
        /// </summary>
        public int TipoProvenienzaWeb { get; set; }
        public double TotaleDocumento { get; set; }
        /// <summary>
        /// DataScaricoFattura and UtenteScaricoFattura are in all four broad lists, placed just
        /// before ImportazioneNomeFileOriginale in the lists that have it.
        /// </summary>
        public string UtenteScaricoFattura { get; set; }
        /// <summary>
        /// VisualizzatoFatturaHtmlAsso and VisualizzatoFatturaHtmlStandard form
        /// MappingUpdateVisualizzazioneFattura. Of the broad lists, only the two console ones name
        /// them.
        /// </summary>
        public int VisualizzatoFatturaHtmlAsso{ get; set; }
        public int VisualizzatoFatturaHtmlStandard { get; set; }

        #region Mappings
        
        /// <summary>
        /// Utilizzato per la gestione di tutti i dati legati alla console FE insieme
        /// </summary>
        public static readonly PropertyColumnMapping[] ConsoleFeMappings =
        {
            new PropertyColumnMapping("Id", "Id", typeof(Int64), true),
            new PropertyColumnMapping("Anno", "Anno", typeof(int), true),
            new PropertyColumnMapping("Periodo", "Periodo", typeof(int), true),
            new PropertyColumnMapping("IdApplicazione", "IdApplicazione", typeof(int), true),
            new PropertyColumnMapping("CodDitta", "CodDitta", typeof(string), true),
            new PropertyColumnMapping("IdCont", "IdCont", typeof(int), true),
            new PropertyColumnMapping("CodiceFiscaleIntermediario", "CodiceFiscaleIntermediario", typeof(string), true),
            new PropertyColumnMapping("FatturaId", "FatturaId", typeof(int), true),
            new PropertyColumnMapping("FatturaNome", "FatturaNome", typeof(string), true),
            new PropertyColumnMapping("FatturaDataDoc", "FatturaDataDoc", typeof(DateTime), true),
            new PropertyColumnMapping("FatturaNumerDefin", "FatturaNumerDefin", typeof(int), true),
            new PropertyColumnMapping("NumeroDocumento", "NumeroDocumento", typeof(string), true),
            new PropertyColumnMapping("FatturaSubDescr", "FatturaSubDescr", typeof(string), true),
            new PropertyColumnMapping("FatturaPercorsoFile", "FatturaPercorsoFile", typeof(string), true),
            new PropertyColumnMapping("ScaricoNotificaPercorsoFile", "ScaricoNotificaPercorsoFile", typeof(string), true),
            new PropertyColumnMapping("SelezioneFatturaPercorso", "SelezioneFatturaPercorso", typeof(string), true),
            new PropertyColumnMapping("ConservazioneFattura", "ConservazioneFattura", typeof(int), true),
            new PropertyColumnMapping("ConservazioneData", "ConservazioneData", typeof(DateTime), true),
            new PropertyColumnMapping(true, "ConservazioneUser", "ConservazioneUser", typeof(string), true),
            new PropertyColumnMapping("ConservazioneNotifica", "ConservazioneNotifica", typeof(int), true),
            new PropertyColumnMapping("ConservazioneNotificaData", "ConservazioneNotificaData", typeof(DateTime), true),
            new PropertyColumnMapping(true, "ConservazioneNotificaUser", "ConservazioneNotificaUser", typeof(string), true),
            new PropertyColumnMapping("FatturaStatoConservazione", "FatturaStatoConservazione", typeof(string), true),
            new PropertyColumnMapping("FatturaDataRicezione", "FatturaDataRicezione", typeof(DateTime), true),
            new PropertyColumnMapping("FatturaDataVersamento", "FatturaDataVersamento", typeof(DateTime), true),
            new PropertyColumnMapping("FatturaDataConservazione", "FatturaDataConservazione", typeof(DateTime), true),
            new PropertyColumnMapping("FatturaDataScarto", "FatturaDataScarto", typeof(DateTime), true),
            new PropertyColumnMapping("FatturaMotivoScarto", "FatturaMotivoScarto", typeof(string), true),
            new PropertyColumnMapping("NotificaStatoConservazione", "NotificaStatoConservazione", typeof(string), true),
            new PropertyColumnMapping("NotificaDataRicezione", "NotificaDataRicezione", typeof(DateTime), true),
            new PropertyColumnMapping("NotificaDataVersamento", "NotificaDataVersamento", typeof(DateTime), true),
            new PropertyColumnMapping("NotificaDataConservazione", "NotificaDataConservazione", typeof(DateTime), true),
            new PropertyColumnMapping("NotificaDataScarto", "NotificaDataScarto", typeof(DateTime), true),
            new PropertyColumnMapping("NotificaMotivoScarto", "NotificaMotivoScarto", typeof(string), true),
            new PropertyColumnMapping("FatturaTipoInvio", "FatturaTipoInvio", typeof(int), true),
            new PropertyColumnMapping(true, "FatturaTipoFattura", "FatturaTipoFattura", typeof(string), true),
            new PropertyColumnMapping(true, "NomeSupporto", "NomeSupporto", typeof(string), true),
            new PropertyColumnMapping("FirmaFattura", "FirmaFattura", typeof(int), true),
            new PropertyColumnMapping(true, "FirmaFatturaUser", "FirmaFatturaUser", typeof(string), true),
            new PropertyColumnMapping("FirmaFatturaData", "FirmaFatturaData", typeof(DateTime), true),
            new PropertyColumnMapping("ConfermaRegistrazione", "ConfermaRegistrazione", typeof(int), true),
            new PropertyColumnMapping(true, "ConfermaRegistrazioneUsername", "ConfermaRegistrazioneUsername", typeof(string), true),
            new PropertyColumnMapping("ConfermaRegistrazioneData", "ConfermaRegistrazioneData", typeof(DateTime), true),
            new PropertyColumnMapping("RegContabilitaData", "RegContabilitaData", typeof(DateTime), true),
            new PropertyColumnMapping(true, "RegContabilitaUsername", "RegContabilitaUsername", typeof(string), true),
            new PropertyColumnMapping("DataUltimaSincAzienda", "DataUltimaSincAzienda", typeof(DateTime), true),
            new PropertyColumnMapping(true, "ProvenienzaFattura", "ProvenienzaFattura", typeof(string), true),
            new PropertyColumnMapping("IdNode", "IdNode", typeof(int), true),
            new PropertyColumnMapping(true, "IdDettaglioFattura", "IdDettaglioFattura", typeof(int), true),
            new PropertyColumnMapping(true, "InvioFatturaData", "InvioFatturaData", typeof(DateTime), true),
            new PropertyColumnMapping(true, "InvioFatturaUser", "InvioFatturaUser", typeof(string), true),
            new PropertyColumnMapping(true, "InvioFatturaStato", "InvioFatturaStato", typeof(int), true),
            new PropertyColumnMapping(true, "TipoDocumento", "TipoDocumento", typeof(string), true),
            new PropertyColumnMapping(true, "TotaleDocumento", "TotaleDocumento", typeof(double), true),
            new PropertyColumnMapping(true, "CedentePrestatore", "CedentePrestatore", typeof(string), true),
            new PropertyColumnMapping(true, "CessionarioCommittente", "CessionarioCommittente", typeof(string), true),
            new PropertyColumnMapping(true, "NoteEsito", "NoteEsito", typeof(string), true),
            new PropertyColumnMapping(true, "ScaricoRicevuta", "ScaricoRicevuta", typeof(int), true),
            new PropertyColumnMapping(true, "FatturaPaStato", "FatturaPaStato", typeof(int), true),
            new PropertyColumnMapping("InvioIdIntermediarioIncaricato", "InvioIdIntermediarioIncaricato", typeof(int), true),
            new PropertyColumnMapping("FatturaMultipla", "FatturaMultipla", typeof(int), true),
            new PropertyColumnMapping(true, "FatturaDataCreazione", "FatturaDataCreazione", typeof(DateTime), true),
            new PropertyColumnMapping(true, "FatturaUserCreazione", "FatturaUserCreazione", typeof(string), true),
            new PropertyColumnMapping(true, "DataInvioAConsole", "DataInvioAConsole", typeof(DateTime), true),
            new PropertyColumnMapping(true, "SelezioneFatturaData", "SelezioneFatturaData", typeof(DateTime), true),
            new PropertyColumnMapping(true, "SelezioneFatturaUser", "SelezioneFatturaUser", typeof(string), true),
            new PropertyColumnMapping("SelezioneFatturaStato", "SelezioneFatturaStato", typeof(int), true),
            new PropertyColumnMapping(true, "ControlloFatturaData", "ControlloFatturaData", typeof(DateTime), true),
            new PropertyColumnMapping(true, "ControlloFatturaUser", "ControlloFatturaUser", typeof(string), true),
            new PropertyColumnMapping("ControlloFatturaStato", "ControlloFatturaStato", typeof(int), true),
            new PropertyColumnMapping("ControlloFatturaEsito", "ControlloFatturaEsito", typeof(int), true),
            new PropertyColumnMapping(true, "ControlloFatturaEsitoPercorso", "ControlloFatturaEsitoPercorso", typeof(string), true),
            new PropertyColumnMapping("FatturaPaIdSdi", "FatturaPaIdSdi", typeof(double), true),
            new PropertyColumnMapping(true, "FatturaPaUrlDettaglio", "FatturaPaUrlDettaglio", typeof(string), true),
            new PropertyColumnMapping(true, "FatturaPaDataRicezione", "FatturaPaDataRicezione", typeof(DateTime), true),
            new PropertyColumnMapping("FatturaPaIdFattura", "FatturaPaIdFattura", typeof(int), true),
            new PropertyColumnMapping(true, "FatturaPaCedente", "FatturaPaCedente", typeof(string), true),
            new PropertyColumnMapping(true, "FatturaPaCommittente", "FatturaPaCommittente", typeof(string), true),
            new PropertyColumnMapping(true, "FatturaPaTrasmittente", "FatturaPaTrasmittente", typeof(string), true),
            new PropertyColumnMapping(true, "ScaricoRicevutaData", "ScaricoRicevutaData", typeof(DateTime), true),
            new PropertyColumnMapping(true, "ScaricoRicevutaUser", "ScaricoRicevutaUser", typeof(string), true),
            new PropertyColumnMapping(true, "ScaricoRicevutaPercorsoFile", "ScaricoRicevutaPercorsoFile", typeof(string), true),
            new PropertyColumnMapping("ScaricoNotifica", "ScaricoNotifica", typeof(int), true),
            new PropertyColumnMapping(true, "ScaricoNotificaData", "ScaricoNotificaData", typeof(DateTime), true),
            new PropertyColumnMapping(true, "ScaricoNotificaUser", "ScaricoNotificaUser", typeof(string), true),
            new PropertyColumnMapping(true, "NoteDataUltimaModifica", "NoteDataUltimaModifica", typeof(DateTime), true),
            new PropertyColumnMapping(true, "NoteUserUltimaModifica", "NoteUserUltimaModifica", typeof(string), true),
            new PropertyColumnMapping("VisualizzatoFatturaHtmlStandard", "VisualizzatoFatturaHtmlStandard", typeof(int), true),
            new PropertyColumnMapping("VisualizzatoFatturaHtmlAsso", "VisualizzatoFatturaHtmlAsso", typeof(int), true),
            new PropertyColumnMapping(true, "IdFattureRegDettaglio", "IdFattureRegDettaglio", typeof(int), true),
            new PropertyColumnMapping(true, "ContieneAllegati", "ContieneAllegati", typeof(int), true),
            new PropertyColumnMapping(true, "Imponibile", "Imponibile", typeof(double), true),
            new PropertyColumnMapping(true, "Imposta", "Imposta", typeof(double), true),
            new PropertyColumnMapping(true, "NettoPagare", "NettoPagare", typeof(double), true),
            new PropertyColumnMapping(true, "PartitaIvaFattura", "PartitaIvaFattura", typeof(string), true),
            new PropertyColumnMapping(true, "CodiceFiscaleFattura", "CodiceFiscaleFattura", typeof(string), true),
            new PropertyColumnMapping(true, "CodFiscEPIVAFatturaValorizzati", "CodFiscEPIVAFatturaValorizzati", typeof(int), true),
            new PropertyColumnMapping(true, "SincronizzaDopoScarico", "SincronizzaDopoScarico", typeof(int), true),
            new PropertyColumnMapping(true, "TipoProvenienzaWeb", "TipoProvenienzaWeb", typeof(int), true),
            new PropertyColumnMapping(true, "EsitoDescrizione", "EsitoDescrizione", typeof(string), true),
            new PropertyColumnMapping(true, "EsitoOperazioneStato", "EsitoOperazioneStato", typeof(int), true),
            new PropertyColumnMapping(true, "DatiAggiuntiviControllati", "DatiAggiuntiviControllati", typeof(int), true),
            new PropertyColumnMapping(true, "DataScaricoFattura", "DataScaricoFattura", typeof(DateTime), true),
            new PropertyColumnMapping(true, "UtenteScaricoFattura", "UtenteScaricoFattura", typeof(string), true),
            new PropertyColumnMapping(true, "ImportazioneNomeFileOriginale", "ImportazioneNomeFileOriginale", typeof(string), true)
        };

        /// <summary>
        /// Has the same entries, order and arguments as ConsoleFeMappings, except that Id,
        /// DatiAggiuntiviControllati and ImportazioneNomeFileOriginale are left out. Nothing links
        /// the two arrays, so a property added to one must be added to the other separately if both
        /// should name it.
        /// </summary>
        public static readonly PropertyColumnMapping[] ConsoleFeMappingsSet =
        {
            new PropertyColumnMapping("Anno", "Anno", typeof(int), true),
            new PropertyColumnMapping("Periodo", "Periodo", typeof(int), true),
            new PropertyColumnMapping("IdApplicazione", "IdApplicazione", typeof(int), true),
            new PropertyColumnMapping("CodDitta", "CodDitta", typeof(string), true),
            new PropertyColumnMapping("IdCont", "IdCont", typeof(int), true),
            new PropertyColumnMapping("CodiceFiscaleIntermediario", "CodiceFiscaleIntermediario", typeof(string), true),
            new PropertyColumnMapping("FatturaId", "FatturaId", typeof(int), true),
            new PropertyColumnMapping("FatturaNome", "FatturaNome", typeof(string), true),
            new PropertyColumnMapping("FatturaDataDoc", "FatturaDataDoc", typeof(DateTime), true),
            new PropertyColumnMapping("FatturaNumerDefin", "FatturaNumerDefin", typeof(int), true),
            new PropertyColumnMapping("NumeroDocumento", "NumeroDocumento", typeof(string), true),
            new PropertyColumnMapping("FatturaSubDescr", "FatturaSubDescr", typeof(string), true),
            new PropertyColumnMapping("FatturaPercorsoFile", "FatturaPercorsoFile", typeof(string), true),
            new PropertyColumnMapping("ScaricoNotificaPercorsoFile", "ScaricoNotificaPercorsoFile", typeof(string), true),
            new PropertyColumnMapping("SelezioneFatturaPercorso", "SelezioneFatturaPercorso", typeof(string), true),
            new PropertyColumnMapping("ConservazioneFattura", "ConservazioneFattura", typeof(int), true),
            new PropertyColumnMapping("ConservazioneData", "ConservazioneData", typeof(DateTime), true),
            new PropertyColumnMapping(true, "ConservazioneUser", "ConservazioneUser", typeof(string), true),
            new PropertyColumnMapping("ConservazioneNotifica", "ConservazioneNotifica", typeof(int), true),
            new PropertyColumnMapping("ConservazioneNotificaData", "ConservazioneNotificaData", typeof(DateTime), true),
            new PropertyColumnMapping(true, "ConservazioneNotificaUser", "ConservazioneNotificaUser", typeof(string), true),
            new PropertyColumnMapping("FatturaStatoConservazione", "FatturaStatoConservazione", typeof(string), true),
            new PropertyColumnMapping("FatturaDataRicezione", "FatturaDataRicezione", typeof(DateTime), true),
            new PropertyColumnMapping("FatturaDataVersamento", "FatturaDataVersamento", typeof(DateTime), true),
            new PropertyColumnMapping("FatturaDataConservazione", "FatturaDataConservazione", typeof(DateTime), true),
            new PropertyColumnMapping("FatturaDataScarto", "FatturaDataScarto", typeof(DateTime), true),
            new PropertyColumnMapping("FatturaMotivoScarto", "FatturaMotivoScarto", typeof(string), true),
            new PropertyColumnMapping("NotificaStatoConservazione", "NotificaStatoConservazione", typeof(string), true),
            new PropertyColumnMapping("NotificaDataRicezione", "NotificaDataRicezione", typeof(DateTime), true),
            new PropertyColumnMapping("NotificaDataVersamento", "NotificaDataVersamento", typeof(DateTime), true),
            new PropertyColumnMapping("NotificaDataConservazione", "NotificaDataConservazione", typeof(DateTime), true),
            new PropertyColumnMapping("NotificaDataScarto", "NotificaDataScarto", typeof(DateTime), true),
            new PropertyColumnMapping("NotificaMotivoScarto", "NotificaMotivoScarto", typeof(string), true),
            new PropertyColumnMapping("FatturaTipoInvio", "FatturaTipoInvio", typeof(int), true),
            new PropertyColumnMapping(true, "FatturaTipoFattura", "FatturaTipoFattura", typeof(string), true),
            new PropertyColumnMapping(true, "NomeSupporto", "NomeSupporto", typeof(string), true),
            new PropertyColumnMapping("FirmaFattura", "FirmaFattura", typeof(int), true),
            new PropertyColumnMapping(true, "FirmaFatturaUser", "FirmaFatturaUser", typeof(string), true),
            new PropertyColumnMapping("FirmaFatturaData", "FirmaFatturaData", typeof(DateTime), true),
            new PropertyColumnMapping("ConfermaRegistrazione", "ConfermaRegistrazione", typeof(int), true),
            new PropertyColumnMapping(true, "ConfermaRegistrazioneUsername", "ConfermaRegistrazioneUsername", typeof(string), true),
            new PropertyColumnMapping("ConfermaRegistrazioneData", "ConfermaRegistrazioneData", typeof(DateTime), true),
            new PropertyColumnMapping("RegContabilitaData", "RegContabilitaData", typeof(DateTime), true),
            new PropertyColumnMapping(true, "RegContabilitaUsername", "RegContabilitaUsername", typeof(string), true),
            new PropertyColumnMapping("DataUltimaSincAzienda", "DataUltimaSincAzienda", typeof(DateTime), true),
            new PropertyColumnMapping(true, "ProvenienzaFattura", "ProvenienzaFattura", typeof(string), true),
            new PropertyColumnMapping("IdNode", "IdNode", typeof(int), true),
            new PropertyColumnMapping(true, "IdDettaglioFattura", "IdDettaglioFattura", typeof(int), true),
            new PropertyColumnMapping(true, "InvioFatturaData", "InvioFatturaData", typeof(DateTime), true),
            new PropertyColumnMapping(true, "InvioFatturaUser", "InvioFatturaUser", typeof(string), true),
            new PropertyColumnMapping(true, "InvioFatturaStato", "InvioFatturaStato", typeof(int), true),
            new PropertyColumnMapping(true, "TipoDocumento", "TipoDocumento", typeof(string), true),
            new PropertyColumnMapping(true, "TotaleDocumento", "TotaleDocumento", typeof(double), true),
            new PropertyColumnMapping(true, "CedentePrestatore", "CedentePrestatore", typeof(string), true),
            new PropertyColumnMapping(true, "CessionarioCommittente", "CessionarioCommittente", typeof(string), true),
            new PropertyColumnMapping(true, "NoteEsito", "NoteEsito", typeof(string), true),
            new PropertyColumnMapping(true, "ScaricoRicevuta", "ScaricoRicevuta", typeof(int), true),
            new PropertyColumnMapping(true, "FatturaPaStato", "FatturaPaStato", typeof(int), true),
            new PropertyColumnMapping("InvioIdIntermediarioIncaricato", "InvioIdIntermediarioIncaricato", typeof(int), true),
            new PropertyColumnMapping("FatturaMultipla", "FatturaMultipla", typeof(int), true),
            new PropertyColumnMapping(true, "FatturaDataCreazione", "FatturaDataCreazione", typeof(DateTime), true),
            new PropertyColumnMapping(true, "FatturaUserCreazione", "FatturaUserCreazione", typeof(string), true),
            new PropertyColumnMapping(true, "DataInvioAConsole", "DataInvioAConsole", typeof(DateTime), true),
            new PropertyColumnMapping(true, "SelezioneFatturaData", "SelezioneFatturaData", typeof(DateTime), true),
            new PropertyColumnMapping(true, "SelezioneFatturaUser", "SelezioneFatturaUser", typeof(string), true),
            new PropertyColumnMapping("SelezioneFatturaStato", "SelezioneFatturaStato", typeof(int), true),
            new PropertyColumnMapping(true, "ControlloFatturaData", "ControlloFatturaData", typeof(DateTime), true),
            new PropertyColumnMapping(true, "ControlloFatturaUser", "ControlloFatturaUser", typeof(string), true),
            new PropertyColumnMapping("ControlloFatturaStato", "ControlloFatturaStato", typeof(int), true),
            new PropertyColumnMapping("ControlloFatturaEsito", "ControlloFatturaEsito", typeof(int), true),
            new PropertyColumnMapping(true, "ControlloFatturaEsitoPercorso", "ControlloFatturaEsitoPercorso", typeof(string), true),
            new PropertyColumnMapping("FatturaPaIdSdi", "FatturaPaIdSdi", typeof(double), true),
            new PropertyColumnMapping(true, "FatturaPaUrlDettaglio", "FatturaPaUrlDettaglio", typeof(string), true),
            new PropertyColumnMapping(true, "FatturaPaDataRicezione", "FatturaPaDataRicezione", typeof(DateTime), true),
            new PropertyColumnMapping("FatturaPaIdFattura", "FatturaPaIdFattura", typeof(int), true),
            new PropertyColumnMapping(true, "FatturaPaCedente", "FatturaPaCedente", typeof(string), true),
            new PropertyColumnMapping(true, "FatturaPaCommittente", "FatturaPaCommittente", typeof(string), true),
            new PropertyColumnMapping(true, "FatturaPaTrasmittente", "FatturaPaTrasmittente", typeof(string), true),
            new PropertyColumnMapping(true, "ScaricoRicevutaData", "ScaricoRicevutaData", typeof(DateTime), true),
            new PropertyColumnMapping(true, "ScaricoRicevutaUser", "ScaricoRicevutaUser", typeof(string), true),
            new PropertyColumnMapping(true, "ScaricoRicevutaPercorsoFile", "ScaricoRicevutaPercorsoFile", typeof(string), true),
            new PropertyColumnMapping("ScaricoNotifica", "ScaricoNotifica", typeof(int), true),
            new PropertyColumnMapping(true, "ScaricoNotificaData", "ScaricoNotificaData", typeof(DateTime), true),
            new PropertyColumnMapping(true, "ScaricoNotificaUser", "ScaricoNotificaUser", typeof(string), true),
            new PropertyColumnMapping(true, "NoteDataUltimaModifica", "NoteDataUltimaModifica", typeof(DateTime), true),
            new PropertyColumnMapping(true, "NoteUserUltimaModifica", "NoteUserUltimaModifica", typeof(string), true),
            new PropertyColumnMapping("VisualizzatoFatturaHtmlStandard", "VisualizzatoFatturaHtmlStandard", typeof(int), true),
            new PropertyColumnMapping("VisualizzatoFatturaHtmlAsso", "VisualizzatoFatturaHtmlAsso", typeof(int), true),
            new PropertyColumnMapping(true, "IdFattureRegDettaglio", "IdFattureRegDettaglio", typeof(int), true),
            new PropertyColumnMapping(true, "ContieneAllegati", "ContieneAllegati", typeof(int), true),
            new PropertyColumnMapping(true, "Imponibile", "Imponibile", typeof(double), true),
            new PropertyColumnMapping(true, "Imposta", "Imposta", typeof(double), true),
            new PropertyColumnMapping(true, "NettoPagare", "NettoPagare", typeof(double), true),
            new PropertyColumnMapping(true, "PartitaIvaFattura", "PartitaIvaFattura", typeof(string), true),
            new PropertyColumnMapping(true, "CodiceFiscaleFattura", "CodiceFiscaleFattura", typeof(string), true),
            new PropertyColumnMapping(true, "CodFiscEPIVAFatturaValorizzati", "CodFiscEPIVAFatturaValorizzati", typeof(int), true),
            new PropertyColumnMapping(true, "SincronizzaDopoScarico", "SincronizzaDopoScarico", typeof(int), true),
            new PropertyColumnMapping(true, "TipoProvenienzaWeb", "TipoProvenienzaWeb", typeof(int), true),
            new PropertyColumnMapping(true, "EsitoDescrizione", "EsitoDescrizione", typeof(string), true),
            new PropertyColumnMapping(true, "EsitoOperazioneStato", "EsitoOperazioneStato", typeof(int), true),
            new PropertyColumnMapping(true, "DataScaricoFattura", "DataScaricoFattura", typeof(DateTime), true),
            new PropertyColumnMapping(true, "UtenteScaricoFattura", "UtenteScaricoFattura", typeof(string), true)
        };
        /// <summary>
        /// Utilizzato per l'insert e l'update di tutti i dati
        /// </summary>
        public static readonly PropertyColumnMapping[] DefaultMappings =
        {
            new PropertyColumnMapping("Id", "Id", typeof(Int64), true),
            new PropertyColumnMapping("Anno", "Anno", typeof(int), true),
            new PropertyColumnMapping("Periodo", "Periodo", typeof(int), true),
            new PropertyColumnMapping("IdApplicazione", "IdApplicazione", typeof(int), true),
            new PropertyColumnMapping("CodDitta", "CodDitta", typeof(string), true),
            new PropertyColumnMapping("IdCont", "IdCont", typeof(int), true),
            new PropertyColumnMapping("CodiceFiscaleIntermediario", "CodiceFiscaleIntermediario", typeof(string), true),
            new PropertyColumnMapping("FatturaId", "FatturaId", typeof(int), true),
            new PropertyColumnMapping("FatturaNome", "FatturaNome", typeof(string), true),
            new PropertyColumnMapping("FatturaDataDoc", "FatturaDataDoc", typeof(DateTime), true),
            new PropertyColumnMapping("FatturaNumerDefin", "FatturaNumerDefin", typeof(int), true),
            new PropertyColumnMapping("NumeroDocumento", "NumeroDocumento", typeof(string), true),
            new PropertyColumnMapping("FatturaSubDescr", "FatturaSubDescr", typeof(string), true),
            new PropertyColumnMapping("FatturaPercorsoFile", "FatturaPercorsoFile", typeof(string), true),
            new PropertyColumnMapping("ScaricoNotificaPercorsoFile", "ScaricoNotificaPercorsoFile", typeof(string), true),
            new PropertyColumnMapping("SelezioneFatturaPercorso", "SelezioneFatturaPercorso", typeof(string), true),
            new PropertyColumnMapping("ConservazioneManuale", "ConservazioneManuale", typeof(int), true),
            new PropertyColumnMapping("ConservazioneFattura", "ConservazioneFattura", typeof(int), true),
            new PropertyColumnMapping("ConservazioneData", "ConservazioneData", typeof(DateTime), true),
            new PropertyColumnMapping(true, "ConservazioneUser", "ConservazioneUser", typeof(string), true),
            new PropertyColumnMapping("ConservazioneNotifica", "ConservazioneNotifica", typeof(int), true),
            new PropertyColumnMapping("ConservazioneNotificaData", "ConservazioneNotificaData", typeof(DateTime), true),
            new PropertyColumnMapping(true, "ConservazioneNotificaUser", "ConservazioneNotificaUser", typeof(string), true),
            new PropertyColumnMapping("FatturaStatoConservazione", "FatturaStatoConservazione", typeof(string), true),
            new PropertyColumnMapping("FatturaDataRicezione", "FatturaDataRicezione", typeof(DateTime), true),
            new PropertyColumnMapping("FatturaDataVersamento", "FatturaDataVersamento", typeof(DateTime), true),
            new PropertyColumnMapping("FatturaDataConservazione", "FatturaDataConservazione", typeof(DateTime), true),
            new PropertyColumnMapping("FatturaDataScarto", "FatturaDataScarto", typeof(DateTime), true),
            new PropertyColumnMapping("FatturaMotivoScarto", "FatturaMotivoScarto", typeof(string), true),
            new PropertyColumnMapping("NotificaStatoConservazione", "NotificaStatoConservazione", typeof(string), true),
            new PropertyColumnMapping("NotificaDataRicezione", "NotificaDataRicezione", typeof(DateTime), true),
            new PropertyColumnMapping("NotificaDataVersamento", "NotificaDataVersamento", typeof(DateTime), true),
            new PropertyColumnMapping("NotificaDataConservazione", "NotificaDataConservazione", typeof(DateTime), true),
            new PropertyColumnMapping("NotificaDataScarto", "NotificaDataScarto", typeof(DateTime), true),
            new PropertyColumnMapping("NotificaMotivoScarto", "NotificaMotivoScarto", typeof(string), true),
            new PropertyColumnMapping("FatturaTipoInvio", "FatturaTipoInvio", typeof(int), true),
            new PropertyColumnMapping(true, "FatturaTipoFattura", "FatturaTipoFattura", typeof(string), true),
            new PropertyColumnMapping(true, "NomeSupporto", "NomeSupporto", typeof(string), true),
            new PropertyColumnMapping("FirmaFattura", "FirmaFattura", typeof(int), true),
            new PropertyColumnMapping(true, "FirmaFatturaUser", "FirmaFatturaUser", typeof(string), true),
            new PropertyColumnMapping("FirmaFatturaData", "FirmaFatturaData", typeof(DateTime), true),
            new PropertyColumnMapping("InserimentoDaInput", "InserimentoDaInput", typeof(int), true),
            new PropertyColumnMapping("InserimentoDaInputData", "InserimentoDaInputData", typeof(DateTime), true),
            new PropertyColumnMapping(true, "InserimentoDaInputUser", "InserimentoDaInputUser", typeof(string), true),
            new PropertyColumnMapping("ConfermaRegistrazione", "ConfermaRegistrazione", typeof(int), true),
            new PropertyColumnMapping(true, "ConfermaRegistrazioneUsername", "ConfermaRegistrazioneUsername", typeof(string), true),
            new PropertyColumnMapping("ConfermaRegistrazioneData", "ConfermaRegistrazioneData", typeof(DateTime), true),
            new PropertyColumnMapping("RegContabilitaData", "RegContabilitaData", typeof(DateTime), true),
            new PropertyColumnMapping(true, "RegContabilitaUsername", "RegContabilitaUsername", typeof(string), true),
            new PropertyColumnMapping("DataUltimaSincAzienda", "DataUltimaSincAzienda", typeof(DateTime), true),
            new PropertyColumnMapping(true, "NoteAzienda", "NoteAzienda", typeof(string), true),
            new PropertyColumnMapping(true, "ProvenienzaFattura", "ProvenienzaFattura", typeof(string), true),
            new PropertyColumnMapping("IdNode", "IdNode", typeof(int), true),
            new PropertyColumnMapping(true, "IdDettaglioFattura", "IdDettaglioFattura", typeof(int), true),
            new PropertyColumnMapping(true, "RegContabilitaProvenienza", "RegContabilitaProvenienza", typeof(int), true),
            new PropertyColumnMapping(true, "InvioFatturaData", "InvioFatturaData", typeof(DateTime), true),
            new PropertyColumnMapping(true, "InvioFatturaUser", "InvioFatturaUser", typeof(string), true),
            new PropertyColumnMapping(true, "InvioFatturaStato", "InvioFatturaStato", typeof(int), true),
            new PropertyColumnMapping(true, "TipoDocumento", "TipoDocumento", typeof(string), true),
            new PropertyColumnMapping(true, "TotaleDocumento", "TotaleDocumento", typeof(double), true),
            new PropertyColumnMapping(true, "CedentePrestatore", "CedentePrestatore", typeof(string), true),
            new PropertyColumnMapping(true, "CessionarioCommittente", "CessionarioCommittente", typeof(string), true),
            new PropertyColumnMapping(true, "NoteEsito", "NoteEsito", typeof(string), true),
            new PropertyColumnMapping(true, "ScaricoRicevuta", "ScaricoRicevuta", typeof(int), true),
            new PropertyColumnMapping(true, "FatturaPaStato", "FatturaPaStato", typeof(int), true),
            new PropertyColumnMapping(true, "IdFattureRegDettaglio", "IdFattureRegDettaglio", typeof(int), true),
            new PropertyColumnMapping(true, "ContieneAllegati", "ContieneAllegati", typeof(int), true),
            new PropertyColumnMapping(true, "PartitaIvaFattura", "PartitaIvaFattura", typeof(string), true),
            new PropertyColumnMapping(true, "CodiceFiscaleFattura", "CodiceFiscaleFattura", typeof(string), true),
            new PropertyColumnMapping(true, "CodFiscEPIVAFatturaValorizzati", "CodFiscEPIVAFatturaValorizzati", typeof(int), true),
            new PropertyColumnMapping(true, "SincronizzaDopoScarico", "SincronizzaDopoScarico", typeof(int), true),
            new PropertyColumnMapping(true, "TipoProvenienzaWeb", "TipoProvenienzaWeb", typeof(int), true),
            new PropertyColumnMapping(true, "EsitoDescrizione", "EsitoDescrizione", typeof(string), true),
            new PropertyColumnMapping(true, "EsitoOperazioneStato", "EsitoOperazioneStato", typeof(int), true),
            new PropertyColumnMapping(true, "Imponibile", "Imponibile", typeof(double), true),
            new PropertyColumnMapping(true, "Imposta", "Imposta", typeof(double), true),
            new PropertyColumnMapping(true, "DatiAggiuntiviControllati", "DatiAggiuntiviControllati", typeof(int), true),
            new PropertyColumnMapping(true, "DataScaricoFattura", "DataScaricoFattura", typeof(DateTime), true),
            new PropertyColumnMapping(true, "UtenteScaricoFattura", "UtenteScaricoFattura", typeof(string), true),
            new PropertyColumnMapping(true, "ImportazioneNomeFileOriginale", "ImportazioneNomeFileOriginale", typeof(string), true)
        };

        /// <summary>
        /// Holds three entries for ConfermaRegistrazione and its date and user, all in the
        /// four-argument form and ordered flag, date, user. The broad lists put the user before the
        /// date and build ConfermaRegistrazioneUsername with the leading true argument, which this
        /// list does not. PropertyColumnMapping decides what that leading flag changes, so an entry
        /// copied between lists should take the form used in the target list.
        /// </summary>
        public static readonly PropertyColumnMapping[] MappingConfermaRegistrazioneSet =
        {
            new PropertyColumnMapping("ConfermaRegistrazione", "ConfermaRegistrazione", typeof(int), true),
            new PropertyColumnMapping("ConfermaRegistrazioneData", "ConfermaRegistrazioneData", typeof(DateTime), true),
            new PropertyColumnMapping("ConfermaRegistrazioneUsername", "ConfermaRegistrazioneUsername", typeof(string), true)
        };

        /// <summary>
        /// Holds EsitoDescrizione and EsitoOperazioneStato, both with the leading true argument.
        /// EsitoOperazioneStato is declared as int here as well, not as OperazioniEsito.
        /// </summary>
        public static readonly PropertyColumnMapping[] MappingEsitoOperazioniMultipleSet =
        {
            new PropertyColumnMapping(true, "EsitoDescrizione", "EsitoDescrizione", typeof(string), true),
            new PropertyColumnMapping(true, "EsitoOperazioneStato", "EsitoOperazioneStato", typeof(int), true)
        };

        /// <summary>
        /// Holds FatturaNome, NomeSupporto and NumeroDocumento, all in the four-argument form.
        /// NomeSupporto drops the leading true argument it has in the broad lists.
        /// </summary>
        public static readonly PropertyColumnMapping[] MappingEsitoOperazioniMultipleWhere =
        {
            new PropertyColumnMapping("FatturaNome", "FatturaNome", typeof(string), true),
            new PropertyColumnMapping("NomeSupporto", "NomeSupporto", typeof(string), true),
            new PropertyColumnMapping("NumeroDocumento", "NumeroDocumento", typeof(string), true)
        };

        /// <summary>
        /// IdDettaglioFattura and TipoProvenienzaWeb use the five-argument form with both booleans
        /// true. SincronizzaDopoScarico between them uses the three-argument constructor with no
        /// trailing boolean, unlike its entries in every other list.
        /// </summary>
        public static readonly PropertyColumnMapping[] MappingsDettaglioFatturaSet =
        {
            new PropertyColumnMapping(true, "IdDettaglioFattura", "IdDettaglioFattura", typeof(int), true),
            new PropertyColumnMapping("SincronizzaDopoScarico", "SincronizzaDopoScarico", typeof(int)),
            new PropertyColumnMapping(true, "TipoProvenienzaWeb", "TipoProvenienzaWeb", typeof(int), true)
        };

        /// <summary>
        /// Holds IdCont alone, in the same four-argument form the broad lists use.
        /// </summary>
        public static readonly PropertyColumnMapping[] MappingsIdContSet =
        {
            new PropertyColumnMapping("IdCont", "IdCont", typeof(int), true)
        };

        /// <summary>
        /// Matches DefaultMappings entry for entry, including Id, except that Imponibile, Imposta,
        /// DatiAggiuntiviControllati and ImportazioneNomeFileOriginale are left out. Unlike
        /// ConsoleFeMappingsSet it keeps Id. Unlike the console lists it includes
        /// ConservazioneManuale, the InserimentoDaInput members, NoteAzienda and
        /// RegContabilitaProvenienza.
        /// </summary>
        public static readonly PropertyColumnMapping[] MappingsSet =
        {
            new PropertyColumnMapping("Id", "Id", typeof(Int64), true),
            new PropertyColumnMapping("Anno", "Anno", typeof(int), true),
            new PropertyColumnMapping("Periodo", "Periodo", typeof(int), true),
            new PropertyColumnMapping("IdApplicazione", "IdApplicazione", typeof(int), true),
            new PropertyColumnMapping("CodDitta", "CodDitta", typeof(string), true),
            new PropertyColumnMapping("IdCont", "IdCont", typeof(int), true),
            new PropertyColumnMapping("CodiceFiscaleIntermediario", "CodiceFiscaleIntermediario", typeof(string), true),
            new PropertyColumnMapping("FatturaId", "FatturaId", typeof(int), true),
            new PropertyColumnMapping("FatturaNome", "FatturaNome", typeof(string), true),
            new PropertyColumnMapping("FatturaDataDoc", "FatturaDataDoc", typeof(DateTime), true),
            new PropertyColumnMapping("FatturaNumerDefin", "FatturaNumerDefin", typeof(int), true),
            new PropertyColumnMapping("NumeroDocumento", "NumeroDocumento", typeof(string), true),
            new PropertyColumnMapping("FatturaSubDescr", "FatturaSubDescr", typeof(string), true),
            new PropertyColumnMapping("FatturaPercorsoFile", "FatturaPercorsoFile", typeof(string), true),
            new PropertyColumnMapping("ScaricoNotificaPercorsoFile", "ScaricoNotificaPercorsoFile", typeof(string), true),
            new PropertyColumnMapping("SelezioneFatturaPercorso", "SelezioneFatturaPercorso", typeof(string), true),
            new PropertyColumnMapping("ConservazioneManuale", "ConservazioneManuale", typeof(int), true),
            new PropertyColumnMapping("ConservazioneFattura", "ConservazioneFattura", typeof(int), true),
            new PropertyColumnMapping("ConservazioneData", "ConservazioneData", typeof(DateTime), true),
            new PropertyColumnMapping(true, "ConservazioneUser", "ConservazioneUser", typeof(string), true),
            new PropertyColumnMapping("ConservazioneNotifica", "ConservazioneNotifica", typeof(int), true),
            new PropertyColumnMapping("ConservazioneNotificaData", "ConservazioneNotificaData", typeof(DateTime), true),
            new PropertyColumnMapping(true, "ConservazioneNotificaUser", "ConservazioneNotificaUser", typeof(string), true),
            new PropertyColumnMapping("FatturaStatoConservazione", "FatturaStatoConservazione", typeof(string), true),
            new PropertyColumnMapping("FatturaDataRicezione", "FatturaDataRicezione", typeof(DateTime), true),
            new PropertyColumnMapping("FatturaDataVersamento", "FatturaDataVersamento", typeof(DateTime), true),
            new PropertyColumnMapping("FatturaDataConservazione", "FatturaDataConservazione", typeof(DateTime), true),
            new PropertyColumnMapping("FatturaDataScarto", "FatturaDataScarto", typeof(DateTime), true),
            new PropertyColumnMapping("FatturaMotivoScarto", "FatturaMotivoScarto", typeof(string), true),
            new PropertyColumnMapping("NotificaStatoConservazione", "NotificaStatoConservazione", typeof(string), true),
            new PropertyColumnMapping("NotificaDataRicezione", "NotificaDataRicezione", typeof(DateTime), true),
            new PropertyColumnMapping("NotificaDataVersamento", "NotificaDataVersamento", typeof(DateTime), true),
            new PropertyColumnMapping("NotificaDataConservazione", "NotificaDataConservazione", typeof(DateTime), true),
            new PropertyColumnMapping("NotificaDataScarto", "NotificaDataScarto", typeof(DateTime), true),
            new PropertyColumnMapping("NotificaMotivoScarto", "NotificaMotivoScarto", typeof(string), true),
            new PropertyColumnMapping("FatturaTipoInvio", "FatturaTipoInvio", typeof(int), true),
            new PropertyColumnMapping(true, "FatturaTipoFattura", "FatturaTipoFattura", typeof(string), true),
            new PropertyColumnMapping(true, "NomeSupporto", "NomeSupporto", typeof(string), true),
            new PropertyColumnMapping("FirmaFattura", "FirmaFattura", typeof(int), true),
            new PropertyColumnMapping(true, "FirmaFatturaUser", "FirmaFatturaUser", typeof(string), true),
            new PropertyColumnMapping("FirmaFatturaData", "FirmaFatturaData", typeof(DateTime), true),
            new PropertyColumnMapping("InserimentoDaInput", "InserimentoDaInput", typeof(int), true),
            new PropertyColumnMapping("InserimentoDaInputData", "InserimentoDaInputData", typeof(DateTime), true),
            new PropertyColumnMapping(true, "InserimentoDaInputUser", "InserimentoDaInputUser", typeof(string), true),
            new PropertyColumnMapping("ConfermaRegistrazione", "ConfermaRegistrazione", typeof(int), true),
            new PropertyColumnMapping(true, "ConfermaRegistrazioneUsername", "ConfermaRegistrazioneUsername", typeof(string), true),
            new PropertyColumnMapping("ConfermaRegistrazioneData", "ConfermaRegistrazioneData", typeof(DateTime), true),
            new PropertyColumnMapping("RegContabilitaData", "RegContabilitaData", typeof(DateTime), true),
            new PropertyColumnMapping(true, "RegContabilitaUsername", "RegContabilitaUsername", typeof(string), true),
            new PropertyColumnMapping("DataUltimaSincAzienda", "DataUltimaSincAzienda", typeof(DateTime), true),
            new PropertyColumnMapping(true, "NoteAzienda", "NoteAzienda", typeof(string), true),
            new PropertyColumnMapping(true, "ProvenienzaFattura", "ProvenienzaFattura", typeof(string), true),
            new PropertyColumnMapping("IdNode", "IdNode", typeof(int), true),
            new PropertyColumnMapping(true, "IdDettaglioFattura", "IdDettaglioFattura", typeof(int), true),
            new PropertyColumnMapping(true, "RegContabilitaProvenienza", "RegContabilitaProvenienza", typeof(int), true),
            new PropertyColumnMapping(true, "InvioFatturaData", "InvioFatturaData", typeof(DateTime), true),
            new PropertyColumnMapping(true, "InvioFatturaUser", "InvioFatturaUser", typeof(string), true),
            new PropertyColumnMapping(true, "InvioFatturaStato", "InvioFatturaStato", typeof(int), true),
            new PropertyColumnMapping(true, "TipoDocumento", "TipoDocumento", typeof(string), true),
            new PropertyColumnMapping(true, "TotaleDocumento", "TotaleDocumento", typeof(double), true),
            new PropertyColumnMapping(true, "CedentePrestatore", "CedentePrestatore", typeof(string), true),
            new PropertyColumnMapping(true, "CessionarioCommittente", "CessionarioCommittente", typeof(string), true),
            new PropertyColumnMapping(true, "NoteEsito", "NoteEsito", typeof(string), true),
            new PropertyColumnMapping(true, "ScaricoRicevuta", "ScaricoRicevuta", typeof(int), true),
            new PropertyColumnMapping(true, "FatturaPaStato", "FatturaPaStato", typeof(int), true),
            new PropertyColumnMapping(true, "IdFattureRegDettaglio", "IdFattureRegDettaglio", typeof(int), true),
            new PropertyColumnMapping(true, "ContieneAllegati", "ContieneAllegati", typeof(int), true),
            new PropertyColumnMapping(true, "PartitaIvaFattura", "PartitaIvaFattura", typeof(string), true),
            new PropertyColumnMapping(true, "CodiceFiscaleFattura", "CodiceFiscaleFattura", typeof(string), true),
            new PropertyColumnMapping(true, "CodFiscEPIVAFatturaValorizzati", "CodFiscEPIVAFatturaValorizzati", typeof(int), true),
            new PropertyColumnMapping(true, "SincronizzaDopoScarico", "SincronizzaDopoScarico", typeof(int), true),
            new PropertyColumnMapping(true, "TipoProvenienzaWeb", "TipoProvenienzaWeb", typeof(int), true),
            new PropertyColumnMapping(true, "EsitoDescrizione", "EsitoDescrizione", typeof(string), true),
            new PropertyColumnMapping(true, "EsitoOperazioneStato", "EsitoOperazioneStato", typeof(int), true),
            new PropertyColumnMapping(true, "DataScaricoFattura", "DataScaricoFattura", typeof(DateTime), true),
            new PropertyColumnMapping(true, "UtenteScaricoFattura", "UtenteScaricoFattura", typeof(string), true)
        };

        /// <summary>
        /// Holds thirteen entries in name order, all five-argument with both booleans true:
        /// FatturaPaStato and the members of the InvioFattura, ScaricoNotifica, ScaricoRicevuta and
        /// SelezioneFattura groups. ScaricoNotifica and SelezioneFatturaStato carry the leading
        /// true here but not in the console lists, so one property is described differently
        /// depending on the list used.
        /// </summary>
        public static readonly PropertyColumnMapping[] MappingsSimulaInvioScaricoSet =
        {
          new PropertyColumnMapping(true, "FatturaPaStato", "FatturaPaStato", typeof(int), true),
          new PropertyColumnMapping(true, "InvioFatturaData", "InvioFatturaData", typeof(DateTime), true),
          new PropertyColumnMapping(true, "InvioFatturaStato", "InvioFatturaStato", typeof(int), true),
          new PropertyColumnMapping(true, "InvioFatturaUser", "InvioFatturaUser", typeof(string), true),
          new PropertyColumnMapping(true, "ScaricoNotifica", "ScaricoNotifica", typeof(int), true),
          new PropertyColumnMapping(true, "ScaricoNotificaData", "ScaricoNotificaData", typeof(DateTime), true),
          new PropertyColumnMapping(true, "ScaricoNotificaUser", "ScaricoNotificaUser", typeof(string), true),
          new PropertyColumnMapping(true, "ScaricoRicevuta", "ScaricoRicevuta", typeof(int), true),
          new PropertyColumnMapping(true, "ScaricoRicevutaData", "ScaricoRicevutaData", typeof(DateTime), true),
          new PropertyColumnMapping(true, "ScaricoRicevutaUser", "ScaricoRicevutaUser", typeof(string), true),
          new PropertyColumnMapping(true, "SelezioneFatturaData", "SelezioneFatturaData", typeof(DateTime), true),
          new PropertyColumnMapping(true, "SelezioneFatturaStato", "SelezioneFatturaStato", typeof(int), true),
          new PropertyColumnMapping(true, "SelezioneFatturaUser", "SelezioneFatturaUser", typeof(string), true)
        };

        /// <summary>
        /// Holds only Id, built with the three-argument constructor and so with no boolean. The Id
        /// entries in the broad lists pass true as a fourth argument.
        /// </summary>
        public static readonly PropertyColumnMapping[] MappingsWhereId =
        {
            new PropertyColumnMapping("Id", "Id", typeof(Int64))
        };

        /// <summary>
        /// Holds IdDettaglioFattura alone, in the five-argument form used by every list that names
        /// it.
        /// </summary>
        public static readonly PropertyColumnMapping[] MappingsWhereIdDettaglioFattura =
        {
            new PropertyColumnMapping(true, "IdDettaglioFattura", "IdDettaglioFattura", typeof(int), true)
        };

        /// <summary>
        /// Holds IdDettaglioFattura and CodDitta, both five-argument. This is the only list that
        /// builds CodDitta with the leading true argument.
        /// </summary>
        public static readonly PropertyColumnMapping[] MappingsWhereIdDettaglioFatturaCodDitta =
        {
            new PropertyColumnMapping(true, "IdDettaglioFattura", "IdDettaglioFattura", typeof(int), true),
            new PropertyColumnMapping(true, "CodDitta", "CodDitta", typeof(string), true)
        };

        /// <summary>
        /// Holds seventeen five-argument entries: Imponibile, Imposta, NettoPagare,
        /// CedentePrestatore, CessionarioCommittente, ContieneAllegati, TipoDocumento,
        /// TotaleDocumento, PartitaIvaFattura, CodiceFiscaleFattura,
        /// CodFiscEPIVAFatturaValorizzati, SincronizzaDopoScarico, TipoProvenienzaWeb, the Esito
        /// pair, DatiAggiuntiviControllati and IdCont. The comma after the last entry is allowed in
        /// a C# array initializer and adds no element.
        /// </summary>
        public static readonly PropertyColumnMapping[] MappingUpdateDatiAggiuntivi =
        {
            new PropertyColumnMapping(true, "Imponibile", "Imponibile", typeof(double), true),
            new PropertyColumnMapping(true, "Imposta", "Imposta", typeof( double ), true ),
            new PropertyColumnMapping(true, "NettoPagare", "NettoPagare", typeof(double), true),
            new PropertyColumnMapping(true, "CedentePrestatore", "CedentePrestatore", typeof(string), true),
            new PropertyColumnMapping(true, "CessionarioCommittente", "CessionarioCommittente", typeof(string), true),
            new PropertyColumnMapping(true, "ContieneAllegati", "ContieneAllegati", typeof(int), true),
            new PropertyColumnMapping(true, "TipoDocumento", "TipoDocumento", typeof(string), true),
            new PropertyColumnMapping(true, "TotaleDocumento", "TotaleDocumento", typeof(double), true),
            new PropertyColumnMapping(true, "PartitaIvaFattura", "PartitaIvaFattura", typeof(string), true),
            new PropertyColumnMapping(true, "CodiceFiscaleFattura", "CodiceFiscaleFattura", typeof(string), true),
            new PropertyColumnMapping(true, "CodFiscEPIVAFatturaValorizzati", "CodFiscEPIVAFatturaValorizzati", typeof(int), true),
            new PropertyColumnMapping(true, "SincronizzaDopoScarico", "SincronizzaDopoScarico", typeof(int), true),
            new PropertyColumnMapping(true, "TipoProvenienzaWeb", "TipoProvenienzaWeb", typeof(int), true),
            new PropertyColumnMapping(true, "EsitoDescrizione", "EsitoDescrizione", typeof(string), true),
            new PropertyColumnMapping(true, "EsitoOperazioneStato", "EsitoOperazioneStato", typeof(int), true),
            new PropertyColumnMapping(true, "DatiAggiuntiviControllati", "DatiAggiuntiviControllati", typeof(int), true),
            new PropertyColumnMapping(true, "IdCont", "IdCont", typeof(int), true),
        };

        /// <summary>
        /// Holds IdFattureRegDettaglio alone, in the three-argument form, the same shape as
        /// MappingsWhereId.
        /// </summary>
        public static readonly PropertyColumnMapping[] MappingUpdateIdFattureRegDettaglio =
        {
            new PropertyColumnMapping("IdFattureRegDettaglio", "IdFattureRegDettaglio", typeof(int))
        };

        /// <summary>
        /// Holds the two Visualizzato columns, both five-argument, with Asso before Standard. That
        /// is the reverse of their order in the console lists.
        /// </summary>
        public static readonly PropertyColumnMapping[] MappingUpdateVisualizzazioneFattura =
        {
            new PropertyColumnMapping(true, "VisualizzatoFatturaHtmlAsso", "VisualizzatoFatturaHtmlAsso", typeof(int), true),
            new PropertyColumnMapping(true, "VisualizzatoFatturaHtmlStandard", "VisualizzatoFatturaHtmlStandard", typeof(int), true)
        };

        #endregion
    }
}
