/*
 * A cash-balance detail row that adds account, document, customer and progressive text fields, all
 * plain auto-properties, to the inherited BilancioCassa data.
 */
using System;

namespace GalmeTor.Evo.Common.Model.Generiche
{
	using ContDitta;
	using GbUtils;

	[Serializable]
	public class BilancioCassa_DettaglioConto:BilancioCassa
	{

		public string ContoCod { get; set; }
		public string ContoDesc { get; set; }
		public string Data { get; set; }
		public string Desc2 { get; set; }
		public string DescCodCli { get; set; }
		public int IdMovFin { get; set; }
		public int IsNotaCredito { get; set; }
		public string NumeDoc { get; set; }
		public string Progr1 { get; set; }
		public string Progr1Descr { get; set; }
		public string Progr1Padre { get; set; }

	}
}
