namespace GalmeTor.Evo.Common.Utils.FatturaElettronica.FatturaElettronicaTypes
{
    /// <summary>
    /// An attachment read from an electronic invoice body (Allegati), with the number of the
    /// document it came from.
    /// </summary>
    public class AllegatoDocumento
    {
        /// <summary>
        /// The attachment name (NomeAttachment).
        /// </summary>
        public string Descrizione { get; set; }

        /// <summary>
        /// The attachment content (Attachment, decoded from base64).
        /// </summary>
        public byte[] File { get; set; }

        /// <summary>
        /// The attachment format (FormatoAttachment), for example "PDF".
        /// </summary>
        public string MetaDati { get; set; }

        public string NumeroDocumento { get; set; }
    }
}
