using GalmeTor.Evo.Core.Data;
using GalmeTor.Evo.Core.Data.Mapping;

namespace GalmeTor.Evo.Common.Model.Fix
{
    /// <summary>
    /// GalmeTor.Evo.Common.Model.Fix.Est
    /// Parametri di Costruzione dei Documenti
    /// </summary>
    public partial class Est
    {
        /// <summary>
        /// Row identifier; this class declares no column mappings of its own.
        /// </summary>
        public long ID { get; set; }
        /// <summary>
        /// Anno di Competenza dei controlli
        /// </summary>
        public int Anno { get; set; }
        /// <summary>
        /// Id dell'applicazione di competenza
        /// </summary>
        public int IdApp { get; set; }
        /// <summary>
        /// Codice del documento di origine
        /// </summary>
        public string CodMsk { get; set; }
        /// <summary>
        /// Matrice da richiamare all'apertura per l'apertura del collegato
        /// </summary>
        public int Matrice { get; set; }
        /// <summary>
        /// Id dell'applicazione del documento da aprire
        /// </summary>
        public int IdAppDest { get; set; }
        /// <summary>
        /// Codice del documento da aprire
        /// </summary>
        public string CodMskDest { get; set; }
        /// <summary>
        /// Matrice da richiamare in apertura del collegamento
        /// </summary>
        public int MatriceDest { get; set; }
        /// <summary>
        /// Espressione da emulare per passare il dato contenuto nel campo evidenziato del documento di origine
        /// </summary>
        public string Funzione { get; set; }
        /// <summary>
        /// Formula per la restituzione del risultato da inserire nel campo del documento da aprire
        /// </summary>
        public string Formula { get; set; }
    }
}
