namespace GalmeTor.Evo.Common.Model.Generiche
{
	/// <summary>
	/// Eccezione per paese membro non appartenente all'UE
	/// </summary>
	public class GbPartitaIvaExtraUeException : System.Exception
	{
		/// <summary>
		/// CTOR
		/// </summary>
		public GbPartitaIvaExtraUeException() : base("Il paese membro passato non fa parte dell'UE")
		{
		}
	}
}
