namespace GalmeTor.Evo.Common.Model.Generiche
{
	/// <summary>
    /// Classe richiesta di verifica partita IVA
    /// </summary>
	public class PartitaIvaOnlineControlRequest
	{
        /// <summary>
        /// CTOR
        /// </summary>        
        public PartitaIvaOnlineControlRequest(string piVa, string paeseMembro, bool controllaSitoUe)
        {
            // Plain holder of the request values; the constructor applies no validation.
            PartitaIva = piVa;
            PaeseMembro = paeseMembro;
            // When false, the check is not expected to query the EU site.
            ControllaSitoUe = controllaSitoUe;
        }

		/// <summary>
		/// Partita IVA
		/// </summary>
		public string PartitaIva { get; set; }

		/// <summary>
		/// Paese Membro
		/// </summary>
		public string PaeseMembro { get; set; }        

		/// <summary>
		/// Indica se controllare come no il sito dell'UE 
		/// </summary>
		public bool ControllaSitoUe { get; set; }
	}
}
