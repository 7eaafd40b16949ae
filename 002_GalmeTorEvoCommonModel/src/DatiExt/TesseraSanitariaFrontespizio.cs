/*
 * Holds one header row whose fourteen properties map to same-named columns through five static
 * PropertyColumnMapping arrays, each a different subset of the same fields. DefaultMappings lists
 * every column including Id, and MappingsSet lists all of them except Id. MappingsWhere holds only
 * Id. DeleteMappings and MappingsWhereProgressivoInvioAnno both hold the Anno and ProgressivoInvio
 * pair with identical flags.
 */
using System;
using GalmeTor.Evo.Core.Data;
using GalmeTor.Evo.Core.Data.Mapping;


namespace GalmeTor.Evo.Common.Model.DatiExt
{
	public class TesseraSanitariaFrontespizio
	{
		public TesseraSanitariaFrontespizio() {}
		/// <summary>
		/// These four fields back Anno, IntermId, ProgressivoInvio and SoggettoOttico through plain
		/// get and set. They behave like the auto-properties beside them and start at 0.
		/// </summary>
		private int _ProgressivoInvio;
		private int _IntermId;
		private int _SoggettoOttico;
		private int _Anno;

		public int Anno { get { return _Anno; } set { _Anno = value; } }
		public long Id { get; set; }
		public string IntermCodiceFiscale { get; set; }
		public string IntermCognomeNome { get; set; }
		/// <summary>
		/// Kept as a string and mapped with typeof(String), so no date parsing or range check
		/// happens in this class.
		/// </summary>
		public string IntermDataImpegno { get; set; }
		public int IntermId { get { return _IntermId; } set { _IntermId = value; } }
		public string IntermUtenzaLavoro { get; set; }
		public string PinCode { get; set; }
		public string PnfAsl { get; set; }
		public string PnfCodiceFiscaleResponsabile { get; set; }
		public string PnfCodiceRegioneAsl { get; set; }
		public string PnfSsa { get; set; }
		public int ProgressivoInvio { get { return _ProgressivoInvio; } set { _ProgressivoInvio = value; } }
		public int SoggettoOttico { get { return _SoggettoOttico; } set { _SoggettoOttico = value; } }

		public static readonly PropertyColumnMapping[] DefaultMappings = new PropertyColumnMapping[]
		{
			new PropertyColumnMapping("Id", "Id", typeof(Int64), false, true, false),
			new PropertyColumnMapping("Anno", "Anno", typeof(Int32), true, false, false),
			new PropertyColumnMapping("ProgressivoInvio", "ProgressivoInvio", typeof(Int32), true, false, false),
			new PropertyColumnMapping("PinCode", "PinCode", typeof(String), true, false, false),
			new PropertyColumnMapping("PnfAsl", "PnfAsl", typeof(String), true, false, false),
			new PropertyColumnMapping("PnfSsa", "PnfSsa", typeof(String), true, false, false),
			new PropertyColumnMapping("PnfCodiceFiscaleResponsabile", "PnfCodiceFiscaleResponsabile", typeof(String), true, false, false),
			new PropertyColumnMapping("PnfCodiceRegioneAsl", "PnfCodiceRegioneAsl", typeof(String), true, false, false),
			new PropertyColumnMapping("IntermId", "IntermId", typeof(Int32), true, false, false),
			new PropertyColumnMapping("IntermCodiceFiscale", "IntermCodiceFiscale", typeof(String), true, false, false),
			new PropertyColumnMapping("IntermCognomeNome", "IntermCognomeNome", typeof(String), true, false, false),
			new PropertyColumnMapping("IntermDataImpegno", "IntermDataImpegno", typeof(String), true, false, false),
			new PropertyColumnMapping("IntermUtenzaLavoro", "IntermUtenzaLavoro", typeof(String), true, false, false),
			new PropertyColumnMapping("SoggettoOttico", "SoggettoOttico", typeof(Int32), true, false, false)
		};

		/// <summary>
		/// Rows are picked by the Anno and ProgressivoInvio pair, so every row that shares both
		/// values is matched rather than one Id.
		/// </summary>
		public static readonly PropertyColumnMapping[] DeleteMappings = new PropertyColumnMapping[]
		{
			new PropertyColumnMapping("Anno", "Anno", typeof(Int32), true, false, false),
			new PropertyColumnMapping("ProgressivoInvio", "ProgressivoInvio", typeof(Int32), true, false, false)
		};

		/// <summary>
		/// Holds the same columns, order and flags as DefaultMappings minus its first entry, so Id
		/// is the one column of DefaultMappings not listed here.
		/// </summary>
		public static readonly PropertyColumnMapping[] MappingsSet = new PropertyColumnMapping[]
		{
			new PropertyColumnMapping("Anno", "Anno", typeof(Int32), true, false, false),
			new PropertyColumnMapping("ProgressivoInvio", "ProgressivoInvio", typeof(Int32), true, false, false),
			new PropertyColumnMapping("PinCode", "PinCode", typeof(String), true, false, false),
			new PropertyColumnMapping("PnfAsl", "PnfAsl", typeof(String), true, false, false),
			new PropertyColumnMapping("PnfSsa", "PnfSsa", typeof(String), true, false, false),
			new PropertyColumnMapping("PnfCodiceFiscaleResponsabile", "PnfCodiceFiscaleResponsabile", typeof(String), true, false, false),
			new PropertyColumnMapping("PnfCodiceRegioneAsl", "PnfCodiceRegioneAsl", typeof(String), true, false, false),
			new PropertyColumnMapping("IntermId", "IntermId", typeof(Int32), true, false, false),
			new PropertyColumnMapping("IntermCodiceFiscale", "IntermCodiceFiscale", typeof(String), true, false, false),
			new PropertyColumnMapping("IntermCognomeNome", "IntermCognomeNome", typeof(String), true, false, false),
			new PropertyColumnMapping("IntermDataImpegno", "IntermDataImpegno", typeof(String), true, false, false),
			new PropertyColumnMapping("IntermUtenzaLavoro", "IntermUtenzaLavoro", typeof(String), true, false, false),
			new PropertyColumnMapping("SoggettoOttico", "SoggettoOttico", typeof(Int32), true, false, false)
		};

		/// <summary>
		/// Holds the single Id entry, with the same flags it has in DefaultMappings.
		/// </summary>
		public static readonly PropertyColumnMapping[] MappingsWhere = new PropertyColumnMapping[]
		{
			new PropertyColumnMapping("Id", "Id", typeof(Int64), false, true, false)
		};

		/// <summary>
		/// Holds the same two entries, flags and order as DeleteMappings.
		/// </summary>
		public static readonly PropertyColumnMapping[] MappingsWhereProgressivoInvioAnno = new PropertyColumnMapping[]
		{
			new PropertyColumnMapping("Anno", "Anno", typeof(Int32), true, false, false),
			new PropertyColumnMapping("ProgressivoInvio", "ProgressivoInvio", typeof(Int32), true, false, false)
		};

	}
}
