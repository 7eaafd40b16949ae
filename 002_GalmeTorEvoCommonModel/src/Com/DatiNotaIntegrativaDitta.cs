using System;


namespace GalmeTor.Evo.Common.Model.Com
{
    /// <summary>
    /// Classe dei dati di una nota Integrativa di una ditta
    /// </summary>
    public class DatiNotaIntegrativaDitta
    {
        public long Id { get; set; }
        public int Anno { get; set; }
        public int IdApp { get; set; }
        public string CodDitta { get; set; }
        public string UserName { get; set; }
        public DateTime DataUltimaModifica { get; set; }
        public int ModNum { get; set; }
        public string TipoNotaIntegrativa { get; set; }
        public int TipoVisualizzazione { get; set; }
        public int CambiataTipologia { get; set; }
        /// <summary>
        /// A stored value of 0 means false, and any other value, including negative ones, means
        /// true.
        /// </summary>
        public Boolean IsCambiataTipologia
        {
            get { return (CambiataTipologia == 0 ? false : true); }
        }
        public int RicaricaStrutturaAnnoPrecedente { get; set; }
        /// <summary>
        /// Same mapping as IsCambiataTipologia: 0 means false, any other value means true.
        /// </summary>
        public Boolean IsRicaricaStrutturaAnnoPrecedente
        {
            get { return (RicaricaStrutturaAnnoPrecedente == 0 ? false : true); }
        }

        /// <summary>
        /// Verifica se la nota è una nota valida, ovvero "salvabile" su DB: è valida quando la chiave primaria è diversa da zero
        /// </summary>
        /// <returns></returns>
        public Boolean IsValid()
        {
            // Only the key is checked. The note counts as valid as soon as Id is non-zero,
            // whatever the other fields hold. A default-constructed instance, with Id 0, is never
            // valid.
            return Id != 0;
        }

    }
}
