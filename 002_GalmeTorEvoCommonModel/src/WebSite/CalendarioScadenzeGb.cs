/*
 * Holds dated entries with short and long descriptions, a Url and an int UserCreazione, with no
 * mapping array or logic.
 */
using System;

namespace GalmeTor.Evo.Common.Model.WebSite
{
	/// <summary>
	/// Classe dell'entità CalendarioScadenzeGb
	/// </summary>
	public class CalendarioScadenzeGb
	{

		#region Properties
		/// <summary>
		/// All four dates are non-nullable DateTime values, so an unset date reads as
		/// DateTime.MinValue.
		/// </summary>
		public System.DateTime DataCreazione { get; set; }
		public System.DateTime DataEvento { get; set; }
		public System.DateTime DataFineEvento { get; set; }
		public System.DateTime DataInizioEvento { get; set; }
		public string DescrizioneBreve { get; set; }
		public string DescrizioneLunga { get; set; }
		public int Id { get; set; }
		public int IdApp { get; set; }
		public string Url { get; set; }
		public int UserCreazione { get; set; }
		#endregion

	}
}
