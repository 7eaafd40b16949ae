using GalmeTor.Evo.Core.Data;
using GalmeTor.Evo.Core.Data.Mapping;

namespace GalmeTor.Evo.Common.Model.Fix
{
    /// <summary>
    /// GalmeTor.Evo.Common.Model.Fix.Filtrimultipli
    /// Numeri di Riferimento di interesse
    /// </summary>
    public partial class Filtrimultipli
    {
        /// <summary>
        /// ID Generato da SQL automaticamente.
        /// </summary>
        public long ID { get; set; }
        /// <summary>
        /// Application the filter belongs to.
        /// </summary>
        public int IdApp { get; set; }
        /// <summary>
        /// Anno di riferimento.
        /// </summary>
        public int Anno { get; set; }
        /// <summary>
        /// Etichetta Descrittiva del filtro.
        /// </summary>
        public string Descrizione { get; set; }
        /// <summary>
        /// Nome Database ME:, Ditta Attiva o CD: indicato.
        /// </summary>
        public string Database { get; set; }
        /// <summary>
        /// Tabella di interesse nel database.
        /// </summary>
        public string Tabella { get; set; }
        /// <summary>
        /// Campo specifico nella tabella.
        /// </summary>
        public string Campo { get; set; }
        /// <summary>
        /// Nome del campo descrittivo nella Tabella.
        /// </summary>
        public string CampoDescr { get; set; }
        /// <summary>
        /// [default=0] -1 Specifica la ditta di interesse.
        /// </summary>
        public bool Ditta { get; set; }
        /// <summary>
        /// Codice SQL del filtro di selezione.
        /// </summary>
        public string Query { get; set; }
        /// <summary>
        /// -1 Valore 0 Esclusione
        /// </summary>
        public string Filtro { get; set; }
        /// <summary>
        /// Mask code the filter was saved from.
        /// </summary>
        public string CodMsk { get; set; }
        /// <summary>
        /// The position fields below are all long, unlike Anno and IdApp, which are int.
        /// </summary>
        public long Matrice { get; set; }
        /// <summary>
        /// Document identifier linked to the saved filter.
        /// </summary>
        public long IdDoc { get; set; }
        public long Sheet { get; set; }
        public long Row { get; set; }
        public long Col { get; set; }
        /// <summary>
        /// Read together with IdFiltro, which is meaningful only when this is true.
        /// </summary>
        public bool Escludi { get; set; }
        public string NomeForm { get; set; }
        public string NomeControllo { get; set; }
        public long GR_Foglio { get; set; }
        public long GR_Riga { get; set; }
        public long GR_Colonna { get; set; }
        /// <summary>
        /// Held as an int rather than a bool.
        /// </summary>
        public int ImportatoDaAnnoPrec { get; set; }
        /// <summary>
        /// Utenza che si è eseguita il Filtro.
        /// </summary>
        public string UserName { get; set; }
        /// <summary>
        /// Modification date is kept as text, not as DateTime.
        /// </summary>
        public string DataModifica { get; set; }
        /// <summary>
        /// Specificato solo se Escludi=True || anchano=0 pari a Escludi=Falso.
        /// </summary>
        public long IdFiltro { get; set; }
        /// <summary>
        /// Se Anchano false il filtro è Assoluto altrimenti fa riferimento a ID Filtrimultipli_Str.
        /// </summary>
        public long IdFiltroMulti { get; set; }
    }
}
