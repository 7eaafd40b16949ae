using GalmeTor.Evo.Core.Data;
using GalmeTor.Evo.Core.Data.Mapping;

namespace GalmeTor.Evo.Common.Model.Fix
{
    /// <summary>
    /// GalmeTor.Evo.Common.Model.Fix.Filtrimultipli_Str
    /// Specifiche per i filtri multipli per le ultime funzioni Stampa, Sommatoria e Filtraggio
    /// </summary>
    public partial class Filtrimultipli_Str
    {
        /// <summary>
        /// ID Generato automaticamente da SQL.
        /// </summary>
        public long ID { get; set; }
        /// <summary>
        /// [0=Istanze dalle funzioni AND (o interno), altrimenti OR.]
        /// </summary>
        public long IdFiltro { get; set; }
        /// <summary>
        /// Filtro per la sommatoria scelta.
        /// </summary>
        public string Filtro { get; set; }
        /// <summary>
        /// Anno di emissione del documento.
        /// </summary>
        public int Anno { get; set; }
        /// <summary>
        /// Mapped to the Segno column; may be null.
        /// </summary>
        public string Segno { get; set; }
        /// <summary>
        /// Flag held as a boolean next to the filter row.
        /// </summary>
        public bool NonAggiornare { get; set; }
        /* End of class Filtrimultipli_Str */
    }
}
