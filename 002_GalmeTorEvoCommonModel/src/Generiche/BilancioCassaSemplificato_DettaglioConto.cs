/*
 * One row of the per-registration breakdown built by BilancioCassaSemplificato. It holds accrual,
 * cash and prior-year amounts, plus the inherited movement fields that carry the fiscal columns.
 */
using System;

namespace GalmeTor.Evo.Common.Model.Generiche
{
	using GalmeTor.Evo.Common.Model.ContDitta;
	[Serializable]
	public class BilancioCassaSemplificato_DettaglioConto : MovimentazioneFinanziariaContoSemplificata
	{
		private DateTime _data;

		public DateTime Data
		{
			get
			{
				// Any date before 1900-01-01, including an unset DateTime, is raised to that date
				// when read.
				if (_data < Convert.ToDateTime("01/01/1900")) _data = Convert.ToDateTime("01/01/1900").Date;
				return _data;
			}
			set { _data = value; }
		}
		public string ContoDescrizione { get; set; }
		public string NumDoc { get; set; }
		public string PrimaNotaDesc { get; set; }
		public string Progr1 { get; set; }
		public string Progr1Descr { get; set; }
		public double ImportoCompetenza { get; set; }
		public double ImportoCassa { get; set; }
		public double ImportoIncPagAnniPrec { get; set; }
		public double ImportoIncPagAnniPrecDaDocumenti { get; set; }
		/// <summary>
		/// The same formula as the owner's total, applied to this row; for example 200 - 150 + 0 -
		/// 10 = 40.
		/// </summary>
		public double ImpIncassPag_AnnoCorr
		{
			get { return Math.Round(Convert.ToDouble(ImportoCompetenza - ImportoCassa + ImportoIncPagAnniPrecDaDocumenti - ImportoIncPagAnniPrec), 2); }
		}
		public long IdCo { get; set; }
	}
}
