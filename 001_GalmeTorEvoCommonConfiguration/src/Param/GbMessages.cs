/*
 * Holds the application's Italian user-facing texts as shared static strings: confirmations,
 * progress notices, validation errors and results. A caller reads a field directly. Texts with
 * {0}-style placeholders are composite format strings and read correctly only after those
 * placeholders are filled, for example with string.Format. Names ending in SF mark most of these,
 * but some texts without the suffix also carry placeholders, such as
 * DomandaCampiObbligatoriMancanti. Every field is static and readonly and there are no instance
 * members, so all callers share one copy of each text, set when the type is initialized.
 */
namespace GalmeTor.Evo.Common.Configuration.Param
{
    /// <summary>
    /// The fields are static readonly instead of const because several values are built at run time
    /// from Environment.NewLine or a method call, which const does not allow. One result is that a
    /// changed text reaches callers in other assemblies without recompiling them.
    /// </summary>
    public struct GbMessages
    {
        public static readonly string AbbinamentoEffettuato = "Abbinamento effettuato con successo.";
        public static readonly string AbbinamentoInCorso = "Abbinamento in corso...";
        /// <summary>
        /// {0} takes the subject of the pairing, so formatting with "x" gives "Abbinamento x in
        /// corso...". A format call with no argument for an index in the text throws
        /// FormatException.
        /// </summary>
        public static readonly string AbbinamentoInCorsoSF = "Abbinamento {0} in corso...";
        public static readonly string AggiornamentoEffettuatoConsuccesso = "Aggiornamento effettuato con successo.";
        public static readonly string AggiornamentoInCorso = "Aggiornamento in corso...";
        /// <summary>
        /// Takes two arguments: first the lower bound of the accepted year, then the upper bound.
        /// Passing only one makes the format call throw FormatException for {1}.
        /// </summary>
        public static readonly string AnnoRiferimentoCompresoTraSF = "Inserire un anno compreso tra {0} e {1}";
        public static readonly string AnnoRiferimentoErrato = "Anno di riferimento errato. Inserire un anno valido";
        public static readonly string AnnoRiferimentoErratoSF = "Anno di riferimento errato. {0}";
        /// <summary>
        /// {0} is the whole requested item, so the caller supplies the full wording after
        /// "Indicare".
        /// </summary>
        public static readonly string AnnoRiferimentoSF = "Indicare {0}";
        public static readonly string AnnoSuperato = "Impossibile inserire un anno superiore all'attuale anno d'imposta";
        public static readonly string AnnullaInserimento = "Annullare l'inserimento corrente?";
        public static readonly string AnnullaInserimentoEdEsci = "Annullare l'inserimento corrente ed uscire?";
        public static readonly string AnnullaModifiche = "Annullare le modifiche effettuate?";
        public static readonly string Annullare = "Annullare?";
        public static readonly string AnnullaUltimaModifica = "Annullare l'ultima modifica effettuata?";
        public static readonly string AperturaFileNonRiuscita = "Apertura file non riuscita";
        /// <summary>
        /// {0} supplies only the ending of the Italian word, which lets the caller choose singular
        /// or plural. "o" gives "Applicazione filtro in corso..." and "i" gives "Applicazione
        /// filtri in corso...".
        /// </summary>
        public static readonly string ApplicazioneFiltriInCorsoSF = "Applicazione filtr{0} in corso...";
        public static readonly string ApplicazioneStoricizzata = "Applicazione storicizzata";
        public static readonly string AttenderePrego = "Attendere prego...";
        public static readonly string AttualmenteNonDisponibile = "Attualmente non disponibile";
        /// <summary>
        /// The argument comes first, so "Stampa" gives "Stampa attualmente non disponibile".
        /// </summary>
        public static readonly string AttualmenteNonDisponibileSF = "{0} attualmente non disponibile";
        public static readonly string AzioneNonDisponibile = "Azione non disponibile.";
        public static readonly string CampiObbligatori = "Campi obbligatori";
        public static readonly string CampiObbligatoriMancanti = "Campi obbligatori mancanti.";
        /// <summary>
        /// Environment.NewLine is read when the type initializes, so this break is "\r\n" on
        /// Windows and "\n" on Unix-like systems. Several later texts embed "\r\n" or "\n"
        /// literally instead.
        /// </summary>
        public static readonly string CampiObbligatoriMancantiEliminazioneAllUscita = "Campi obbligatori mancanti" + System.Environment.NewLine + "Continuando la riga verrà eliminata.";
        /// <summary>
        /// The caller's text goes on its own line after the fixed sentence.
        /// </summary>
        public static readonly string CampiObbligatoriMancantiSF = "Campi obbligatori mancanti." + System.Environment.NewLine + "{0}";
        public static readonly string CampiObbligatoriNonInseritiBloccante = "Alcuni dati obbligatori non sono stati inseriti. Valorizzarli per procedere.";
        public static readonly string CampoDaNonValorizzare = "Campo da non valorizzare";
        public static readonly string CampoObbligatorio = "Campo obbligatorio";
        public static readonly string CaricamentoInCorso = "Caricamento in corso...";
        public static readonly string CaricamentoInCorsoSF = "Caricamento {0} in corso...";
        public static readonly string ChiusuraInCorso = "Chiusura in corso...";
        public static readonly string ChiusuraInCorsoSF = "Chiusura {0} in corso...";
        public static readonly string CodiceFiscaleErrato = "Codice fiscale errato.";
        public static readonly string CodiceUtilizzato = "Impossibile eliminare, codice già utilizzato.";
        public static readonly string CompilazioneErrata = "La compilazione dei campi è incompleta o contiene errori";
        public static readonly string ConcedereAutorizzazionePerProcedere = "È necessario concedere l'autorizzazione all'esecuzione per procedere con l'operazione.";
        public static readonly string ConfermaDuplicazioneElemento = "Duplicare l'elemento selezionato?";
        public static readonly string ConfermaEliminazione = "Eliminare i dati inseriti?";
        public static readonly string ConfermaEliminazioneElementi = "Eliminare gli elementi selezionati?";
        public static readonly string ConfermaEliminazioneElemento = "Eliminare l'elemento selezionato?";
        public static readonly string ConfermaEsportazione = "Esportare il prospetto?";
        public static readonly string ConfermaPulizia = "Eliminare tutti i dati?";
        public static readonly string ConfermaPuliziaTab = "Eliminare tutti i dati inseriti nel prospetto?";
        /// <summary>
        /// Two arguments in order: the section name for {0}, then the year for {1}.
        /// </summary>
        public static readonly string ConfermaPuliziaTabAnnoSF = "Eliminare i dati inseriti nel prospetto {0} per l'anno {1}?";
        public static readonly string ConfermaPuliziaTabSF = "Eliminare tutti i dati inseriti nel prospetto {0}?";
        public static readonly string ConfermaPuliziaVisibili = "Eliminare tutti i dati visibili?";
        public static readonly string ConfermaRimozioneConfigurazione = "Eliminare la configurazione selezionata?";
        public static readonly string ConfermaRimozioneDati = "Verranno cancellati tutti i dati inseriti. Continuare?";
        public static readonly string ConfermaRimozioneDatiTab = "Verranno cancellati tutti i dati inseriti nella tab corrente. Continuare?";
        public static readonly string ConfermaRimozioneRiga = "Eliminare la riga corrente?";
        public static readonly string ConfermaSalvataggio = "Salvare i dati inseriti?";
        public static readonly string ConfermaSalvataggioDatiModificatiEUscire = "Salvare i dati modificati prima di uscire?";
        public static readonly string ConfermaSalvataggioEChiusura = "Salvare i dati inseriti prima di chiudere?";
        public static readonly string ConfermaSalvataggioEStampa = "Salvare i dati inseriti prima di stampare?";
        public static readonly string ConfermaSalvataggioEUscita = "Salvare i dati inseriti prima di uscire?";
        public static readonly string ConfermaSalvataggioModifiche = "Salvare le modifiche effettuate?";
        public static readonly string ConfermaStampa = "Stampare il prospetto?";
        public static readonly string ConfermaStampe = "Stampare i prospetti?";
        public static readonly string ConfermaUscita = "Confermare uscita?";
        public static readonly string ConfigurazioneInizialeCaricamentoInCorso = "Configurazione iniziale e caricamento in corso...";
        public static readonly string Continuare = "Continuare?";
        public static readonly string ControlloCodiceFiscale = "Controllo codice fiscale";
        public static readonly string CreazioneFilePdfInCorso = "Creazione file PDF in corso...";
        public static readonly string CreazioneInCorso = "Creazione in corso...";
        public static readonly string CreazioneInCorsoSF = "Creazione {0} in corso...";
        public static readonly string DataErrata = "Data errata.";
        public static readonly string DataSuperioreDataOdierna = "Data inserita superiore alla data odierna.";
        public static readonly string DatiErrati = "Dati errati.";
        /// <summary>
        /// All three placeholders are word endings, for the article "sull", the noun "gestion" and
        /// the adjective "necessari". The caller must pass three matching endings in order, and a
        /// missing one throws FormatException.
        /// </summary>
        public static readonly string DatiIncongruentiSF = "I dati caricati sono incongruenti con la gestione aperta. Per risolvere il problema intervenire manualmente sull{0} gestion{1} necessari{2}";
        public static readonly string DatiObbligatoriMancanti = "Dati obbligatori mancanti.";
        public static readonly string DatiObbligatoriMancantiSF = "Dati obbligatori mancanti." + System.Environment.NewLine + "{0}";
        /// <summary>
        /// A bracketed tag with no placeholder, unlike the sentences around it.
        /// </summary>
        public static readonly string DebugMessageTag = "[DEBUG MESSAGE]";
        public static readonly string DestoricizzazioneInCorso = "Destoricizzazione in corso...";
        /// <summary>
        /// {0} sits on its own line followed by a space. Two line breaks then leave a blank line
        /// before the question, so the caller's text can span several lines without running into
        /// it.
        /// </summary>
        public static readonly string DomandaCampiObbligatoriMancanti = "Campi obbligatori mancanti:" + System.Environment.NewLine + "{0} " + System.Environment.NewLine + System.Environment.NewLine + "Si desidera procedere alla modifica dei dati?";
        /// <summary>
        /// Same layout as DomandaCampiObbligatoriMancanti, except that a single line break precedes
        /// a different closing question.
        /// </summary>
        public static readonly string DomandaCampiObbligatoriMancantiContinuare = "Campi obbligatori mancanti:" + System.Environment.NewLine + "{0} " + System.Environment.NewLine + "Procedere comunque?";
        public static readonly string DomandaCognomeNomeNonCorrispondentiCodFisc = "E' necessario verificare i dati inseriti nei campi Cogn.Rag.Soc e Nome in quanto non corrispondono con il codice fiscale inserito." + System.Environment.NewLine + "Si vuole forzare comunque l'inserimento?";
        public static readonly string DoppioClickInvioPerScaricare = "Doppio click o invio per scaricare";
        public static readonly string DoppioClickPerScaricare = "Doppio click per scaricare";
        public static readonly string DownloadInCorso = "Download in corso...";
        public static readonly string ElaborazioneCompletata = "Elaborazione completata.";
        public static readonly string ElaborazioneInCorso = "Elaborazione in corso...";
        public static readonly string ElaborazioneInCorsoSF = "Elaborazione {0} in corso...";
        public static readonly string EliminazioneEseguita = "Eliminazione eseguita correttamente.";
        public static readonly string EliminazioneInCorso = "Eliminazione in corso...";
        public static readonly string Errore = "Errore";
        /// <summary>
        /// {0} follows "errore" with no space, so the caller adds its own leading space or
        /// punctuation. "" gives "Si è verificato un errore. Controllare…" and " X" gives "errore
        /// X. Controllare…". The break before the last sentence is a literal "\n", not
        /// Environment.NewLine.
        /// </summary>
        public static readonly string ErroreContattareGalmeTor = "Si è verificato un errore{0}. Controllare che i dati siano corretti e riprocedere.\nQualora il problema persista contattare GalmeTor.";
        /// <summary>
        /// A fixed text with no placeholder, using the same literal "\n" break as the previous
        /// field.
        /// </summary>
        public static readonly string ErroreDuranteIlSalvataggio = "Si è verificato un errore durante il salvataggio. Controllare che i dati inseriti siano corretti e riprocedere.\nQualora il problema persista contattare GalmeTor.";
        public static readonly string ErroreEliminazione = "Errore durante l'eliminazione.";
        public static readonly string ErroreEsportazione = "Errore durante l'esportazione.";
        public static readonly string ErroreStampa = "Si sono verificati dei problemi durante la stampa." + System.Environment.NewLine + "Si prega di ritentare.";
        public static readonly string EsecuzioneOperazione = "Esecuzione operazione";
        /// <summary>
        /// {0} names what was already imported and stands right after "Esistono", so it needs a
        /// plural noun phrase.
        /// </summary>
        public static readonly string EsistonoFileImportati_ProcedereConImportazioneSF = "Esistono {0} già importati. Sicuro di voler procedere di nuovo all'importazione?";
        public static readonly string EsportazioneEseguita = "Esportazione eseguita con successo";
        public static readonly string EsportazioneExcel = "Esportazione excel";
        public static readonly string EsportazioneFile = "Esportazione file";
        public static readonly string EsportazioneInCorso = "Esportazione in corso...";
        public static readonly string FileDiEsempioNonScaricatoCorrettamente = "Il file di esempio non è stato scaricato correttamente.";
        public static readonly string FileGiaUso = "File già in uso";
        public static readonly string FileInUso = "File in uso. Chiuderlo e riprovare.";
        public static readonly string FileInUsoChiuderloPerImportarlo = "File in uso. Per importarlo chiuderlo e selezionarlo di nuovo.";
        public static readonly string FileNonValido = "File non valido.";
        /// <summary>
        /// {0} is the selected file and {1} the list of findings. {1} follows a literal "\r\n", so
        /// the findings start on a new line on every platform.
        /// </summary>
        public static readonly string FileNonValidoPerSeguentiSegnalazioniSF = "Il file selezionato {0} non è valido per le seguenti segnalazioni:\r\n{1}";
        public static readonly string FileStampatoNonTrovato = "Il file cercato non è strato trovato perché rimosso o rinominato. Rieseguire l'operazione di stampa per crearlo nuovamente.";
        public static readonly string FileValido = "File valido.";
        /// <summary>
        /// Unlike the others, this value comes from a call to MessageBodyAdd during type
        /// initialization. If that call throws, any access to a GbMessages field fails with
        /// TypeInitializationException. The text passed in contains an HTML &lt;i&gt; tag.
        /// </summary>
        public static readonly string FileValidoCliccareImportaDati = Common.Utils.ExtensionMethod.Utils.MessageBodyAdd("File valido. Cliccare <i>importa dati</i> per proseguire.");
        public static readonly string ForzareImmissioneDato = "Si desidera forzare l'immissione del dato?";
        /// <summary>
        /// The argument comes first, so "Stampa" gives "Stampa non disponibile per la licenza
        /// Demo".
        /// </summary>
        public static readonly string NonDisponibileInLicenzaDemoSF = "{0} non disponibile per la licenza Demo";
        public static readonly string GestioneDisponibileBreve = "La gestione verrà rilasciata a breve.";
        public static readonly string GestioneInFaseDiRilascio = "Gestione in fase di rilascio.";
        public static readonly string GestioneInFaseDiSviluppo = "Gestione in fase di sviluppo.";
        public static readonly string GestioneStoricizzata = "Gestione storicizzata";
        public static readonly string ImportaAvvioSF = "Sono presenti {0} da importare dall'anno precedente. Procedere con l'importazione?";
        /// <summary>
        /// Same text as NullaDaImportareSF. {0} is appended directly to "Nessun", so " documento"
        /// gives "Nessun documento da importare".
        /// </summary>
        public static readonly string ImportaMancanteSF = "Nessun{0} da importare";
        /// <summary>
        /// Two placeholders: {0} is the object and {1} the ending of "recuperat". "i dati" with "i"
        /// gives "Importare i dati recuperati?".
        /// </summary>
        public static readonly string ImportaRecuperatiSF = "Importare {0} recuperat{1}?";
        public static readonly string ImportaSF = "Importare {0} dall'anno precedente?";
        public static readonly string ImportazioneEffettuata = "Importazione effettuata con successo.";
        public static readonly string ImportazioneFallita = "Importazione fallita.";
        public static readonly string ImportazioneInCorso = "Importazione in corso...";
        public static readonly string ImportazioneInCorsoSF = "Importazione {0} in corso...";
        /// <summary>
        /// The literal "\r\n" puts the question on a new line regardless of platform. The next
        /// three texts follow the same pattern.
        /// </summary>
        public static readonly string ImportazioneRimozione = "Importando le spese verranno eliminate quelle correnti.\r\nProcedere con l'importazione?";
        public static readonly string ImportazioneRimozioneDati = "Importando i dati verranno eliminati quelli correnti.\r\nProcedere con l'importazione?";
        /// <summary>
        /// {0} follows "dati" directly, so the caller includes any leading space it needs.
        /// </summary>
        public static readonly string ImportazioneRimozioneDatiSF = "Importando i dati {0} verranno eliminati quelli correnti.\r\nProcedere con l'importazione?";
        public static readonly string ImportazioneRimozioneSF = "Importando le spese {0} verranno eliminate quelle correnti.\r\nProcedere con l'importazione?";
        public static readonly string ImportoZeroSF = "L'importo {0} deve essere maggiore di zero";
        public static readonly string ImpossibileLocalizzare = "Impossibile procedere alla localizzazione in quanto non sono presenti dati da ricercare.";
        public static readonly string ImpossibileStampareNessunDocumentoNellIntervallo = "Impossibile procedere con la stampa in quanto non risultano essere presenti documenti per l'intervallo di date indicato.";
        public static readonly string ImpossibileStampareNessunDocumentoSelezionato = "Impossibile procedere con la stampa in quanto non è stato selezionato alcun elemento.";
        public static readonly string ImpostareIntervaloDateDaStampare = "Impostare l'intervallo di date della stampa da effettuare.";
        /// <summary>
        /// The most general progress text: {0} is the whole subject, so "Stampa" gives "Stampa in
        /// corso...".
        /// </summary>
        public static readonly string InCorsoSF = "{0} in corso...";
        public static readonly string InserireCodiceFiscaleCorretto = "Inserire un codice fiscale corretto.";
        public static readonly string InserireDatiRichiesti = "Inserire i dati richiesti.";
        public static readonly string InvioEmailInCorso = "Invio email in corso...";
        /// <summary>
        /// Only the number goes into {0}, since the euro sign is already in the text. The number is
        /// rendered by the culture the format call uses, so 1000.5 appears as "1000,5" under an
        /// Italian culture.
        /// </summary>
        public static readonly string LimiteSuperatoSF = "Per la spesa indicata è stato superato il limite di {0}€. Al fine di determinare correttamente le detrazioni, le spese verranno ricondotte entro tale limite";
        public static readonly string MessaggioNonDisponibile = "Messaggio non disponibile...";
        public static readonly string ModificaInCorso = "Modifica in corso...";
        public static readonly string NessunaSceltaEffettuta = "Nessuna scelta effettuta.";
        public static readonly string NessunDatoTrovato = "Nessun risultato trovato per i parametri di ricerca inseriti.";
        public static readonly string NessunDocumentoSelezionato = "Nessun documento selezionato.";
        public static readonly string NessunFileSelezionato = "Nessun file selezionato.";
        public static readonly string NullaDaImportareSF = "Nessun{0} da importare";
        /// <summary>
        /// Works like NullaDaImportareSF: the argument is appended to "Nessun" and must carry its
        /// own leading space.
        /// </summary>
        public static readonly string NullaDaStampareSF = "Nessun{0} da stampare";
        public static readonly string OperazioneEseguitaCorrettamente = "Operazione eseguita correttamente.";
        public static readonly string OperazioneInCorso = "Operazione in corso...";
        public static readonly string OrdinamentoInCorso = "Ordinamento in corso...";
        public static readonly string ParametriRicercaMancanti = "Attenzione! I parametri di ricerca sono cambiati. Si prega di effettuare una nuova ricerca per aggiornare i risultati.";
        public static readonly string PartitaIvaErrata = "Partita IVA errata.";
        public static readonly string PasswordNonCorretta = "La password inserita non è corretta.";
        public static readonly string PredisposizioneDati = "Predisposizione dati in corso...";
        public static readonly string PreparazioneImportazione = "Preparazione importazione in corso...";
        public static readonly string PreparazioneImportazioneSF = "Preparazione {0} da importare in corso...";
        public static readonly string PuliziaInCorso = "Pulizia in corso...";
        public static readonly string PuliziaInCorsoSF = "Pulizia {0} in corso...";
        public static readonly string RecuperoInCorsoSF = "Recupero {0} in corso...";
        public static readonly string RicercaInCorso = "Ricerca in corso...";
        public static readonly string RicercaInCorsoSF = "Ricerca {0} in corso...";
        public static readonly string RicercaRipristino = "Ripristino ricerca in corso...";
        /// <summary>
        /// Counterpart of ApplicazioneFiltriInCorsoSF, with {0} again being the ending of "filtr".
        /// </summary>
        public static readonly string RimozioneFiltriInCorsoSF = "Rimozione filtr{0} in corso...";
        public static readonly string SalvataggioEseguito = "Salvataggio eseguito correttamente.";
        public static readonly string SalvataggioInCorso = "Salvataggio in corso...";
        public static readonly string SalvataggioInCorsoSF = "Salvataggio {0} in corso...";
        public static readonly string SbloccoCelle = "Sblocco celle";
        public static readonly string SbloccoColonne = "Sblocco colonne";
        public static readonly string SbloccoRighe = "Sblocco righe";
        public static readonly string ScaricamentoInCorso = "Scaricamento in corso...";
        public static readonly string ScaricamentoInCorsoSF = "Scaricamento {0} in corso...";
        public static readonly string ScaricareSoloRigaSelezionata = "Scaricare solo la riga selezionata?";
        public static readonly string SelezionareCasella = "Selezionare almeno una casella.";
        public static readonly string SelezionareElemento = "Selezionare almeno un elemento.";
        public static readonly string SelezionareOpzioneStampa = "Selezionare un'opzione di stampa.";
        public static readonly string SitoGbNonRaggiungibile = "Impossibile scaricare il file di esempio in quanto il sito www.galmetor.it non è raggiungibile.\r\nRiprovare più tardi.";
        public static readonly string StampaAnnullata = "Stampa annullata.";
        public static readonly string StampaCompletata = "Stampa completata.";
        /// <summary>
        /// {0} precedes "il" and {1} follows it, so the caller passes who printed first and when
        /// second.
        /// </summary>
        public static readonly string StampaEffettuataConInfoEAperturaSF = "Stampa effettuata da {0} il {1}. Fare doppio click per aprire il file.";
        public static readonly string StampaFile = "Stampa file";
        public static readonly string StampaInCorso = "Stampa in corso...";
        /// <summary>
        /// Unlike InCorsoSF and the other "… {0} in corso..." texts, the argument follows a colon,
        /// as in "Stampa in corso: X...".
        /// </summary>
        public static readonly string StampaInCorsoSF = "Stampa in corso: {0}...";
        public static readonly string StampaNessunDato = "Nessun dato da stampare.";
        public static readonly string StampaNonDisponibile = "Stampa non disponibile.";
        /// <summary>
        /// {0} is the cause and is appended after the colon.
        /// </summary>
        public static readonly string StampaNonDisponibileConCausaSF = "Stampa non disponibile: {0}";
        public static readonly string StampaNonEffettuata = "Stampa non effettuata.";
        public static readonly string StampaPdf = "Stampa PDF";
        public static readonly string StampaRilasciataBreve = "La stampa verrà rilasciata a breve.";
        public static readonly string StoricizzazioneInCorso = "Storicizzazione in corso...";
        /// <summary>
        /// Two literal "\r\n" pairs leave a blank line before the closing instruction.
        /// </summary>
        public static readonly string StoricizzazioniMultipleRilevate = "È stato rilevato un problema con le storicizzazioni presenti in anagrafica per la ditta corrente.\r\n\r\nPer risolvere contattare l'assistenza GalmeTor.";
        public static readonly string TimeoutOperazione = "L'operazione richiesta è andata in timeout. Si prega di riprovare.";
        public static readonly string ValoreErrato = "Valore errato, inserire un valore valido.";
        public static readonly string ValoreNonNumerico = "Inserire un valore numerico.";
        public static readonly string VerificaInCorso = "Verifica in corso...";
        public static readonly string VerificaInCorsoSF = "Verifica {0} in corso...";
    }
}
