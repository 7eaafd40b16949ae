/*
 * Holds application-wide constants: status texts, message tokens, folder and file fragments,
 * remote-session paths, template download addresses, accounting and VAT codes, regime and
 * application identifiers, fixed-width record offsets, date sentinels and display glyphs. Most
 * members are static readonly values fixed when the type is initialized. Two properties compute
 * paths at run time: one reads the Windows registry and one may create a folder on disk. The
 * registry lookup runs only once, because PATH_PDF_ADOBEREADER copies its result during type
 * initialization. DateEquals and GetDateHashCode work as a pair and treat every date at or before
 * GB_MINDATE_WO_HOUR as the same value.
 */
using System;
using GalmeTor.Evo.Common.Utils.Function;
using Microsoft.Win32;

namespace GalmeTor.Evo.Common.Configuration.Param
{
    public class GbConstantValue
    {
        /// <summary>
        /// Walks HKLM\Software\Microsoft\Windows\CurrentVersion\App Paths\AcroRd32.exe one subkey
        /// at a time. The null-conditional chain stops at the first missing key and yields null,
        /// which is returned as an empty string. So callers get an empty string on every failure
        /// path, never null.
        /// </summary>
        private static string AdobeReaderFullPath
        {
            get
            {
                try
                {
                    RegistryKey subkey = Registry.LocalMachine.OpenSubKey("Software")?.OpenSubKey("Microsoft")?.OpenSubKey("Windows")?.OpenSubKey("CurrentVersion")?.OpenSubKey("App Paths")?.OpenSubKey("AcroRd32.exe");
                    if (subkey == null) return "";
                    // GetValue("") reads the key's unnamed default value. If that value is absent,
                    // GetValue returns null and ToString throws, and the catch below turns that
                    // into string.Empty, as it does for registry access errors.
                    string pdfAdobeReaderPath = subkey.GetValue("").ToString();
                    return pdfAdobeReaderPath;
                }
                catch (Exception)
                {
                    return string.Empty;
                }
            }
        }

        public static string ConfigFolderPath
        {
            get
            {
                // GbParam.PathGb is prefixed directly to App\Dati\Config\, so it needs a trailing
                // separator: a PathGb of C:\Gb\ gives C:\Gb\App\Dati\Config\, while C:\Gb would
                // give C:\GbApp\Dati\Config\.
                string configFolder = string.Format("{0}App\\Dati\\Config\\", GbParam.PathGb);
                // Each read where the folder is absent creates it, including missing parents, so
                // every call can touch the disk. Exceptions from CreateDirectory are not caught
                // and reach the caller. The returned path always ends with a backslash.
                if (!System.IO.Directory.Exists(configFolder))
                    System.IO.Directory.CreateDirectory(configFolder);
                return configFolder;
            }
        }

        public static readonly string GALMETOR = "GalmeTor";
        public static readonly string ACCESS_OLEDB_12_REGISTRY_KEY = "HKEY_CLASSES_ROOT\\Microsoft.ACE.OLEDB.12.0";

        public static readonly string EXT_SS6 = ".ss6";

        public static readonly string STATO_PRONTO = "Pronto.";
        public static readonly string INIZIALIZZAZIONEINCORSO = "Inizializzazione in corso...";
        public static readonly string APPLICAZIONEINVERSIONEDEMO = "L'applicazione corrente è in versione demo, impossibile procedere con l'operazione.";
        public static readonly string APPLICAZIONEINVERSIONEDEMOTITOLO = "Versione DEMO";

        /// <summary>
        /// Declared const, unlike most neighbours, so these token strings are compiled into every
        /// caller and can be used as switch case labels. Changing one means rebuilding the
        /// assemblies that use it.
        /// </summary>
        public const string MESSAGGIO_CHIUDITUTTO = "CHIUDITUTTO";
        public const string MESSAGGIO_APRIPRIMANOTADAEVO = "APRIPRIMANOTADAEVO";

        public static readonly string SHAREDTOKEN = "GB";
        public static readonly string MULTIDITTASELFILEDACLOUD = "MULTIDITTA";

        public static readonly int GBIDMINIMOUTENTE = 1000000;

        public static readonly string MODELLI_MESSAGGI = "Modelli messaggi";

        /// <summary>
        /// Has 36 characters: 26 uppercase letters and 10 digits. Any index into it follows the
        /// literal order, which puts W after Y.
        /// </summary>
        public static readonly string CARATTERIENUMERI = "ABCDEFGHIJKLMNOPQRSTUVXYWZ0123456789";
        public static readonly string FILE_INT = "Gb.int";
        /// <summary>
        /// These fragments start with a backslash, so they are meant to be concatenated onto a base
        /// without a trailing separator. Path.Combine treats a second argument that starts with a
        /// backslash as rooted and drops the base.
        /// </summary>
        public static readonly string PATH_APP = "\\App\\";
        public static readonly string PATH_DATABASE_COM_SQL = "\\App\\Dati_Com.Mdf";
        public static readonly string PATH_DOC = "\\App\\Doc\\";
        public static readonly string PATH_FILE_CLOUD = "C:\\Gb\\GbCloud.gb";
        public static readonly string PATH_FILE_CLOUDAZURE = "C:\\Gb\\azure.gb";
        public static readonly string PATH_FOLDER_SERVIZIO = "Servizio\\";
        public static readonly string PATH_ICO = "\\App\\Ico\\";
        public static readonly string PATH_ICO_NET = "\\App\\Ico\\Net ";
        public static readonly string PATH_LIB = "C:\\GB\\Lib\\";
        public static readonly string PATH_LOCK = "\\App\\Msg\\";
        /// <summary>
        /// UNC paths under \\tsclient reach the client machine's drives as redirected into a Remote
        /// Desktop session. They resolve only when the process runs inside such a session with
        /// drive redirection enabled.
        /// </summary>
        public static readonly string PATH_FILE_DISABLE_WATCHER = "\\\\tsclient\\C\\GBCloud\\Prog\\disablewatcher.gb";
        public static readonly string PATH_FILE_CLOUD_MESSAGGI = "\\\\tsclient\\c\\gbcloud\\messaggi\\";
        public static readonly string PATH_FILE_CLOUD_MESSAGGI_LINK = "\\\\tsclient\\c\\gbcloud\\messaggi\\APRILINK.msg";
        public static readonly string PATH_FILE_CLOUD_PROCESSO_STR = "\\\\tsclient\\c\\gbcloud\\messaggi\\APRIPROCESSO.msg";
        /// <summary>
        /// These are composite format strings. A backslash follows {0}, so the value passed to
        /// string.Format should not end with one: a base of D:\Gb gives
        /// D:\Gb\Prog\GalmeTor.Evo\Files\XSL\CorrispettiviTelematici.xsl.
        /// </summary>
        public static readonly string FOGLIO_STILE_CORRISPETTIVI_TELEMATICI = "{0}\\Prog\\GalmeTor.Evo\\Files\\XSL\\CorrispettiviTelematici.xsl";
        public static readonly string FOGLIO_STILE_CORRISPETTIVI_CARBURANTI = "{0}\\Prog\\GalmeTor.Evo\\Files\\XSL\\CorrispettiviCarburanti.xsl";
        public static readonly string FOGLIO_STILE_FEAGENZIA = "{0}\\Prog\\Gb_FatturaElettronica\\FatturaXSL\\fatturapa_v1.2.1.xsl";
        public static readonly string FOGLIO_STILE_FEASSO = "{0}\\Prog\\Gb_FatturaElettronica\\FatturaXSL\\FoglioStileAssoSoftware.xsl";
        /// <summary>
        /// Evaluated once when the type is initialized, so the registry is not read again. An
        /// installation made after start-up is not seen until the process restarts, and the value
        /// stays empty if the lookup failed.
        /// </summary>
        public static readonly string PATH_PDF_ADOBEREADER = AdobeReaderFullPath;
        public static readonly string PATH_PDF_SUMATRA = "\\Prog\\SumatraPDF.exe";
        public static readonly string FILE_VERSIONIBETA = "CtrlDataBaseNew.gb";
        public static readonly string FILE_GB_SOLO_SU_G_INT = "Gb_SoloSuG.int";
        public static readonly string FILE_PERMETTI_LU = "PermettiLU.Gb";
        /// <summary>
        /// Each \\tsclient\c\gbcloud folder here has a C:\GBCloud counterpart with the same tail:
        /// the first reaches it through the Remote Desktop client-drive share, the second as a
        /// local drive path. Windows compares paths case-insensitively, so the different letter
        /// case does not matter.
        /// </summary>
        public static readonly string PATH_FILE_CLOUD_DOWNLOAD_FATTELE = "\\\\tsclient\\c\\gbcloud\\FatturaElettronica\\";
        public static readonly string PATH_BROWSER_FILEFROMCLOUD_FATT_ELE = "C:\\GBCloud\\FatturaElettronica\\";
        public static readonly string PATH_FILE_CLOUD_DOWNLOAD_CONSOLE = "\\\\tsclient\\c\\gbcloud\\ConsoleTelematica\\";
        public static readonly string PATH_BROWSER_FILEFROMCLOUD_CONSOLE = "C:\\GBCloud\\ConsoleTelematica\\";
        public static readonly string PATH_FILE_CLOUD_DOWNLOAD = "\\\\tsclient\\c\\gbcloud\\";
        public static readonly string PATH_BROWSER_FILEFROMCLOUD = "C:\\GBCloud\\";

        /// <summary>
        /// Returns true only when the CommonFunction flag is set and the marker file
        /// Servizio\OpenPdfWithChrome.gb exists under pathGb. Because &amp;&amp; short-circuits,
        /// the file is not checked when the flag is false. pathGb is concatenated directly, so it
        /// needs a trailing separator. The Edge variant below follows the same pattern with its own
        /// marker file.
        /// </summary>
        public static bool OpenPdfWithChrome(string pathGb) => (CommonFunction.IsGoogleChromeInstalled && System.IO.File.Exists(string.Format("{0}Servizio\\OpenPdfWithChrome.gb", pathGb)));
        public static bool OpenPdfWithEdge(string pathGb) => (CommonFunction.IsMicrosoftEdgeInstalled && System.IO.File.Exists(string.Format("{0}Servizio\\OpenPdfWithEdge.gb", pathGb)));

        public static readonly string URL_GALMETOR = "http://www.vendor.example";
        public static readonly string URL_FILE_EXCEL_IMPORTAARTICOLIPRESTAZIONI = "http://www.vendor.example/files/ImportazioneArticoliPrestazioni.xlsx";
        public static readonly string URL_FILE_EXCEL_IMPORTACORRISPETTIVIGIORNALIERI = "http://www.vendor.example/files/ImportaExcelCorrispettiviGiornalieri.xls";
        public static readonly string URL_FILE_EXCEL_IMPORTAFATTURECORRISPETTIVI = "http://www.vendor.example/files/ImportaExcelDatiFattura.xls";
        public static readonly string URL_FILE_EXCEL_IMPORTALAVOROAUTONOMO = "http://www.vendor.example/files/ImportazioneLA.xls";
        public static readonly string URL_FILE_EXCEL_IMPORTALAVOROAUTONOMOV1 = "http://www.vendor.example/files/ImportazioneLAV1.xls";
        public static readonly string URL_FILE_EXCEL_IMPORTALAVOROAUTONOMOV2 = "http://www.vendor.example/files/ImportazioneLAV2.xls";
        public static readonly string URL_FILE_EXCEL_IMPORTALAVOROAUTONOMOV3 = "http://www.vendor.example/files/ImportazioneLAV3.xls";
        public static readonly string URL_FILE_EXCEL_IMPORTALAVOROAUTONOMOV4 = "http://www.vendor.example/files/ImportazioneLAV4.xls";
        public static readonly string URL_FILE_EXCEL_IMPORTALAVOROAUTONOMOV5 = "http://www.vendor.example/files/ImportazioneLAV5.xls";
        public static readonly string URL_FILE_EXCEL_IMPORTASPESECONDOMINI = "http://www.vendor.example/files/ImportazioneSpeseCond.xls";
        public static readonly string URL_FILE_EXCEL_IMPORTASPESECONDOMINIV2 = "http://www.vendor.example/files/ImportazioneSpeseCond_V2.xls";
        public static readonly string URL_FILE_EXCEL_IMPORTASPESECONDOMINIV2_1 = "http://www.vendor.example/files/ImportazioneSpeseCond_V2.1.xls";
        public static readonly string URL_FILE_EXCEL_IMPORTASPESECONDOMINIV3 = "http://www.vendor.example/files/ImportazioneSpeseCond_V3.xls";
        public static readonly string URL_FILE_EXCEL_IMPORTASPESEFUNEBRI = "http://www.vendor.example/files/ImportazioneSF.xls";
        public static readonly string URL_FILE_EXCEL_IMPORTASPESEFUNEBRIV1 = "http://www.vendor.example/files/ImportazioneSFV1.xls";
        public static readonly string URL_FILE_EXCEL_IMPORTATESSERASANITARIA = "http://www.vendor.example/files/ImportazioneTS.xls";

        /// <summary>
        /// Each value ends with a semicolon, so concatenating several gives a semicolon-separated
        /// list with no extra separators.
        /// </summary>
        public static readonly string AGGDB_DATIEXT = "GB_DATIEXT;";
        public static readonly string AGGDB_ANTIRICICLAGGIO = "ANTIRICICLAGGIO;";

        public static readonly string AGGDB_CONTDITTA = "GB_CONTDITTA;";
        public static readonly string AGGDB_DATIEVO = "GB_DATIEVO;";

        // Modalità inserimento
        public static readonly string CONT_DARE = "D";

        /// <summary>
        /// The same letters are reused across groups. "A" is the value of CONT_AVERE, CONT_ATTIVO,
        /// CONT_APRE_PARTITA and CONT_REGISTRO_IVA_ACQUISTI, and "P", "C" and "R" are shared in the
        /// same way. A stored code can only be read together with the field it belongs to.
        /// </summary>
        public static readonly string CONT_AVERE = "A";

        public static readonly string CONT_ATTIVO = "A";

        public static readonly string CONT_PASSIVO = "P";

        public static readonly string CONT_COSTI = "C";

        public static readonly string CONT_RICAVI = "R";
        // Codici conti

        public static readonly string CONT_COD_CONTO_CLIENTE = "40";

        public static readonly string CONT_COD_CONTO_FORNITORE = "41";
        // Modalità blocco partita

        public static readonly string CONT_MOVIMENTA_CHIUDE_PARTITA = "M";

        public static readonly string CONT_APRE_CHIUDE_PARTITA = "P";

        public static readonly string CONT_APRE_PARTITA = "A";
        // Registri IVA

        public static readonly string CONT_REGISTRO_IVA_ACQUISTI = "A";
        /// <summary>
        /// Register codes run from one to three characters, and "A", "AAP" and "ANN" share their
        /// first letter. Code that keeps only the first character of a register code cannot tell
        /// these three apart.
        /// </summary>
        public static readonly string CONT_REGISTRO_IVA_ACQUISTI_DL50 = "AAP";

        public static readonly string CONT_REGISTRO_IVA_ANNOT_ACQUISTI = "S";

        public static readonly string CONT_REGISTRO_IVA_ANNOT_VENDITE = "I";

        public static readonly string CONT_REGISTRO_IVA_VENDITE = "V";

        public static readonly string CONT_REGISTRO_IVA_FATTURE_CORR = "FC";

        public static readonly string CONT_REGISTRO_IVA_CORRISPETTIVI = "C";

        public static readonly string CONT_REGISTRO_IVA_ANNOTAZIONI = "R";
        public static readonly string CONT_REGISTRO_IVA_ANNOTAZIONI2 = "ANN";
        public static readonly string CONT_REGISTRO_IVA_AUTOTRASPORTI = "T";
        // Tipo conto

        public static readonly string CONT_CONTO_PATRIMONIALE = "P";

        public static readonly string CONT_CONTO_ECONOMICO = "E";

        public static readonly string CONT_REGISTRO_IVA_NON_VALORIZZATO = "N";

        /// <summary>
        /// Account codes are strings, so comparisons are textual: "50000" does not equal "050000"
        /// even though both parse to the same number.
        /// </summary>
        public static readonly string CODICE_CONTO_INCASSO_PAGAMENTO_DEFAULT = "50000";
        // Liquidazioni
        public static readonly int REGIME_IVA_SPECIALE_AGRITURISMO = 4;
        public static readonly int REGIME_IVA_SPECIALE_AGRICOLTURA_ATT_CONNESSE = 7;
        public static readonly int REGIME_IVA_SPECIALE_AGRICOLTURA = 8;
        public static readonly int REGIME_CONTABILE_IMPRESA_ORDINARIA = 1;
        public static readonly int REGIME_CONTABILE_IMPRESA_SEMPLIFICATA = 2;
        /// <summary>
        /// The regime numbers share plain ints with no separation between kinds.
        /// REGIME_IVA_SPECIALE_AGRICOLTURA_ATT_CONNESSE and REGIME_CONTABILE_MINIMO are both 7, so
        /// a bare 7 has meaning only with the kind of regime it was read as.
        /// </summary>
        public static readonly int REGIME_CONTABILE_MINIMO = 7;
        public static readonly int REGIME_CONTABILE_FORFETARIO = 15;
        public static readonly int REGIME_CONTABILE_IMPRESA_ORDINARIA_AGRICOLTURA = 31;
        public static readonly int REGIME_CONTABILE_IMPRESA_SEMPLIFICATA_AGRICOLTURA = 32;

        public static readonly int REGIMI_IVA_SPECIALI_REGIME_MARGINE_ANALITICO_ORDINARIO = 51;
        public static readonly int REGIMI_IVA_SPECIALI_REGIME_MARGINE_GLOBALE = 52;

        public static readonly int REGIMI_IVA_SPECIALI_REGIME_MARGINE_FORFETTARIO = 53;

        public static readonly int CASSA = 1;
        public static readonly int COMPETENZA = 2;

        public static readonly int TIPO_SEZIONE_IVA = 2;

        public static readonly string TIPO_TABELLA_CFM = "CFM";
        public static readonly string TIPO_TABELLA_SCH = "SCH";

        public static readonly string GRP_REGISTRI_AltreComponentiNegat = "AltreComponentiNegat";
        public static readonly string GRP_REGISTRI_AltriComponentiPosit = "AltriComponentiPosit";

        public static readonly string GRP_REGISTRI_AltriProventi = "AltriProventi";

        public static readonly string GRP_REGISTRI_CanoniLocazione = "CanoniLocazione";

        public static readonly string GRP_REGISTRI_IvaAcquisti = "IvaAcquisti";

        public static readonly string GRP_REGISTRI_IvaVendite = "IvaVendite";

        public static readonly string GRP_REGISTRI_MateriePrime = "MateriePrime";

        public static readonly string GRP_REGISTRI_PlusvalenzeSopravven = "PlusvalenzeSopravven";

        public static readonly string GRP_REGISTRI_QuoteAmmortamento = "QuoteAmmortamento";

        public static readonly string GRP_REGISTRI_RicaviCaratteristici = "RicaviCaratteristici";

        public static readonly string GRP_REGISTRI_RitenuteSubite = "RitenuteSubite";

        public static readonly string GRP_REGISTRI_SpeseLavoroDipendent = "SpeseLavoroDipendent";
        //LU
        public static readonly string KV_PIVA = "PIVA";
        public static readonly string KV_CF = "CF";
        public static readonly string KV_RAGSOC = "RAGSOC";
        public static readonly string KV_NOME = "NOME";
        public static readonly string KV_DENOMINAZIONE = "DENOMINAZIONE";
        public static readonly string KV_VIA = "VIA";
        public static readonly string KV_CAP = "CAP";
        public static readonly string KV_CITTA = "CITTA";
        public static readonly string KV_PROV = "PROV";
        public static readonly string KV_NUMCIV = "NUMCIV";
        public static readonly string SESSO_M = "M";
        public static readonly string SESSO_F = "F";

        #region Telematici
        /// <summary>
        /// TELEMATICO_POS_START_CODFORNITURA spans positions 16 to 20. That overlaps the 2 to 17
        /// span of TELEMATICO_POS_START_CODICEFISCALE, so the two cannot belong to the same record
        /// layout.
        /// </summary>
        public static readonly int TELEMATICO_POS_START_CODFORNITURA = 16;
        public static readonly int TELEMATICO_LEN_CODFORNITURA = 5;
        public static readonly string TELEMATICO_RECORD_INIZIALE = "A";
        public static readonly string TELEMATICO_RECORD_B = "B";
        /// <summary>
        /// Start positions count from 1. The record type takes position 1, the next field takes 2
        /// to 17 (2 + 16 = 18) and the module number 18 to 25, so each field starts where the
        /// previous one ends. With String.Substring subtract one, for example Substring(1, 16) for
        /// the field at position 2.
        /// </summary>
        public static readonly int TELEMATICO_POS_START_TIPORECORD = 1;
        public static readonly int TELEMATICO_LEN_TIPORECORD = 1;
        public static readonly int TELEMATICO_POS_START_CODICEFISCALE = 2;
        public static readonly int TELEMATICO_LEN_CODICEFISCALE = 16;
        public static readonly int TELEMATICO_POS_START_MODULONUMERO = 18;
        public static readonly int TELEMATICO_LEN_MODULONUMERO = 8;
        public static readonly int TELEMATICO_POS_START_PROGRESSIVOCERTIFICAZIONE = 42;
        public static readonly int TELEMATICO_LEN_PROGRESSIVOCERTIFICAZIONE = 5;
        public static readonly int TELEMATICO_LEN_ASCII = 8;
        public static readonly int TELEMATICO_LEN_CAMPO_NONPOSIZIONALE = 16;
        /// <summary>
        /// The exception identifiers are const ints, so they can be used directly as case labels.
        /// Their values have gaps and do not form a contiguous range that could index an array.
        /// </summary>
        public const int TELEMATICO_ECCEZIONE_NONPOSIZIONALI = 15;
        public const int TELEMATICO_ECCEZIONE_PARENTELA = 19;
        public const int TELEMATICO_ECCEZIONE_DETRAZIONEFAMILIARI = 20;
        public const int TELEMATICO_ECCEZIONE_PERCIPIENTE = 21;
        public const int TELEMATICO_ECCEZIONE_CASELLEBARRATE = 22;
        public const int TELEMATICO_ECCEZIONE_CASSAPREVIDENZIALE = 57;
        public const int TELEMATICO_ECCEZIONE_CASSAPREVFINESERVIZIO = 58;
        public const int TELEMATICO_ECCEZIONE_CODICEAZIENDA_INPDAP = 59;

        public const int TELEMATICO_ECCEZIONE_CONFERMA_IMPORTO = 107;

        public const int TELEMATICO_ECCEZIONE_SPESOMETRO_SPEZZETTAMENTO = 109;
        #endregion

        public static readonly string CONSOLE_PATH_TELEMATICI = "Telematici";
        public static readonly string CONSOLE_PATH_RICEVUTE = "Ricevute";

        public static readonly string OPERZIONE_IMPORTA_PERCIPIENTIANNOPREC = "IMPORTAZIONEANNOPRECEDENTEANAPERCIPIENTI";

        /// <summary>
        /// No two ID_APPLICAZIONE_* values are equal, so each value identifies a single entry. The
        /// list is ordered by name, not by number, so check every entry before choosing a new
        /// value. The number 107 is also used by TELEMATICO_ECCEZIONE_CONFERMA_IMPORTO, which
        /// belongs to a different domain.
        /// </summary>
        public static readonly int ID_APPLICAZIONE_730 = 2;
        public static readonly int ID_APPLICAZIONE_730_4 = 67;
        public static readonly int ID_APPLICAZIONE_770 = 88;
        public static readonly int ID_APPLICAZIONE_770ORD = 7;
        public static readonly int ID_APPLICAZIONE_BILANCIO_EUROPEO = 68;
        public static readonly int ID_APPLICAZIONE_BLACKLIST = 63;
        public static readonly int ID_APPLICAZIONE_COM_BENI_SOCI = 77;
        public static readonly int ID_APPLICAZIONE_CONSOLETELEMATICA = 69;
        public static readonly int ID_APPLICAZIONE_CONTABILITA = 45;
        public static readonly int ID_APPLICAZIONE_CORRISPETTIVI_GIORNALIERI = 111;
        public static readonly int ID_APPLICAZIONE_DATI_FATTURE = 90;
        public static readonly int ID_APPLICAZIONE_DELEGA_ISA = 107;
        public static readonly int ID_APPLICAZIONE_DELEGA_MASSIVA = 25;
        public static readonly int ID_APPLICAZIONE_DICHIARAZIONE_IVA = 8;
        public static readonly int ID_APPLICAZIONE_DICHIARAZIONE_IVABASE = 61;
        public static readonly int ID_APPLICAZIONE_DICHIARAZIONE_IVATRV2 = 91;
        public static readonly int ID_APPLICAZIONE_ENTI_NON_COMMERCIALI = 6;
        public static readonly int ID_APPLICAZIONE_ESTEROMETRO = 106;
        public static readonly int ID_APPLICAZIONE_F24 = 19;
        public static readonly int ID_APPLICAZIONE_INTENTOV2 = 82;
        public static readonly int ID_APPLICAZIONE_INTENTOV3 = 89;
        public static readonly int ID_APPLICAZIONE_INTRA = 21;
        public static readonly int ID_APPLICAZIONE_IRAP = 55;
        public static readonly int ID_APPLICAZIONE_ISA = 18;
        public static readonly int ID_APPLICAZIONE_LIQUIDAZIONE_IVA = 24;
        public static readonly int ID_APPLICAZIONE_PAGHE = 92;
        public static readonly int ID_APPLICAZIONE_PERSONE_FISICHE = 3;
        public static readonly int ID_APPLICAZIONE_SOCIETA_CAPITALI = 5;
        public static readonly int ID_APPLICAZIONE_SOCIETA_PERSONE = 4;
        public static readonly int ID_APPLICAZIONE_SPESE_EDILIZIE_CONDOMINI = 87;
        public static readonly int ID_APPLICAZIONE_SPESE_FUNEBRI = 85;
        public static readonly int ID_APPLICAZIONE_STUDIO = 84;
        public static readonly int ID_APPLICAZIONE_STUDISETTORE = 9;
        public static readonly int ID_APPLICAZIONE_TESSERA_SANITARIA = 83;

        public static readonly int ID_APPLICAZIONE_CONTROLLO_DI_GESTIONE = 108;
        public static readonly int ID_APPLICAZIONE_ANTIR141_PLUS = 56;
        public static readonly int ID_APPLICAZIONE_ANTIRICICLAGGIO = 114;
        //Fattura elettronica - Inizio
        public static readonly int ID_APPLICAZIONE_FATTURAFEENTRY = 96;
        public static readonly int ID_APPLICAZIONE_FATTURAFEBASE = 97;
        public static readonly int ID_APPLICAZIONE_FATTURAFEPRO = 98;
        public static readonly int ID_APPLICAZIONE_FATTURAFEFULL = 103;
        public static readonly int ID_APPLICAZIONE_CONSOLEFEPASSIVOENTRY = 99;
        public static readonly int ID_APPLICAZIONE_CONSOLEFEPASSIVOBASE = 100;
        public static readonly int ID_APPLICAZIONE_CONSOLEFEPASSIVOPRO = 101;
        public static readonly int ID_APPLICAZIONE_CONSOLEFEPASSIVOFULL = 104;
        public static readonly int ID_APPLICAZIONE_COLLEGAMENTOSTUDIOAZIENDA = 102;
        public static readonly int ID_APPLICAZIONE_FATTURAFEFREE = 105;

        //Fattura elettronica - Fine
        public static readonly string ZeroDecimals1 = ",0";
        /// <summary>
        /// These are zero decimal parts written with a comma separator, matching the tail of a
        /// value such as 12,00 formatted in a culture that uses a comma for decimals.
        /// </summary>
        public static readonly string ZeroDecimals2 = ",00";

        /// <summary>
        /// These are the largest values with 4, 7 and 10 digits. 9999999999 exceeds int.MaxValue
        /// (2147483647), so the fields are long.
        /// </summary>
        public static readonly long GB_NumberValueK = 9999L;
        public static readonly long GB_NumberValueM = 9999999L;
        public static readonly long GB_NumberValueG = 9999999999L;

        /// <summary>
        /// GB_Date1899 and GB_MinDate both fall at or before GB_MINDATE_WO_HOUR, so DateEquals
        /// treats them as equal. The obsolete GB_MINDATE carries a time of day, lies after that
        /// bound and is compared exactly. GB_MaxDate and GB_MAXDATE_WO_HOUR differ by almost a day,
        /// so == between them is false.
        /// </summary>
        public static readonly DateTime GB_Date1899 = new DateTime(1899, 12, 30, 00, 00, 00, 00);
        public static readonly DateTime GB_MinDate = new DateTime(1900, 1, 1, 00, 00, 00, 00);
        public static readonly DateTime GB_MaxDate = new DateTime(9999, 12, 31, 23, 59, 59, 999);
        [Obsolete("Usare GB_MinDate")]
        public static readonly DateTime GB_MINDATE = new DateTime(1900, 1, 1, 1, 23, 45, 678);
        [Obsolete("Usare GB_MaxDate")]
        public static readonly DateTime GB_MAXDATE = new DateTime(9999, 12, 31, 23, 59, 59, 999);

        public static readonly DateTime GB_DATE1899_WO_HOUR = new DateTime(1899, 12, 30);
        public static readonly DateTime GB_MINDATE_WO_HOUR = new DateTime(1900, 1, 1);
        public static readonly DateTime GB_MAXDATE_WO_HOUR = new DateTime(9999, 12, 31);

        /// <summary>
        /// If both arguments are at or before GB_MINDATE_WO_HOUR, they count as equal whatever
        /// their exact values, for example default(DateTime) and GB_Date1899. Otherwise
        /// DateTime.Equals compares ticks only, ignoring Kind: two values one millisecond apart, or
        /// on the same day at different times, are not equal.
        /// </summary>
        public static bool DateEquals(DateTime a, DateTime b)
        {
            if (a <= GB_MINDATE_WO_HOUR && b <= GB_MINDATE_WO_HOUR)
                return true;
            else
                return DateTime.Equals(a, b);
        }
        /// <summary>
        /// Returns one hash for every date at or before the minimum, so the result stays consistent
        /// with DateEquals. Use the two together in an equality comparer, for example for
        /// dictionary keys, or two equal minimum dates could land in different buckets.
        /// </summary>
        public static int GetDateHashCode(DateTime a) => a <= GB_MINDATE_WO_HOUR ? GB_MINDATE_WO_HOUR.GetHashCode() : a.GetHashCode();

        public static readonly int INTERMEDIARIO_PF = 1;
        public static readonly int INTERMEDIARIO_PNF = 2;
        public static readonly int INTERMEDIARIO_CAF = 3;

        //GLYPH
        //BALLOT
        public static readonly string BALLOT_BOX = "☐";
        /// <summary>
        /// These glyphs lie outside basic Latin. They render only in fonts that contain them and
        /// need a Unicode-capable encoding when written to files.
        /// </summary>
        public static readonly string CHECKMARK = "✓";
        public static readonly string CHECKMARK_HEAVY = "✔";
        public static readonly string CHECKMARK_W_BOX = "☑";

        /// <summary>
        /// Has ten characters, with slashes where a two-digit day, two-digit month and four-digit
        /// year date puts them, so it fills the same width as a formatted date.
        /// </summary>
        public static readonly string EMPTY_DATE_STRING = "__/__/____";

        public static readonly string HTML_BREAK = "<br>";

        /// <summary>
        /// This is the non-breaking-space entity, so repeated spaces survive HTML whitespace
        /// collapsing. WHITE_SPACE below does not.
        /// </summary>
        public static readonly string HTML_SPACE = "&nbsp;";

        public static readonly string WARNING_SIGN = "⚠";

        public static readonly string WHITE_SPACE = " ";

        public static readonly string XMARK = "✗";
        public static readonly string XMARK_HEAVY = "✘";
        public static readonly string XMARK_W_BOX = "☒";

        public static readonly string REPLACEMENT_CHARACTER = "�";

        public static readonly string Vero = "Vero";
        public static readonly string Falso = "Falso";
        public static readonly string Si = "Sì";
        public static readonly string No = "No";
        public static readonly string PasswordShortcutEasterEggs = "2a0";
    }
}
