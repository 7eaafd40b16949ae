namespace GalmeTor.Evo.Common.Model.Generiche
{
	/// <summary>
	/// Mail
	/// </summary>
	public class Mail
	{
        /// <summary>
        /// Display name of the recipient; the address goes in IndirizzoMailDestinatario.
        /// </summary>
        public string Destinatario { get; set; }
		/// <summary>
		/// Destinatario
		/// </summary>
		public string IndirizzoMailDestinatario { get; set; }
		/// <summary>
		/// Oggetto
		/// </summary>
		public string Oggetto { get; set; }
		/// <summary>
		/// Testo
		/// </summary>
		public string Testo { get; set; }
	}
}
