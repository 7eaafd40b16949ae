/*
 * Holds one row with Anno, ProgressivoInvio, TipoSpesa, FlagTipoSpesa and an Importo amount,
 * linked by IdDocumento. Every property maps to a same-named column through DefaultMappings.
 * DeleteMappings selects rows by Anno and ProgressivoInvio instead of Id.
 */
using System;
using GalmeTor.Evo.Core.Data;
using GalmeTor.Evo.Core.Data.Mapping;


namespace GalmeTor.Evo.Common.Model.DatiExt
{
	[Serializable]
	public class TesseraSanitariaDatiFiscaliVociSpesa
	{
		public TesseraSanitariaDatiFiscaliVociSpesa() {}

		public int Anno { get; set; }
		public string FlagTipoSpesa { get; set; }
		public long Id { get; set; }
		public long IdDocumento { get; set; }
		public double Importo { get; set; }
		public int ProgressivoInvio { get; set; }
		public string TipoSpesa { get; set; }

		public static readonly PropertyColumnMapping[] DefaultMappings = new PropertyColumnMapping[]
		{
			new PropertyColumnMapping("Id", "Id", typeof(Int64), false, true, false),
			new PropertyColumnMapping("IdDocumento", "IdDocumento", typeof(Int64), true, false, false),
			new PropertyColumnMapping("Anno", "Anno", typeof(Int32), true, false, false),
			new PropertyColumnMapping("ProgressivoInvio", "ProgressivoInvio", typeof(Int32), true, false, false),
			new PropertyColumnMapping("TipoSpesa", "TipoSpesa", typeof(String), true, false, false),
			new PropertyColumnMapping("FlagTipoSpesa", "FlagTipoSpesa", typeof(String), true, false, false),
			new PropertyColumnMapping("Importo", "Importo", typeof(Double), true, false, false)
		};

		/// <summary>
		/// Rows are matched on the Anno and ProgressivoInvio pair, so every row sharing both values
		/// is covered, not a single Id.
		/// </summary>
		public static readonly PropertyColumnMapping[] DeleteMappings = new PropertyColumnMapping[]
		{
			new PropertyColumnMapping("Anno", "Anno", typeof(Int32), true, false, false),
			new PropertyColumnMapping("ProgressivoInvio", "ProgressivoInvio", typeof(Int32), true, false, false)
		};
	}
}
