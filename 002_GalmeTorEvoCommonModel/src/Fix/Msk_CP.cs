using GalmeTor.Evo.Core.Data;
using GalmeTor.Evo.Core.Data.Mapping;

namespace GalmeTor.Evo.Common.Model.Fix
{
    /// <summary>
    /// GalmeTor.Evo.Common.Model.Fix.Msk_CP
    /// Scomposizione dei Bottoni di Richiamo nelle maschere.
    /// </summary>
    public partial class Msk_CP
    {
        /// <summary>
        /// Attivazione.
        /// </summary>
        public bool Abilitata { get; set; }
        /// <summary>
        /// Anno di riferimento per la stampa. Se = 0 preleva l'anno attivo corrente.
        /// </summary>
        public int Anno { get; set; }
        /// <summary>
        /// Codice o Id di Riferimento: Sottoprogramma, Report, Stampa, Funzione
        /// </summary>
        public string Codice { get; set; }
        /// <summary>
        /// (visual) Campo Popolato nel quale viene visualizzato il nome del documento collegato.
        /// </summary>
        public string CP { get; set; }
        /// <summary>
        /// Descrizione del richiamo in Maschera.
        /// </summary>
        public string Descrizione { get; set; }
        /// <summary>
        /// Nome dell'immagine di sfondo del tool strip item.
        /// </summary>
        public string Icona { get; set; }
        /// <summary>
        /// Id del Riferimento che sarà aperto dall Msk_CP.
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// Applicativo al quale il documento appartiene.
        /// </summary>
        public int IdApp { get; set; }
        /// <summary>
        /// Mapped to the IdDocPadre column like the other fields.
        /// </summary>
        public int IdDocPadre { get; set; }
        /// <summary>
        /// Attivazione interno/esterno Studio o Ditta.
        /// </summary>
        public bool Int { get; set; }
        /// <summary>
        /// Ordine di visualizzazione del richiamo.
        /// </summary>
        public int Ordine { get; set; }
        /// <summary>
        /// Mapped to the Parametri column; may be null.
        /// </summary>
        public string Parametri { get; set; }
        /// <summary>
        /// Mapped to the Sep column; a null value is allowed by the mapping.
        /// </summary>
        public bool Sep { get; set; }
        /// <summary>
        /// Mapped to the SezPadre column; may be null.
        /// </summary>
        public string SezPadre { get; set; }
        /// <summary>
        /// Mapped to the SoloTesto column; a null value is allowed by the mapping.
        /// </summary>
        public bool SoloTesto { get; set; }
        /// <summary>
        /// Tipo del richiamo 0 Stampa 1 Funzione 2 Sottomaschera 3 Stampa Key.
        /// </summary>
        public byte Tipo { get; set; }
        /// <summary>
        /// ToolTip associato al richiamo.
        /// </summary>
        public string ToolTip { get; set; }
        /// <summary>
        /// Default property mappings for Msk_CP
        /// </summary>
        public static readonly PropertyColumnMapping[] DefaultMappings = new PropertyColumnMapping[] {
            new PropertyColumnMapping("Abilitata", "Abilitata", typeof(bool))
			{CanBeNull = true},
            new PropertyColumnMapping("Anno", "Anno", typeof(int))
			{CanBeNull = true},
            new PropertyColumnMapping("Codice", "Codice", typeof(string))
			{CanBeNull = true},
            new PropertyColumnMapping("CP", "CP", typeof(string))
			{CanBeNull = true},
            new PropertyColumnMapping("Descrizione", "Descrizione", typeof(string))
			{CanBeNull = true},
            new PropertyColumnMapping("Icona", "Icona", typeof(string))
			{CanBeNull = true},
            new PropertyColumnMapping("Id", "Id", typeof(int))
			{CanBeNull = true},
            new PropertyColumnMapping("IdApp", "IdApp", typeof(int))
			{CanBeNull = true},
            new PropertyColumnMapping("IdDocPadre", "IdDocPadre", typeof(int))
			{CanBeNull = true},
            new PropertyColumnMapping("Int", "Int", typeof(bool))
			{CanBeNull = true},
            new PropertyColumnMapping("Ordine", "Ordine", typeof(int))
			{CanBeNull = true},
            new PropertyColumnMapping("Parametri", "Parametri", typeof(string))
			{CanBeNull = true},
            new PropertyColumnMapping("Sep", "Sep", typeof(bool))
			{CanBeNull = true},
            new PropertyColumnMapping("SezPadre", "SezPadre", typeof(string))
			{CanBeNull = true},
            new PropertyColumnMapping("SoloTesto", "SoloTesto", typeof(bool))
			{CanBeNull = true},
            new PropertyColumnMapping("Tipo", "Tipo", typeof(byte))
			{CanBeNull = true},
            new PropertyColumnMapping("ToolTip", "ToolTip", typeof(string))
			{CanBeNull = true}};
        /// <summary>
        /// Insert property mappings for Msk_CP
        /// </summary>
        public static readonly PropertyColumnMapping[] InsertMappings = new PropertyColumnMapping[] {
            new PropertyColumnMapping("Abilitata", "Abilitata", typeof(bool))
			{CanBeNull = true},
            new PropertyColumnMapping("Anno", "Anno", typeof(int))
			{CanBeNull = true},
            new PropertyColumnMapping("Codice", "Codice", typeof(string))
			{CanBeNull = true},
            new PropertyColumnMapping("CP", "CP", typeof(string))
			{CanBeNull = true},
            new PropertyColumnMapping("Descrizione", "Descrizione", typeof(string))
			{CanBeNull = true},
            new PropertyColumnMapping("Icona", "Icona", typeof(string))
			{CanBeNull = true},
            new PropertyColumnMapping("Id", "Id", typeof(int))
			{CanBeNull = true},
            new PropertyColumnMapping("IdApp", "IdApp", typeof(int))
			{CanBeNull = true},
            new PropertyColumnMapping("IdDocPadre", "IdDocPadre", typeof(int))
			{CanBeNull = true},
            new PropertyColumnMapping("Int", "Int", typeof(bool))
			{CanBeNull = true},
            new PropertyColumnMapping("Ordine", "Ordine", typeof(int))
			{CanBeNull = true},
            new PropertyColumnMapping("Parametri", "Parametri", typeof(string))
			{CanBeNull = true},
            new PropertyColumnMapping("Sep", "Sep", typeof(bool))
			{CanBeNull = true},
            new PropertyColumnMapping("SezPadre", "SezPadre", typeof(string))
			{CanBeNull = true},
            new PropertyColumnMapping("SoloTesto", "SoloTesto", typeof(bool))
			{CanBeNull = true},
            new PropertyColumnMapping("Tipo", "Tipo", typeof(byte))
			{CanBeNull = true},
            new PropertyColumnMapping("ToolTip", "ToolTip", typeof(string))
			{CanBeNull = true}};
        /// <summary>
        /// Delete property mappings for Msk_CP
        /// </summary>
        public static readonly PropertyColumnMapping[] DeleteMappings = new PropertyColumnMapping[] {
};
        /* End of class Msk_CP */
    }
}
