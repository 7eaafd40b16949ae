/*
 * Holds one row of ConsoleTelematica_FatturaPrRicevute data as a flat set of public
 * auto-properties, and declares static PropertyColumnMapping arrays that tie those properties to
 * table columns. Every mapping entry uses the same string for the property name and the column
 * name, plus a CLR type, so a property and its column are matched only by that string. Each array
 * is a different subset of columns for one kind of statement. The four long arrays cover nearly
 * every property for INSERT, SET and SELECT lists, and the short ones give WHERE keys or a few
 * columns to update together. The class has no methods and no call order; a caller pairs an
 * instance with whichever array fits its statement.
 */
namespace GalmeTor.Evo.Common.Model.Com
{
    using GalmeTor.Evo.Core.Data.Mapping;
    using System;
    using GalmeTor.Evo.Common.Model.Com.Enum;

    /// <summary>
    /// Mutable record with no validation, so values travel exactly as callers set them. Value-type
    /// properties start at their defaults (0, 0.0 or DateTime.MinValue) and strings start as null,
    /// which is what an instance carries for any field left unset. Every property name must keep
    /// matching the string literals in the arrays below. Renaming a property does not change those
    /// literals, and the compiler does not compare them.
    /// </summary>
    public class ConsoleTelematica_FatturaPrRicevute
    {
        #region Properties

        /// <summary>
        /// Listed in the four long arrays (ConsoleFeMappings, ConsoleFeMappingsSet, DefaultMappings
        /// and InsertMappings) with typeof(DateTime). It is a non-nullable DateTime, so it cannot
        /// hold "no date"; an unset value is DateTime.MinValue.
        /// </summary>
        public DateTime AccettazioneData { get; set; }

        /// <summary>
        /// Mapped as int in the four long arrays and in no short one, so it only changes through a
        /// full-row write. Nothing here checks its range, and 0 is its value when never assigned.
        /// </summary>
        public int AccettazioneStato { get; set; }

        /// <summary>
        /// Mapped as string in the four long arrays only. It stays null until set.
        /// </summary>
        public string AccettazioneUser { get; set; }

        /// <summary>
        /// An int in the four long arrays, listed next to CodDitta and kept separate from Periodo,
        /// which sits further down the same lists. Both start at 0 on a new instance.
        /// </summary>
        public int Anno { get; set; }

        /// <summary>
        /// Listed in the second, leading-true section of the four long arrays and also in
        /// MappingUpdateDatiAggiuntivi. It is a different property from FatturaCedente, yet both
        /// are in that update array, so an update through it writes both columns at once.
        /// </summary>
        public string CedentePrestatore { get; set; }

        /// <summary>
        /// Appears in the four long arrays, but MappingUpdateDatiAggiuntivi does not include it
        /// even though it includes CedentePrestatore. Changing it therefore needs one of the long
        /// arrays.
        /// </summary>
        public string CessionarioCommittente { get; set; }

        /// <summary>
        /// In the four long arrays it uses the four-argument constructor. In
        /// MappingsWhereIdDettaglioFatturaCodDitta it uses the leading-true form, paired with
        /// IdDettaglioFattura as a two-column key, so both values must be set on the instance used
        /// for that filter.
        /// </summary>
        public string CodDitta { get; set; }

        /// <summary>
        /// An int flag mapped in the four long arrays and in MappingUpdateDatiAggiuntivi. It sits
        /// next to PartitaIvaFattura and CodiceFiscaleFattura in each of those lists, so the three
        /// are written together.
        /// </summary>
        public int CodFiscEPIVAFatturaValorizzati { get; set; }

        /// <summary>
        /// A string mapped in the four long arrays and in MappingUpdateDatiAggiuntivi, next to
        /// PartitaIvaFattura. An update through that array sends whatever both properties hold,
        /// including null.
        /// </summary>
        public string CodiceFiscaleFattura { get; set; }

        /// <summary>
        /// A string in the first section of the four long arrays and in no short array. It changes
        /// only with a whole row.
        /// </summary>
        public string CodiceFiscaleIntermediario { get; set; }

        /// <summary>
        /// Listed in the four long arrays and first in MappingConfermaRegistrazioneSet. That short
        /// array updates this int together with ConfermaRegistrazioneData and
        /// ConfermaRegistrazioneUsername, so all three should be set before it is used.
        /// </summary>
        public int ConfermaRegistrazione { get; set; }

        /// <summary>
        /// Mapped in the four long arrays and in MappingConfermaRegistrazioneSet. A caller using
        /// that array without assigning this property sends DateTime.MinValue rather than leaving
        /// the column unchanged, because the array always includes it.
        /// </summary>
        public DateTime ConfermaRegistrazioneData { get; set; }

        /// <summary>
        /// The third member of MappingConfermaRegistrazioneSet, also in the four long arrays. If
        /// not assigned it is null when that set is applied.
        /// </summary>
        public string ConfermaRegistrazioneUsername { get; set; }

        /// <summary>
        /// One of three Conservazione* fields that appear only in the four long arrays. No short
        /// array groups them, so they change only with a full row.
        /// </summary>
        public DateTime ConservazioneData { get; set; }

        /// <summary>
        /// An int that is mapped only in the four long arrays, alongside ConservazioneData and
        /// ConservazioneUser.
        /// </summary>
        public int ConservazioneFattura { get; set; }

        /// <summary>
        /// A string in the four long arrays only, and the last of the three Conservazione* fields
        /// in each list.
        /// </summary>
        public string ConservazioneUser { get; set; }

        /// <summary>
        /// Mapped as int in the four long arrays and in MappingUpdateDatiAggiuntivi, where it
        /// follows CedentePrestatore.
        /// </summary>
        public int ContieneAllegati { get; set; }

        /// <summary>
        /// A DateTime in the first section of the four long arrays only. It defaults to
        /// DateTime.MinValue.
        /// </summary>
        public DateTime DataRicezioneFtp { get; set; }

        /// <summary>
        /// A DateTime in the four long arrays only. No short array updates it on its own.
        /// </summary>
        public DateTime DataUltimaSincAzienda { get; set; }

        /// <summary>
        /// A DateTime in the four long arrays. MappingUpdateVisualizzazioneFattura does not include
        /// it, so updating the two Visualizzato flags through that array leaves this date as
        /// stored.
        /// </summary>
        public DateTime DataVisualizzazione { get; set; }

        /// <summary>
        /// Listed in ConsoleFeMappings, DefaultMappings and MappingUpdateDatiAggiuntivi, but not in
        /// ConsoleFeMappingsSet or InsertMappings. A write through either of those two arrays does
        /// not carry it; MappingUpdateDatiAggiuntivi, where it is the last entry, is the short
        /// array that does.
        /// </summary>
        public int DatiAggiuntiviControllati { get; set; }

        /// <summary>
        /// A DateTime in the first section of the four long arrays only, next to EsitoNomeFile and
        /// EsitoPercorsoFile.
        /// </summary>
        public DateTime EsitoDataCreazioneFile { get; set; }

        /// <summary>
        /// A string listed in the four long arrays, in MappingUpdateDatiAggiuntivi and first in
        /// MappingEsitoOperazioniMultipleSet. It is updated together with EsitoOperazioneStato in
        /// both short arrays.
        /// </summary>
        public string EsitoDescrizione { get; set; }

        /// <summary>
        /// A string in the four long arrays only. It is not part of either Esito* short array.
        /// </summary>
        public string EsitoNomeFile { get; set; }

        /// <summary>
        /// Typed as the OperazioniEsito enum here, but every array that lists it declares
        /// typeof(int). Those arrays are the four long ones, MappingUpdateDatiAggiuntivi and
        /// MappingEsitoOperazioniMultipleSet. The mappings therefore describe the column as an
        /// integer, and a default instance holds the enum value 0.
        /// </summary>
        public OperazioniEsito EsitoOperazioneStato { get; set; }

        /// <summary>
        /// A string in the four long arrays only.
        /// </summary>
        public string EsitoPercorsoFile { get; set; }

        /// <summary>
        /// Listed in the first section of the four long arrays and near the end of
        /// MappingUpdateDatiAggiuntivi, next to FatturaCommittente.
        /// </summary>
        public string FatturaCedente { get; set; }

        /// <summary>
        /// Mapped in the four long arrays and in MappingUpdateDatiAggiuntivi. It is written
        /// whenever that update array is used, so a caller must assign it or it goes out as null.
        /// </summary>
        public string FatturaCommittente { get; set; }

        /// <summary>
        /// A DateTime in the four long arrays only, and the first of the run of FatturaData* dates
        /// in each list.
        /// </summary>
        public DateTime FatturaData { get; set; }

        /// <summary>
        /// A DateTime in the four long arrays only. It defaults to DateTime.MinValue like the other
        /// dates.
        /// </summary>
        public DateTime FatturaDataConservazione { get; set; }

        /// <summary>
        /// A DateTime in the first section of the four long arrays and nowhere else.
        /// </summary>
        public DateTime FatturaDataRicezione { get; set; }

        /// <summary>
        /// A DateTime in the four long arrays only, listed before FatturaMotivoScarto, which is a
        /// separate string property.
        /// </summary>
        public DateTime FatturaDataScarto { get; set; }

        /// <summary>
        /// A DateTime in the four long arrays only, and the last of the FatturaData* dates.
        /// </summary>
        public DateTime FatturaDataVersamento { get; set; }

        /// <summary>
        /// An int in the four long arrays only. It starts at 0 when unset.
        /// </summary>
        public int FatturaIdSdi { get; set; }

        /// <summary>
        /// A string in the four long arrays only. It is null until assigned.
        /// </summary>
        public string FatturaMotivoScarto { get; set; }

        /// <summary>
        /// An int in the four long arrays only.
        /// </summary>
        public int FatturaMultipla { get; set; }

        /// <summary>
        /// A string in the four long arrays and the first entry of
        /// MappingEsitoOperazioniMultipleWhere. This makes it one of the values a filter built from
        /// that array depends on.
        /// </summary>
        public string FatturaNome { get; set; }

        /// <summary>
        /// A string in the four long arrays only.
        /// </summary>
        public string FatturaNumerDefin { get; set; }

        /// <summary>
        /// A string in the four long arrays only, paired in each list with FatturaPdfPercorsoFile.
        /// </summary>
        public string FatturaPdfNomeFile { get; set; }

        /// <summary>
        /// A string in the four long arrays only.
        /// </summary>
        public string FatturaPdfPercorsoFile { get; set; }

        /// <summary>
        /// A string in the four long arrays only, separate from the PDF path above.
        /// </summary>
        public string FatturaPercorsoFile { get; set; }

        /// <summary>
        /// An int in the four long arrays only.
        /// </summary>
        public int FatturaStatoConservazione { get; set; }

        /// <summary>
        /// A string mapped in the first section of the four long arrays. Note that TipoDocumento is
        /// a different property, listed in the second section.
        /// </summary>
        public string FatturaTipoFattura { get; set; }

        /// <summary>
        /// An int in the four long arrays only, and the last entry of the first section before Id
        /// or IdCont.
        /// </summary>
        public int FatturaTipoInvio { get; set; }

        /// <summary>
        /// Mapped as string in ConsoleFeMappings, DefaultMappings, InsertMappings and
        /// MappingUpdateDatiAggiuntivi, and also listed in ConsoleFeMappingsSet. It always appears
        /// next to UsaGuidSottocartella and GuidSottocartellaFileFattura.
        /// </summary>
        public string GuidSottocartellaFile { get; set; }

        /// <summary>
        /// Mapped as string in the same arrays as GuidSottocartellaFile, and listed directly after
        /// it each time.
        /// </summary>
        public string GuidSottocartellaFileFattura { get; set; }

        /// <summary>
        /// Present in ConsoleFeMappings, DefaultMappings and InsertMappings, but absent from
        /// ConsoleFeMappingsSet, so a SET list from that array never writes it. MappingsWhereId
        /// uses it alone as a filter key, built with the three-argument constructor.
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// Listed in the four long arrays, as the sole entry of MappingsIdContSet and in
        /// MappingUpdateDatiAggiuntivi. Several short arrays can therefore change it on its own.
        /// </summary>
        public int IdCont { get; set; }

        /// <summary>
        /// The first leading-true entry in each of the four long arrays. It is also the single
        /// entry of MappingsWhereIdDettaglioFattura and MappingsDettaglioFatturaSet, and half of
        /// the two-column key in MappingsWhereIdDettaglioFatturaCodDitta.
        /// </summary>
        public int IdDettaglioFattura { get; set; }

        /// <summary>
        /// Mapped in the four long arrays and first in MappingUpdateIdFattureRegDettaglio, where it
        /// uses the three-argument constructor. There it is updated together with
        /// SincronizzaDopoScarico and TipoProvenienzaWeb.
        /// </summary>
        public int IdFattureRegDettaglio { get; set; }

        /// <summary>
        /// An int in the first section of the four long arrays only.
        /// </summary>
        public int IdNode { get; set; }

        /// <summary>
        /// A double in ConsoleFeMappings, ConsoleFeMappingsSet, DefaultMappings and
        /// MappingUpdateDatiAggiuntivi, but not in InsertMappings. The two INSERT-labelled arrays
        /// therefore differ on this column.
        /// </summary>
        public double Imponibile { get; set; }

        /// <summary>
        /// Mapped in the same arrays as Imponibile, so InsertMappings omits it as well. As a double
        /// it uses binary floating point.
        /// </summary>
        public double Imposta { get; set; }

        /// <summary>
        /// Listed only in ConsoleFeMappings and MappingUpdateDatiAggiuntivi. DefaultMappings does
        /// not select it, so an instance filled through that array keeps its default 0.0 here.
        /// </summary>
        public double NettoPagare { get; set; }

        /// <summary>
        /// A string in the four long arrays only. It is not part of MappingUpdateDatiAggiuntivi.
        /// </summary>
        public string NomeSupportoRicezione { get; set; }

        /// <summary>
        /// One of three Note* fields listed only in the four long arrays. No short array updates
        /// the note text, its date and its user on their own.
        /// </summary>
        public DateTime NoteDataUltimaModifica { get; set; }

        /// <summary>
        /// A string in the four long arrays only, between the note date and the note user.
        /// </summary>
        public string NoteEsito { get; set; }

        /// <summary>
        /// A string in the four long arrays only. It is null until assigned.
        /// </summary>
        public string NoteUserUltimaModifica { get; set; }

        /// <summary>
        /// A string in the four long arrays and in MappingUpdateDatiAggiuntivi, directly before
        /// CodiceFiscaleFattura.
        /// </summary>
        public string PartitaIvaFattura { get; set; }

        /// <summary>
        /// An int in the four long arrays only. It defaults to 0, like Anno.
        /// </summary>
        public int Periodo { get; set; }

        /// <summary>
        /// A string in the first section of the four long arrays. It is distinct from
        /// TipoProvenienzaWeb, which is an int in the second section.
        /// </summary>
        public string ProvenienzaFattura { get; set; }

        /// <summary>
        /// Listed only in DefaultMappings and InsertMappings. ConsoleFeMappings and
        /// ConsoleFeMappingsSet omit it, so writes through those two arrays leave it out.
        /// </summary>
        public DateTime RegContabilitaData { get; set; }

        /// <summary>
        /// An int in the second section of DefaultMappings and InsertMappings only, just after
        /// IdDettaglioFattura. No other array includes it.
        /// </summary>
        public int RegContabilitaProvenienza { get; set; }

        /// <summary>
        /// A string in DefaultMappings and InsertMappings only, like RegContabilitaData.
        /// </summary>
        public string RegContabilitaUsername { get; set; }

        /// <summary>
        /// An int in the four long arrays, in MappingUpdateDatiAggiuntivi and in
        /// MappingUpdateIdFattureRegDettaglio. In the last of these it uses the three-argument
        /// constructor.
        /// </summary>
        public int SincronizzaDopoScarico { get; set; }

        /// <summary>
        /// A string in the second section of the four long arrays only.
        /// </summary>
        public string TipoDocumento { get; set; }

        /// <summary>
        /// An int in the four long arrays, in MappingUpdateDatiAggiuntivi and last in
        /// MappingUpdateIdFattureRegDettaglio. In that array it is the only entry built with the
        /// leading-true constructor.
        /// </summary>
        public int TipoProvenienzaWeb { get; set; }

        /// <summary>
        /// A double in the four long arrays only; MappingUpdateDatiAggiuntivi updates Imponibile,
        /// Imposta and NettoPagare but not this. As binary floating point, sums are not exact: 0.1
        /// + 0.2 gives 0.30000000000000004.
        /// </summary>
        public double TotaleDocumento { get; set; }

        /// <summary>
        /// Mapped as int in ConsoleFeMappings, DefaultMappings, InsertMappings and
        /// MappingUpdateDatiAggiuntivi, and also listed in ConsoleFeMappingsSet. It precedes the
        /// two GuidSottocartella* strings in each list.
        /// </summary>
        public int UsaGuidSottocartella { get; set; }

        /// <summary>
        /// Listed in ConsoleFeMappings, ConsoleFeMappingsSet and
        /// MappingUpdateVisualizzazioneFattura only. DefaultMappings does not select it, so a read
        /// through that array leaves it at 0.
        /// </summary>
        public int VisualizzatoFatturaHtmlAsso { get; set; }

        /// <summary>
        /// Mapped in the same three arrays as VisualizzatoFatturaHtmlAsso. The long arrays list
        /// this one first, while MappingUpdateVisualizzazioneFattura lists it second.
        /// </summary>
        public int VisualizzatoFatturaHtmlStandard { get; set; }

        /// <summary>
        /// An int in the four long arrays and in MappingUpdateDatiAggiuntivi, where it comes just
        /// before DatiAggiuntiviControllati.
        /// </summary>
        public int Cedente_CommittentePIvaValorizzata { get; set; }

        /// <summary>
        /// A DateTime in the four long arrays only, and the second-to-last entry in each of them.
        /// </summary>
        public DateTime DataScaricoFattura { get; set; }

        /// <summary>
        /// A string in the four long arrays only, and the last entry in each of them, next to
        /// DataScaricoFattura.
        /// </summary>
        public string UtenteScaricoFattura { get; set; }

        #endregion

        #region Database Mappings

        /// <summary>
        /// Mappings to use for INSERT
        /// </summary>
        public static readonly PropertyColumnMapping[] ConsoleFeMappings = new[]
        {

            new PropertyColumnMapping("AccettazioneData", "AccettazioneData", typeof(System.DateTime), true),
            new PropertyColumnMapping("AccettazioneStato", "AccettazioneStato", typeof(int), true),
            new PropertyColumnMapping("AccettazioneUser", "AccettazioneUser", typeof(string), true),
            new PropertyColumnMapping("Anno", "Anno", typeof(int), true),
            new PropertyColumnMapping("CodDitta", "CodDitta", typeof(string), true),
            new PropertyColumnMapping("CodiceFiscaleIntermediario", "CodiceFiscaleIntermediario", typeof(string), true),
            new PropertyColumnMapping("ConfermaRegistrazione", "ConfermaRegistrazione", typeof(int), true),
            new PropertyColumnMapping("ConfermaRegistrazioneData", "ConfermaRegistrazioneData", typeof(System.DateTime), true),
            new PropertyColumnMapping("ConfermaRegistrazioneUsername", "ConfermaRegistrazioneUsername", typeof(string), true),
            new PropertyColumnMapping("ConservazioneData", "ConservazioneData", typeof(System.DateTime), true),
            new PropertyColumnMapping("ConservazioneFattura", "ConservazioneFattura", typeof(int), true),
            new PropertyColumnMapping("ConservazioneUser", "ConservazioneUser", typeof(string), true),
            new PropertyColumnMapping("DataRicezioneFtp", "DataRicezioneFtp", typeof(System.DateTime), true),
            new PropertyColumnMapping("DataUltimaSincAzienda", "DataUltimaSincAzienda", typeof(System.DateTime), true),
            new PropertyColumnMapping("DataVisualizzazione", "DataVisualizzazione", typeof(System.DateTime), true),
            new PropertyColumnMapping("EsitoDataCreazioneFile", "EsitoDataCreazioneFile", typeof(System.DateTime), true),
            new PropertyColumnMapping("EsitoNomeFile", "EsitoNomeFile", typeof(string), true),
            new PropertyColumnMapping("EsitoPercorsoFile", "EsitoPercorsoFile", typeof(string), true),
            new PropertyColumnMapping("FatturaCedente", "FatturaCedente", typeof(string), true),
            new PropertyColumnMapping("FatturaCommittente", "FatturaCommittente", typeof(string), true),
            new PropertyColumnMapping("FatturaData", "FatturaData", typeof(System.DateTime), true),
            new PropertyColumnMapping("FatturaDataConservazione", "FatturaDataConservazione", typeof(System.DateTime), true),
            new PropertyColumnMapping("FatturaDataRicezione", "FatturaDataRicezione", typeof(System.DateTime), true),
            new PropertyColumnMapping("FatturaDataScarto", "FatturaDataScarto", typeof(System.DateTime), true),
            new PropertyColumnMapping("FatturaDataVersamento", "FatturaDataVersamento", typeof(System.DateTime), true),
            new PropertyColumnMapping("FatturaIdSdi", "FatturaIdSdi", typeof(int), true),
            new PropertyColumnMapping("FatturaMotivoScarto", "FatturaMotivoScarto", typeof(string), true),
            new PropertyColumnMapping("FatturaMultipla", "FatturaMultipla", typeof(int), true),
            new PropertyColumnMapping("FatturaNome", "FatturaNome", typeof(string), true),
            new PropertyColumnMapping("FatturaNumerDefin", "FatturaNumerDefin", typeof(string), true),
            new PropertyColumnMapping("FatturaPdfNomeFile", "FatturaPdfNomeFile", typeof(string), true),
            new PropertyColumnMapping("FatturaPdfPercorsoFile", "FatturaPdfPercorsoFile", typeof(string), true),
            new PropertyColumnMapping("FatturaPercorsoFile", "FatturaPercorsoFile", typeof(string), true),
            new PropertyColumnMapping("FatturaStatoConservazione", "FatturaStatoConservazione", typeof(int), true),
            new PropertyColumnMapping("FatturaTipoFattura", "FatturaTipoFattura", typeof(string), true),
            new PropertyColumnMapping("FatturaTipoInvio", "FatturaTipoInvio", typeof(int), true),
            new PropertyColumnMapping("Id", "Id", typeof(int), true),
            new PropertyColumnMapping("IdCont", "IdCont", typeof(int), true),
            new PropertyColumnMapping("IdNode", "IdNode", typeof(int), true),
            new PropertyColumnMapping("NoteDataUltimaModifica", "NoteDataUltimaModifica", typeof(System.DateTime), true),
            new PropertyColumnMapping("NoteEsito", "NoteEsito", typeof(string), true),
            new PropertyColumnMapping("NoteUserUltimaModifica", "NoteUserUltimaModifica", typeof(string), true),
            new PropertyColumnMapping("Periodo", "Periodo", typeof(int), true),
            new PropertyColumnMapping("ProvenienzaFattura", "ProvenienzaFattura", typeof(string), true),

            
            new PropertyColumnMapping(true, "IdDettaglioFattura", "IdDettaglioFattura", typeof(int), true),
            new PropertyColumnMapping(true, "TipoDocumento", "TipoDocumento", typeof(string), true),
            new PropertyColumnMapping(true, "TotaleDocumento", "TotaleDocumento", typeof(double), true),
            new PropertyColumnMapping(true, "CedentePrestatore", "CedentePrestatore", typeof(string), true),
            new PropertyColumnMapping(true, "CessionarioCommittente", "CessionarioCommittente", typeof(string), true),
            new PropertyColumnMapping(true, "VisualizzatoFatturaHtmlStandard", "VisualizzatoFatturaHtmlStandard", typeof(int), true),
            new PropertyColumnMapping(true, "VisualizzatoFatturaHtmlAsso", "VisualizzatoFatturaHtmlAsso", typeof(int), true),
            new PropertyColumnMapping(true, "IdFattureRegDettaglio", "IdFattureRegDettaglio", typeof(int), true),
            new PropertyColumnMapping(true, "ContieneAllegati", "ContieneAllegati", typeof(int), true),
            new PropertyColumnMapping(true, "Imponibile", "Imponibile", typeof(double), true),
            new PropertyColumnMapping(true, "Imposta", "Imposta", typeof(double), true),
            new PropertyColumnMapping(true, "NettoPagare", "NettoPagare", typeof(double), true),
            new PropertyColumnMapping(true, "UsaGuidSottocartella", "UsaGuidSottocartella", typeof(int), true),
            new PropertyColumnMapping(true, "GuidSottocartellaFile", "GuidSottocartellaFile", typeof(string), true),
            new PropertyColumnMapping(true, "GuidSottocartellaFileFattura", "GuidSottocartellaFileFattura", typeof(string), true),
            new PropertyColumnMapping(true, "PartitaIvaFattura", "PartitaIvaFattura", typeof(string), true),
            new PropertyColumnMapping(true, "CodiceFiscaleFattura", "CodiceFiscaleFattura", typeof(string), true),
            new PropertyColumnMapping(true, "CodFiscEPIVAFatturaValorizzati", "CodFiscEPIVAFatturaValorizzati", typeof(int), true),
            new PropertyColumnMapping(true, "NomeSupportoRicezione", "NomeSupportoRicezione", typeof(string), true),
            new PropertyColumnMapping(true, "SincronizzaDopoScarico", "SincronizzaDopoScarico", typeof(int), true),
            new PropertyColumnMapping(true, "TipoProvenienzaWeb", "TipoProvenienzaWeb", typeof(int), true),
            new PropertyColumnMapping(true, "EsitoDescrizione", "EsitoDescrizione", typeof(string), true),
            new PropertyColumnMapping(true, "EsitoOperazioneStato", "EsitoOperazioneStato", typeof(int), true),
            new PropertyColumnMapping(true, "Cedente_CommittentePIvaValorizzata", "Cedente_CommittentePIvaValorizzata", typeof(int), true),
            new PropertyColumnMapping(true, "DatiAggiuntiviControllati", "DatiAggiuntiviControllati", typeof(int), true),
            new PropertyColumnMapping(true, "DataScaricoFattura", "DataScaricoFattura", typeof(System.DateTime), true),
            new PropertyColumnMapping(true, "UtenteScaricoFattura", "UtenteScaricoFattura", typeof(string), true)


        };


        /// <summary>
        /// Mappings per effettura set 
        /// </summary>
        public static readonly PropertyColumnMapping[] ConsoleFeMappingsSet = new[]
        {

            new PropertyColumnMapping("AccettazioneData", "AccettazioneData", typeof(System.DateTime), true),
            new PropertyColumnMapping("AccettazioneStato", "AccettazioneStato", typeof(int), true),
            new PropertyColumnMapping("AccettazioneUser", "AccettazioneUser", typeof(string), true),
            new PropertyColumnMapping("Anno", "Anno", typeof(int), true),
            new PropertyColumnMapping("CodDitta", "CodDitta", typeof(string), true),
            new PropertyColumnMapping("CodiceFiscaleIntermediario", "CodiceFiscaleIntermediario", typeof(string), true),
            new PropertyColumnMapping("ConfermaRegistrazione", "ConfermaRegistrazione", typeof(int), true),
            new PropertyColumnMapping("ConfermaRegistrazioneData", "ConfermaRegistrazioneData", typeof(System.DateTime), true),
            new PropertyColumnMapping("ConfermaRegistrazioneUsername", "ConfermaRegistrazioneUsername", typeof(string), true),
            new PropertyColumnMapping("ConservazioneData", "ConservazioneData", typeof(System.DateTime), true),
            new PropertyColumnMapping("ConservazioneFattura", "ConservazioneFattura", typeof(int), true),
            new PropertyColumnMapping("ConservazioneUser", "ConservazioneUser", typeof(string), true),
            new PropertyColumnMapping("DataRicezioneFtp", "DataRicezioneFtp", typeof(System.DateTime), true),
            new PropertyColumnMapping("DataUltimaSincAzienda", "DataUltimaSincAzienda", typeof(System.DateTime), true),
            new PropertyColumnMapping("DataVisualizzazione", "DataVisualizzazione", typeof(System.DateTime), true),
            new PropertyColumnMapping("EsitoDataCreazioneFile", "EsitoDataCreazioneFile", typeof(System.DateTime), true),
            new PropertyColumnMapping("EsitoNomeFile", "EsitoNomeFile", typeof(string), true),
            new PropertyColumnMapping("EsitoPercorsoFile", "EsitoPercorsoFile", typeof(string), true),
            new PropertyColumnMapping("FatturaCedente", "FatturaCedente", typeof(string), true),
            new PropertyColumnMapping("FatturaCommittente", "FatturaCommittente", typeof(string), true),
            new PropertyColumnMapping("FatturaData", "FatturaData", typeof(System.DateTime), true),
            new PropertyColumnMapping("FatturaDataConservazione", "FatturaDataConservazione", typeof(System.DateTime), true),
            new PropertyColumnMapping("FatturaDataRicezione", "FatturaDataRicezione", typeof(System.DateTime), true),
            new PropertyColumnMapping("FatturaDataScarto", "FatturaDataScarto", typeof(System.DateTime), true),
            new PropertyColumnMapping("FatturaDataVersamento", "FatturaDataVersamento", typeof(System.DateTime), true),
            new PropertyColumnMapping("FatturaIdSdi", "FatturaIdSdi", typeof(int), true),
            new PropertyColumnMapping("FatturaMotivoScarto", "FatturaMotivoScarto", typeof(string), true),
            new PropertyColumnMapping("FatturaMultipla", "FatturaMultipla", typeof(int), true),
            new PropertyColumnMapping("FatturaNome", "FatturaNome", typeof(string), true),
            new PropertyColumnMapping("FatturaNumerDefin", "FatturaNumerDefin", typeof(string), true),
            new PropertyColumnMapping("FatturaPdfNomeFile", "FatturaPdfNomeFile", typeof(string), true),
            new PropertyColumnMapping("FatturaPdfPercorsoFile", "FatturaPdfPercorsoFile", typeof(string), true),
            new PropertyColumnMapping("FatturaPercorsoFile", "FatturaPercorsoFile", typeof(string), true),
            new PropertyColumnMapping("FatturaStatoConservazione", "FatturaStatoConservazione", typeof(int), true),
            new PropertyColumnMapping("FatturaTipoFattura", "FatturaTipoFattura", typeof(string), true),
            new PropertyColumnMapping("FatturaTipoInvio", "FatturaTipoInvio", typeof(int), true),
            new PropertyColumnMapping("IdCont", "IdCont", typeof(int), true),
            new PropertyColumnMapping("IdNode", "IdNode", typeof(int), true),
            new PropertyColumnMapping("NoteDataUltimaModifica", "NoteDataUltimaModifica", typeof(System.DateTime), true),
            new PropertyColumnMapping("NoteEsito", "NoteEsito", typeof(string), true),
            new PropertyColumnMapping("NoteUserUltimaModifica", "NoteUserUltimaModifica", typeof(string), true),
            new PropertyColumnMapping("Periodo", "Periodo", typeof(int), true),
            new PropertyColumnMapping("ProvenienzaFattura", "ProvenienzaFattura", typeof(string), true),

            
            new PropertyColumnMapping(true, "IdDettaglioFattura", "IdDettaglioFattura", typeof(int), true),
            new PropertyColumnMapping(true, "TipoDocumento", "TipoDocumento", typeof(string), true),
            new PropertyColumnMapping(true, "TotaleDocumento", "TotaleDocumento", typeof(double), true),
            new PropertyColumnMapping(true, "CedentePrestatore", "CedentePrestatore", typeof(string), true),
            new PropertyColumnMapping(true, "CessionarioCommittente", "CessionarioCommittente", typeof(string), true),
            new PropertyColumnMapping(true, "VisualizzatoFatturaHtmlStandard", "VisualizzatoFatturaHtmlStandard", typeof(int), true),
            new PropertyColumnMapping(true, "VisualizzatoFatturaHtmlAsso", "VisualizzatoFatturaHtmlAsso", typeof(int), true),
            new PropertyColumnMapping(true, "IdFattureRegDettaglio", "IdFattureRegDettaglio", typeof(int), true),
            new PropertyColumnMapping(true, "ContieneAllegati", "ContieneAllegati", typeof(int), true),
            new PropertyColumnMapping(true, "Imponibile", "Imponibile", typeof(double), true),
            new PropertyColumnMapping(true, "Imposta", "Imposta", typeof(double), true),
            new PropertyColumnMapping(true, "UsaGuidSottocartella", "UsaGuidSottocartella", typeof(bool), true),
            new PropertyColumnMapping(true, "GuidSottocartellaFile", "GuidSottocartellaFile", typeof(Guid), true),
            new PropertyColumnMapping(true, "GuidSottocartellaFileFattura", "GuidSottocartellaFileFattura", typeof(Guid), true),
            new PropertyColumnMapping(true, "PartitaIvaFattura", "PartitaIvaFattura", typeof(string), true),
            new PropertyColumnMapping(true, "CodiceFiscaleFattura", "CodiceFiscaleFattura", typeof(string), true),
            new PropertyColumnMapping(true, "CodFiscEPIVAFatturaValorizzati", "CodFiscEPIVAFatturaValorizzati", typeof(int), true),
            new PropertyColumnMapping(true, "NomeSupportoRicezione", "NomeSupportoRicezione", typeof(string), true),
            new PropertyColumnMapping(true, "SincronizzaDopoScarico", "SincronizzaDopoScarico", typeof(int), true),
            new PropertyColumnMapping(true, "TipoProvenienzaWeb", "TipoProvenienzaWeb", typeof(int), true),
            new PropertyColumnMapping(true, "EsitoDescrizione", "EsitoDescrizione", typeof(string), true),
            new PropertyColumnMapping(true, "EsitoOperazioneStato", "EsitoOperazioneStato", typeof(int), true),
            new PropertyColumnMapping(true, "Cedente_CommittentePIvaValorizzata", "Cedente_CommittentePIvaValorizzata", typeof(int), true),
            new PropertyColumnMapping(true, "DataScaricoFattura", "DataScaricoFattura", typeof(System.DateTime), true),
            new PropertyColumnMapping(true, "UtenteScaricoFattura", "UtenteScaricoFattura", typeof(string), true)


        };

        /// <summary>
        /// Mappings to use for query SELECT
        /// </summary>
        public static readonly PropertyColumnMapping[] DefaultMappings = new[]
        {
            new PropertyColumnMapping("AccettazioneData", "AccettazioneData", typeof(System.DateTime), true),
            new PropertyColumnMapping("AccettazioneStato", "AccettazioneStato", typeof(int), true),
            new PropertyColumnMapping("AccettazioneUser", "AccettazioneUser", typeof(string), true),
            new PropertyColumnMapping("Anno", "Anno", typeof(int), true),
            new PropertyColumnMapping("CodDitta", "CodDitta", typeof(string), true),
            new PropertyColumnMapping("CodiceFiscaleIntermediario", "CodiceFiscaleIntermediario", typeof(string), true),
            new PropertyColumnMapping("ConfermaRegistrazione", "ConfermaRegistrazione", typeof(int), true),
            new PropertyColumnMapping("ConfermaRegistrazioneData", "ConfermaRegistrazioneData", typeof(System.DateTime), true),
            new PropertyColumnMapping("ConfermaRegistrazioneUsername", "ConfermaRegistrazioneUsername", typeof(string), true),
            new PropertyColumnMapping("ConservazioneData", "ConservazioneData", typeof(System.DateTime), true),
            new PropertyColumnMapping("ConservazioneFattura", "ConservazioneFattura", typeof(int), true),
            new PropertyColumnMapping("ConservazioneUser", "ConservazioneUser", typeof(string), true),
            new PropertyColumnMapping("DataRicezioneFtp", "DataRicezioneFtp", typeof(System.DateTime), true),
            new PropertyColumnMapping("DataUltimaSincAzienda", "DataUltimaSincAzienda", typeof(System.DateTime), true),
            new PropertyColumnMapping("DataVisualizzazione", "DataVisualizzazione", typeof(System.DateTime), true),
            new PropertyColumnMapping("EsitoDataCreazioneFile", "EsitoDataCreazioneFile", typeof(System.DateTime), true),
            new PropertyColumnMapping("EsitoNomeFile", "EsitoNomeFile", typeof(string), true),
            new PropertyColumnMapping("EsitoPercorsoFile", "EsitoPercorsoFile", typeof(string), true),
            new PropertyColumnMapping("FatturaCedente", "FatturaCedente", typeof(string), true),
            new PropertyColumnMapping("FatturaCommittente", "FatturaCommittente", typeof(string), true),
            new PropertyColumnMapping("FatturaData", "FatturaData", typeof(System.DateTime), true),
            new PropertyColumnMapping("FatturaDataConservazione", "FatturaDataConservazione", typeof(System.DateTime), true),
            new PropertyColumnMapping("FatturaDataRicezione", "FatturaDataRicezione", typeof(System.DateTime), true),
            new PropertyColumnMapping("FatturaDataScarto", "FatturaDataScarto", typeof(System.DateTime), true),
            new PropertyColumnMapping("FatturaDataVersamento", "FatturaDataVersamento", typeof(System.DateTime), true),
            new PropertyColumnMapping("FatturaIdSdi", "FatturaIdSdi", typeof(int), true),
            new PropertyColumnMapping("FatturaMotivoScarto", "FatturaMotivoScarto", typeof(string), true),
            new PropertyColumnMapping("FatturaMultipla", "FatturaMultipla", typeof(int), true),
            new PropertyColumnMapping("FatturaNome", "FatturaNome", typeof(string), true),
            new PropertyColumnMapping("FatturaNumerDefin", "FatturaNumerDefin", typeof(string), true),
            new PropertyColumnMapping("FatturaPdfNomeFile", "FatturaPdfNomeFile", typeof(string), true),
            new PropertyColumnMapping("FatturaPdfPercorsoFile", "FatturaPdfPercorsoFile", typeof(string), true),
            new PropertyColumnMapping("FatturaPercorsoFile", "FatturaPercorsoFile", typeof(string), true),
            new PropertyColumnMapping("FatturaStatoConservazione", "FatturaStatoConservazione", typeof(int), true),
            new PropertyColumnMapping("FatturaTipoFattura", "FatturaTipoFattura", typeof(string), true),
            new PropertyColumnMapping("FatturaTipoInvio", "FatturaTipoInvio", typeof(int), true),
            new PropertyColumnMapping("Id", "Id", typeof(int), true),
            new PropertyColumnMapping("IdCont", "IdCont", typeof(int), true),
            new PropertyColumnMapping("IdNode", "IdNode", typeof(int), true),
            new PropertyColumnMapping("NoteDataUltimaModifica", "NoteDataUltimaModifica", typeof(System.DateTime), true),
            new PropertyColumnMapping("NoteEsito", "NoteEsito", typeof(string), true),
            new PropertyColumnMapping("NoteUserUltimaModifica", "NoteUserUltimaModifica", typeof(string), true),
            new PropertyColumnMapping("Periodo", "Periodo", typeof(int), true),
            new PropertyColumnMapping("ProvenienzaFattura", "ProvenienzaFattura", typeof(string), true),
            new PropertyColumnMapping("RegContabilitaData", "RegContabilitaData", typeof(System.DateTime), true),
            new PropertyColumnMapping("RegContabilitaUsername", "RegContabilitaUsername", typeof(string), true),

            
            new PropertyColumnMapping(true, "IdDettaglioFattura", "IdDettaglioFattura", typeof(int), true),
            new PropertyColumnMapping(true, "RegContabilitaProvenienza", "RegContabilitaProvenienza", typeof(int), true),
            new PropertyColumnMapping(true, "TipoDocumento", "TipoDocumento", typeof(string), true),
            new PropertyColumnMapping(true, "TotaleDocumento", "TotaleDocumento", typeof(double), true),
            new PropertyColumnMapping(true, "CedentePrestatore", "CedentePrestatore", typeof(string), true),
            new PropertyColumnMapping(true, "CessionarioCommittente", "CessionarioCommittente", typeof(string), true),
            new PropertyColumnMapping(true, "IdFattureRegDettaglio", "IdFattureRegDettaglio", typeof(int), true),
            new PropertyColumnMapping(true, "ContieneAllegati", "ContieneAllegati", typeof(int), true),
            new PropertyColumnMapping(true, "UsaGuidSottocartella", "UsaGuidSottocartella", typeof(int), true),
            new PropertyColumnMapping(true, "GuidSottocartellaFile", "GuidSottocartellaFile", typeof(string), true),
            new PropertyColumnMapping(true, "GuidSottocartellaFileFattura", "GuidSottocartellaFileFattura", typeof(string), true),
            new PropertyColumnMapping(true, "PartitaIvaFattura", "PartitaIvaFattura", typeof(string), true),
            new PropertyColumnMapping(true, "CodiceFiscaleFattura", "CodiceFiscaleFattura", typeof(string), true),
            new PropertyColumnMapping(true, "CodFiscEPIVAFatturaValorizzati", "CodFiscEPIVAFatturaValorizzati", typeof(int), true),
            new PropertyColumnMapping(true, "NomeSupportoRicezione", "NomeSupportoRicezione", typeof(string), true),
            new PropertyColumnMapping(true, "SincronizzaDopoScarico", "SincronizzaDopoScarico", typeof(int), true),
            new PropertyColumnMapping(true, "TipoProvenienzaWeb", "TipoProvenienzaWeb", typeof(int), true),
            new PropertyColumnMapping(true, "EsitoDescrizione", "EsitoDescrizione", typeof(string), true),
            new PropertyColumnMapping(true, "EsitoOperazioneStato", "EsitoOperazioneStato", typeof(int), true),
            new PropertyColumnMapping(true, "Imponibile", "Imponibile", typeof(double), true),
            new PropertyColumnMapping(true, "Imposta", "Imposta", typeof(double), true),
            new PropertyColumnMapping(true, "Cedente_CommittentePIvaValorizzata", "Cedente_CommittentePIvaValorizzata", typeof(int), true),
            new PropertyColumnMapping(true, "DatiAggiuntiviControllati", "DatiAggiuntiviControllati", typeof(int), true),
            new PropertyColumnMapping(true, "DataScaricoFattura", "DataScaricoFattura", typeof(System.DateTime), true),
            new PropertyColumnMapping(true, "UtenteScaricoFattura", "UtenteScaricoFattura", typeof(string), true)



        };


        /// <summary>
        /// Mappings per query where su Id
        /// </summary>
        public static readonly PropertyColumnMapping[] MappingsWhereId = new[]
        {
            new PropertyColumnMapping("Id", "Id", typeof(int))
        };


        /// <summary>
        /// Mapping per query where IdCont 
        /// </summary>
        public static readonly PropertyColumnMapping[] MappingsIdContSet = new[]
        {
            new PropertyColumnMapping("IdCont", "IdCont", typeof(int), true)
        };

        /// <summary>
        /// Mappings required to execute INSERT statements
        /// </summary>
        public static readonly PropertyColumnMapping[] InsertMappings = new[]
        {
            new PropertyColumnMapping("AccettazioneData", "AccettazioneData", typeof(System.DateTime), true),
            new PropertyColumnMapping("AccettazioneStato", "AccettazioneStato", typeof(int), true),
            new PropertyColumnMapping("AccettazioneUser", "AccettazioneUser", typeof(string), true),
            new PropertyColumnMapping("Anno", "Anno", typeof(int), true),
            new PropertyColumnMapping("CodDitta", "CodDitta", typeof(string), true),
            new PropertyColumnMapping("CodiceFiscaleIntermediario", "CodiceFiscaleIntermediario", typeof(string), true),
            new PropertyColumnMapping("ConfermaRegistrazione", "ConfermaRegistrazione", typeof(int), true),
            new PropertyColumnMapping("ConfermaRegistrazioneData", "ConfermaRegistrazioneData", typeof(System.DateTime), true),
            new PropertyColumnMapping("ConfermaRegistrazioneUsername", "ConfermaRegistrazioneUsername", typeof(string), true),
            new PropertyColumnMapping("ConservazioneData", "ConservazioneData", typeof(System.DateTime), true),
            new PropertyColumnMapping("ConservazioneFattura", "ConservazioneFattura", typeof(int), true),
            new PropertyColumnMapping("ConservazioneUser", "ConservazioneUser", typeof(string), true),
            new PropertyColumnMapping("DataRicezioneFtp", "DataRicezioneFtp", typeof(System.DateTime), true),
            new PropertyColumnMapping("DataUltimaSincAzienda", "DataUltimaSincAzienda", typeof(System.DateTime), true),
            new PropertyColumnMapping("DataVisualizzazione", "DataVisualizzazione", typeof(System.DateTime), true),
            new PropertyColumnMapping("EsitoDataCreazioneFile", "EsitoDataCreazioneFile", typeof(System.DateTime), true),
            new PropertyColumnMapping("EsitoNomeFile", "EsitoNomeFile", typeof(string), true),
            new PropertyColumnMapping("EsitoPercorsoFile", "EsitoPercorsoFile", typeof(string), true),
            new PropertyColumnMapping("FatturaCedente", "FatturaCedente", typeof(string), true),
            new PropertyColumnMapping("FatturaCommittente", "FatturaCommittente", typeof(string), true),
            new PropertyColumnMapping("FatturaData", "FatturaData", typeof(System.DateTime), true),
            new PropertyColumnMapping("FatturaDataConservazione", "FatturaDataConservazione", typeof(System.DateTime), true),
            new PropertyColumnMapping("FatturaDataRicezione", "FatturaDataRicezione", typeof(System.DateTime), true),
            new PropertyColumnMapping("FatturaDataScarto", "FatturaDataScarto", typeof(System.DateTime), true),
            new PropertyColumnMapping("FatturaDataVersamento", "FatturaDataVersamento", typeof(System.DateTime), true),
            new PropertyColumnMapping("FatturaIdSdi", "FatturaIdSdi", typeof(int), true),
            new PropertyColumnMapping("FatturaMotivoScarto", "FatturaMotivoScarto", typeof(string), true),
            new PropertyColumnMapping("FatturaMultipla", "FatturaMultipla", typeof(int), true),
            new PropertyColumnMapping("FatturaNome", "FatturaNome", typeof(string), true),
            new PropertyColumnMapping("FatturaNumerDefin", "FatturaNumerDefin", typeof(string), true),
            new PropertyColumnMapping("FatturaPdfNomeFile", "FatturaPdfNomeFile", typeof(string), true),
            new PropertyColumnMapping("FatturaPdfPercorsoFile", "FatturaPdfPercorsoFile", typeof(string), true),
            new PropertyColumnMapping("FatturaPercorsoFile", "FatturaPercorsoFile", typeof(string), true),
            new PropertyColumnMapping("FatturaStatoConservazione", "FatturaStatoConservazione", typeof(int), true),
            new PropertyColumnMapping("FatturaTipoFattura", "FatturaTipoFattura", typeof(string), true),
            new PropertyColumnMapping("FatturaTipoInvio", "FatturaTipoInvio", typeof(int), true),
            new PropertyColumnMapping("Id", "Id", typeof(int), true),
            new PropertyColumnMapping("IdCont", "IdCont", typeof(int), true),
            new PropertyColumnMapping("IdNode", "IdNode", typeof(int), true),
            new PropertyColumnMapping("NoteDataUltimaModifica", "NoteDataUltimaModifica", typeof(System.DateTime), true),
            new PropertyColumnMapping("NoteEsito", "NoteEsito", typeof(string), true),
            new PropertyColumnMapping("NoteUserUltimaModifica", "NoteUserUltimaModifica", typeof(string), true),
            new PropertyColumnMapping("Periodo", "Periodo", typeof(int), true),
            new PropertyColumnMapping("ProvenienzaFattura", "ProvenienzaFattura", typeof(string), true),
            new PropertyColumnMapping("RegContabilitaData", "RegContabilitaData", typeof(System.DateTime), true),
            new PropertyColumnMapping("RegContabilitaUsername", "RegContabilitaUsername", typeof(string), true),

            
            new PropertyColumnMapping(true, "IdDettaglioFattura", "IdDettaglioFattura", typeof(int), true),
            new PropertyColumnMapping(true, "RegContabilitaProvenienza", "RegContabilitaProvenienza", typeof(int), true),
            new PropertyColumnMapping(true, "TipoDocumento", "TipoDocumento", typeof(string), true),
            new PropertyColumnMapping(true, "TotaleDocumento", "TotaleDocumento", typeof(double), true),
            new PropertyColumnMapping(true, "CedentePrestatore", "CedentePrestatore", typeof(string), true),
            new PropertyColumnMapping(true, "CessionarioCommittente", "CessionarioCommittente", typeof(string), true),
            new PropertyColumnMapping(true, "IdFattureRegDettaglio", "IdFattureRegDettaglio", typeof(int), true),
            new PropertyColumnMapping(true, "ContieneAllegati", "ContieneAllegati", typeof(int), true),
            new PropertyColumnMapping(true, "UsaGuidSottocartella", "UsaGuidSottocartella", typeof(int), true),
            new PropertyColumnMapping(true, "GuidSottocartellaFile", "GuidSottocartellaFile", typeof(string), true),
            new PropertyColumnMapping(true, "GuidSottocartellaFileFattura", "GuidSottocartellaFileFattura", typeof(string), true),
            new PropertyColumnMapping(true, "PartitaIvaFattura", "PartitaIvaFattura", typeof(string), true),
            new PropertyColumnMapping(true, "CodiceFiscaleFattura", "CodiceFiscaleFattura", typeof(string), true),
            new PropertyColumnMapping(true, "CodFiscEPIVAFatturaValorizzati", "CodFiscEPIVAFatturaValorizzati", typeof(int), true),
            new PropertyColumnMapping(true, "NomeSupportoRicezione", "NomeSupportoRicezione", typeof(string), true),
            new PropertyColumnMapping(true, "SincronizzaDopoScarico", "SincronizzaDopoScarico", typeof(int), true),
            new PropertyColumnMapping(true, "TipoProvenienzaWeb", "TipoProvenienzaWeb", typeof(int), true),
            new PropertyColumnMapping(true, "EsitoDescrizione", "EsitoDescrizione", typeof(string), true),
            new PropertyColumnMapping(true, "EsitoOperazioneStato", "EsitoOperazioneStato", typeof(int), true),
            new PropertyColumnMapping(true, "Cedente_CommittentePIvaValorizzata", "Cedente_CommittentePIvaValorizzata", typeof(int), true),
            new PropertyColumnMapping(true, "DataScaricoFattura", "DataScaricoFattura", typeof(System.DateTime), true),
            new PropertyColumnMapping(true, "UtenteScaricoFattura", "UtenteScaricoFattura", typeof(string), true)

        };



        /// <summary>
        /// Filter key on IdDettaglioFattura alone. The readonly modifier fixes only the array
        /// reference: its element can still be replaced at runtime, and any such change is seen by
        /// every caller that shares this static array.
        /// </summary>
        public static readonly PropertyColumnMapping[] MappingsWhereIdDettaglioFattura = new[]
        {
            new PropertyColumnMapping(true, "IdDettaglioFattura", "IdDettaglioFattura", typeof(int), true)
        };

        /// <summary>
        /// Two-column key, IdDettaglioFattura then CodDitta, both in the leading-true form. An
        /// instance used with it needs both properties set; otherwise the filter uses 0 or null for
        /// the missing one.
        /// </summary>
        public static readonly PropertyColumnMapping[] MappingsWhereIdDettaglioFatturaCodDitta = new[]
        {
            new PropertyColumnMapping(true, "IdDettaglioFattura", "IdDettaglioFattura", typeof(int), true),
            new PropertyColumnMapping(true, "CodDitta", "CodDitta", typeof(string), true)

        };

        /// <summary>
        /// Its single entry matches MappingsWhereIdDettaglioFattura argument for argument. The two
        /// are still separate array instances, so replacing the element in one does not affect the
        /// other.
        /// </summary>
        public static readonly PropertyColumnMapping[] MappingsDettaglioFatturaSet = new[]
        {
            new PropertyColumnMapping(true, "IdDettaglioFattura", "IdDettaglioFattura", typeof(int), true)
        };

        /// <summary>
        /// Twenty columns, all in the leading-true form, including IdCont, NettoPagare and
        /// DatiAggiuntiviControllati. It leaves out TotaleDocumento, CessionarioCommittente and
        /// TipoDocumento, so those keep their stored values when this update runs. The comma after
        /// the last entry is legal C# and adds no element.
        /// </summary>
        public static readonly PropertyColumnMapping[] MappingUpdateDatiAggiuntivi = new[]
        {
            new PropertyColumnMapping(true, "Imponibile", "Imponibile", typeof(double), true),
            new PropertyColumnMapping(true, "Imposta", "Imposta", typeof(double), true),
            new PropertyColumnMapping(true, "NettoPagare", "NettoPagare", typeof(double), true),
            new PropertyColumnMapping(true, "CedentePrestatore", "CedentePrestatore", typeof(string), true),
            new PropertyColumnMapping(true, "ContieneAllegati", "ContieneAllegati", typeof(int), true),
            new PropertyColumnMapping(true, "UsaGuidSottocartella", "UsaGuidSottocartella", typeof(int), true),
            new PropertyColumnMapping(true, "GuidSottocartellaFile", "GuidSottocartellaFile", typeof(string), true),
            new PropertyColumnMapping(true, "GuidSottocartellaFileFattura", "GuidSottocartellaFileFattura", typeof(string), true),
            new PropertyColumnMapping(true, "PartitaIvaFattura", "PartitaIvaFattura", typeof(string), true),
            new PropertyColumnMapping(true, "CodiceFiscaleFattura", "CodiceFiscaleFattura", typeof(string), true),
            new PropertyColumnMapping(true, "CodFiscEPIVAFatturaValorizzati", "CodFiscEPIVAFatturaValorizzati", typeof(int), true),
            new PropertyColumnMapping(true, "SincronizzaDopoScarico", "SincronizzaDopoScarico", typeof(int), true),
            new PropertyColumnMapping(true, "TipoProvenienzaWeb", "TipoProvenienzaWeb", typeof(int), true),
            new PropertyColumnMapping(true, "EsitoDescrizione", "EsitoDescrizione", typeof(string), true),
            new PropertyColumnMapping(true, "EsitoOperazioneStato", "EsitoOperazioneStato", typeof(int), true),
            new PropertyColumnMapping(true, "IdCont", "IdCont", typeof(int), true),
            new PropertyColumnMapping(true, "FatturaCedente", "FatturaCedente", typeof(string), true),
            new PropertyColumnMapping(true, "FatturaCommittente", "FatturaCommittente", typeof(string), true),
            new PropertyColumnMapping(true, "Cedente_CommittentePIvaValorizzata", "Cedente_CommittentePIvaValorizzata", typeof(int), true),
            new PropertyColumnMapping(true, "DatiAggiuntiviControllati", "DatiAggiuntiviControllati", typeof(int), true),
            


        };

        /// <summary>
        /// Updates three columns with mixed constructors: the first two use the three-argument form
        /// and the last uses the leading-true form. Keep that difference in mind when adding
        /// entries.
        /// </summary>
        public static readonly PropertyColumnMapping[] MappingUpdateIdFattureRegDettaglio = new[]
        {
            new PropertyColumnMapping("IdFattureRegDettaglio", "IdFattureRegDettaglio", typeof(int)),
            new PropertyColumnMapping("SincronizzaDopoScarico", "SincronizzaDopoScarico", typeof(int)),
            new PropertyColumnMapping(true, "TipoProvenienzaWeb", "TipoProvenienzaWeb", typeof(int), true)
        };


        /// <summary>
        /// Mappings per query Set
        /// </summary>
        public static readonly PropertyColumnMapping[] MappingConfermaRegistrazioneSet = new[]
        {
            new PropertyColumnMapping("ConfermaRegistrazione", "ConfermaRegistrazione", typeof(int), true),
            new PropertyColumnMapping("ConfermaRegistrazioneData", "ConfermaRegistrazioneData", typeof(System.DateTime), true),
            new PropertyColumnMapping("ConfermaRegistrazioneUsername", "ConfermaRegistrazioneUsername", typeof(string), true)
        };

        /// <summary>
        /// Updates only the two Visualizzato flags, listed Asso first. DataVisualizzazione is not
        /// included, so it is unchanged by this update.
        /// </summary>
        public static readonly PropertyColumnMapping[] MappingUpdateVisualizzazioneFattura = new[]
        {
            new PropertyColumnMapping(true, "VisualizzatoFatturaHtmlAsso", "VisualizzatoFatturaHtmlAsso", typeof(int), true),
            new PropertyColumnMapping(true, "VisualizzatoFatturaHtmlStandard", "VisualizzatoFatturaHtmlStandard", typeof(int), true)
        };

        /// <summary>
        /// Sets EsitoDescrizione and EsitoOperazioneStato together, with the enum-typed property
        /// declared as typeof(int).
        /// </summary>
        public static readonly PropertyColumnMapping[] MappingEsitoOperazioniMultipleSet = new[]
        {
            new PropertyColumnMapping(true, "EsitoDescrizione", "EsitoDescrizione", typeof(string), true),
            new PropertyColumnMapping(true, "EsitoOperazioneStato", "EsitoOperazioneStato", typeof(int), true),
        };

        /// <summary>
        /// Three filter entries in the four-argument form. Of the three names, only FatturaNome
        /// matches a property of this class; NomeSupporto and NumeroDocumento have no property of
        /// that name here.
        /// </summary>
        public static readonly PropertyColumnMapping[] MappingEsitoOperazioniMultipleWhere = new[]
        {
            new PropertyColumnMapping("FatturaNome", "FatturaNome", typeof(string), true),
            new PropertyColumnMapping("NomeSupporto", "NomeSupporto", typeof(string), true),
            new PropertyColumnMapping("NumeroDocumento", "NumeroDocumento", typeof(string), true)
        };

        #endregion
    }
}
