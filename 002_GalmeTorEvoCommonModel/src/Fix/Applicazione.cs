using GalmeTor.Evo.Core.Data;
using GalmeTor.Evo.Core.Data.Mapping;

namespace GalmeTor.Evo.Common.Model.Fix
{
    /// <summary>
    /// GalmeTor.Evo.Common.Model.Fix.Applicazione
    /// Concessione delle Permissioni di Accesso alle Applicazioni
    /// </summary>
    public partial class Applicazione
    {
        /// <summary>
        /// boolean 0/-1 default=0
        /// </summary>
        public bool AbilitoKey { get; set; }
        /// <summary>
        /// Anno massimo preselezionabile nelle stampe e funzioni.
        /// </summary>
        public long AnnoMax { get; set; }
        /// <summary>
        /// Anno da considerare per l'uso del colore dell'applicativo per gli stamap QR Code.
        /// </summary>
        public long AnnoMinKey { get; set; }
        /// <summary>
        /// Specifica se l'Applicativo va considerato di tipo Annuale.
        /// </summary>
        public bool Annuale { get; set; }
        /// <summary>
        /// Data di chiusura Applicazione.
        /// </summary>
        public string ApertaAl { get; set; }
        /// <summary>
        /// Data inizio applicazione attiva.
        /// </summary>
        public string ApertaDal { get; set; }
        /// <summary>
        /// Specifica se l'applicazione è attiva.
        /// </summary>
        public bool Attiva { get; set; }
        /// <summary>
        /// Codice numerico dell'applicazione.
        /// </summary>
        public long Cod { get; set; }
        /// <summary>
        /// Codice alfanumerico dell'applicazione.
        /// </summary>
        public string Codice { get; set; }
        /// <summary>
        /// Stored as a double, matching the double type declared in the mapping.
        /// </summary>
        public double Colore { get; set; }
        /// <summary>
        /// Descrizione breve dell'applicativo.
        /// </summary>
        public string DescBreve { get; set; }
        /// <summary>
        /// Descrizione dell'applicativo.
        /// </summary>
        public string Descrizione { get; set; }
        /// <summary>
        /// Integer value mapped to the column of the same name.
        /// </summary>
        public int DichiarazioniComunicazioniModelli { get; set; }
        /// <summary>
        /// Referenced by the ExpPaghe rule, which applies only when Engine is true.
        /// </summary>
        public bool Engine { get; set; }
        /// <summary>
        /// Specifica se l'applicativo deve essere presente nel pannello Gestione Ditta/Gestione Studio/Gestione Ditta Demo -e la relativa icona Expand Paghe 
        /// solo se Engine=Vero
        /// </summary>
        public bool ExpPaghe { get; set; }
        /// <summary>
        /// Se valorizzato visualizza il richiamo da Help a questo URL seguito dal codice della maschera con _
        /// se specificato apre l'Url esterno in un Browser passando il codice dell'applicativo, l'azienda e il Nome del database fisico separati dal carattere #.
        /// </summary>
        public string HelpURL { get; set; }
        /// <summary>
        /// Integer identifier of the application, mapped to the IdApp column.
        /// </summary>
        public int IdApp { get; set; }
        /// <summary>
        /// Id documento collegato speciale sfruttato per le stampe multiple.
        /// </summary>
        public long IdSpeciale { get; set; }
        /// <summary>
        /// Applicativo da controllare per la creazione degli impegni su documenti.
        /// </summary>
        public bool ImpegnoConsegna { get; set; }
        /// <summary>
        /// Abilitazione alla modifica delle Anagrafiche comuni (default) o globale (BLOCCATA).
        /// </summary>
        public bool InAbilControllaAna { get; set; }
        /// <summary>
        /// Abilitazione alla Storicizzazione Sezioni (default) o Storicizzazione globale (BLOCCATA).
        /// </summary>
        public bool InAbilStoricizzaAnno { get; set; }
        /// <summary>
        /// Abilitazione alla Storicizzazione Sezioni (default) o storicizzazione globale del -1 (BLOCCATA).
        /// </summary>
        public bool InAbilStoricizzaAnnoMeno1 { get; set; }
        /// <summary>
        /// [default=0] valorizzato -1 solo per applicativi integrati con la contabilità.
        /// </summary>
        public bool IntegrataCont { get; set; }
        /// <summary>
        /// [default=0] If =-1 NASCOSTA.
        /// </summary>
        public bool Nascosta { get; set; }
        /// <summary>
        /// Nome Database fisico dell'applicativo.
        /// </summary>
        public string NomeDB { get; set; }
        /// <summary>
        /// [default=0] Ordine di Presentazione
        /// </summary>
        public int Ordine { get; set; }
        /// <summary>
        /// [default=0] visualizza finestra raggruppamento documenti in stampa.
        /// </summary>
        public int OrdineStampaMultipla { get; set; }
        /// <summary>
        /// Mapped to the Pag column; may be null.
        /// </summary>
        public string Pag { get; set; }
        /// <summary>
        /// Mapped to the SempreAbil column; a null value is allowed by the mapping.
        /// </summary>
        public bool SempreAbil { get; set; }
        /// <summary>
        /// Se -1 l'applicazione è sempre aperta.
        /// </summary>
        public bool SempreAperta { get; set; }
        /// <summary>
        /// Abilitazione alle Stampe Eccezioni(-1) altrimenti solo ai Controlli(0).
        /// </summary>
        public bool StampaControllo { get; set; }
        /// <summary>
        /// Abilitazione alle Stampe Multiple.
        /// </summary>
        public bool StampaMultipla { get; set; }
        /// <summary>
        /// Se -1 verifica la presenza delle sezioni specifiche per attivare la gestione delle Sezioni Storiche e la variazione della Struttura.
        /// </summary>
        public bool Stor { get; set; }
        /// <summary>
        /// Mapped to the TStor column; a null value is allowed by the mapping.
        /// </summary>
        public bool TStor { get; set; }
        /// <summary>
        /// [default=0] ifwCodDitta=TRUE usa in USE <D:NomeDB>..
        /// </summary>
        public bool WCodDitta { get; set; }

        /// <summary>
        /// Default property mappings for Applicazione
        /// </summary>
        public static readonly PropertyColumnMapping[] DefaultMappings = new PropertyColumnMapping[] {
            new PropertyColumnMapping("AbilitoKey", "AbilitoKey", typeof(bool))
			{CanBeNull = true},
            new PropertyColumnMapping("AnnoMax", "AnnoMax", typeof(long))
			{CanBeNull = true},
            new PropertyColumnMapping("AnnoMinKey", "AnnoMinKey", typeof(long))
			{CanBeNull = true},
            new PropertyColumnMapping("Annuale", "Annuale", typeof(bool))
			{CanBeNull = true},
            new PropertyColumnMapping("ApertaAl", "ApertaAl", typeof(string))
			{CanBeNull = true},
            new PropertyColumnMapping("ApertaDal", "ApertaDal", typeof(string))
			{CanBeNull = true},
            new PropertyColumnMapping("Attiva", "Attiva", typeof(bool))
			{CanBeNull = true},
            new PropertyColumnMapping("Cod", "Cod", typeof(long))
			{CanBeNull = true},
            new PropertyColumnMapping("Codice", "Codice", typeof(string))
			{CanBeNull = true},
            new PropertyColumnMapping("Colore", "Colore", typeof(double))
			{CanBeNull = true},
            new PropertyColumnMapping("DescBreve", "DescBreve", typeof(string))
			{CanBeNull = true},
            new PropertyColumnMapping("Descrizione", "Descrizione", typeof(string))
			{CanBeNull = true},
            new PropertyColumnMapping("DichiarazioniComunicazioniModelli", "DichiarazioniComunicazioniModelli", typeof(int))
			{CanBeNull = true},
            new PropertyColumnMapping("Engine", "Engine", typeof(bool))
			{CanBeNull = true},
            new PropertyColumnMapping("ExpPaghe", "ExpPaghe", typeof(bool))
			{CanBeNull = true},
            new PropertyColumnMapping("HelpURL", "HelpURL", typeof(string))
			{CanBeNull = true},
            new PropertyColumnMapping("IdApp", "IdApp", typeof(int))
			{CanBeNull = true},
            new PropertyColumnMapping("IdSpeciale", "IdSpeciale", typeof(long))
			{CanBeNull = true},
            new PropertyColumnMapping("ImpegnoConsegna", "ImpegnoConsegna", typeof(bool))
			{CanBeNull = true},
            new PropertyColumnMapping("InAbilControllaAna", "InAbilControllaAna", typeof(bool))
			{CanBeNull = true},
            new PropertyColumnMapping("InAbilStoricizzaAnno", "InAbilStoricizzaAnno", typeof(bool))
			{CanBeNull = true},
            new PropertyColumnMapping("InAbilStoricizzaAnnoMeno1", "InAbilStoricizzaAnno-1", typeof(bool))
			{CanBeNull = true},
            new PropertyColumnMapping("IntegrataCont", "IntegrataCont", typeof(bool))
			{CanBeNull = true},
            new PropertyColumnMapping("Nascosta", "Nascosta", typeof(bool))
			{CanBeNull = true},
            new PropertyColumnMapping("NomeDB", "NomeDB", typeof(string))
			{CanBeNull = true},
            new PropertyColumnMapping("Ordine", "Ordine", typeof(int))
			{CanBeNull = true},
            new PropertyColumnMapping("OrdineStampaMultipla", "OrdineStampaMultipla", typeof(int))
			{CanBeNull = true},
            new PropertyColumnMapping("Pag", "Pag", typeof(string))
			{CanBeNull = true},
            new PropertyColumnMapping("SempreAbil", "SempreAbil", typeof(bool))
			{CanBeNull = true},
            new PropertyColumnMapping("SempreAperta", "SempreAperta", typeof(bool))
			{CanBeNull = true},
            new PropertyColumnMapping("StampaControllo", "StampaControllo", typeof(bool))
			{CanBeNull = true},
            new PropertyColumnMapping("StampaMultipla", "StampaMultipla", typeof(bool))
			{CanBeNull = true},
            new PropertyColumnMapping("Stor", "Stor", typeof(bool))
			{CanBeNull = true},
            new PropertyColumnMapping("TStor", "TStor", typeof(bool))
			{CanBeNull = true},
            new PropertyColumnMapping("WCodDitta", "WCodDitta", typeof(bool))
			{CanBeNull = true}};
    }
}
