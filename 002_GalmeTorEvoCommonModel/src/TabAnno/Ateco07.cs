/*
 * Record linking an AtecoFin04 code to an AtecoFin07 code, with description, study codes, year
 * fields, numeric indicators and two groups of Isa-related fields. It carries two mapping arrays:
 * DefaultMappings covers only the first thirteen properties, while DefaultMappingsV1 covers all
 * twenty-four. Which array a loader is given therefore decides whether the Isa fields, the
 * suffix-2 fields and ConteggiaAggiSuRicavi are named at all.
 */
using GalmeTor.Evo.Core.Data.Mapping;
using System;

namespace GalmeTor.Evo.Common.Model.TabAnno
{
	public class Ateco07
	{
		public String AtecoFin04 { get; set; }

		public String AtecoFin07 { get; set; }

		public String Descrizione { get; set; }

		public String Note { get; set; }

		public String CodiceStudio { get; set; }

		public String CodiceStudio2 { get; set; }

		public int AnnoDecorrenza { get; set; }

        /// <summary>
        /// Second year field, mapped as Int32 in both arrays alongside AnnoDecorrenza.
        /// </summary>
        public int AnnoDecorrenza2 { get; set; }

		public String Sperimentale { get; set; }

		public int Rivauto { get; set; }

		public int Ricavi { get; set; }

		public int Redditivita { get; set; }

		public int GruppoDiSettoreForfetari { get; set; }

		// 2019
		public string Isa { get; set; }

		/// <summary>
		/// Int32 in DefaultMappingsV1, while the neighbouring Isa fields are strings.
		/// </summary>
		public int TipoAttivitaComplementari { get; set; }

		public string ImpresaProfessionista { get; set; }

		public string AcquisizioneDatiIsa { get; set; }

		/// <summary>
		/// Thirteen entries ending at GruppoDiSettoreForfetari; the eleven later properties have no
		/// entry here, so code using this array never names their columns.
		/// </summary>
		public static readonly PropertyColumnMapping[] DefaultMappings = new[]
		{
			new PropertyColumnMapping("AtecoFin04", "AtecoFin04", typeof(String), true),
			new PropertyColumnMapping("AtecoFin07", "AtecoFin07", typeof(String), true),
			new PropertyColumnMapping("Descrizione", "Descrizione", typeof(String), true),
			new PropertyColumnMapping("Note", "Note", typeof(String), true),
			new PropertyColumnMapping("CodiceStudio", "CodiceStudio", typeof(String), true),
			new PropertyColumnMapping("CodiceStudio2", "CodiceStudio2", typeof(String), true),
			new PropertyColumnMapping("AnnoDecorrenza", "AnnoDecorrenza", typeof(Int32), true),
            new PropertyColumnMapping("AnnoDecorrenza2", "AnnoDecorrenza2", typeof(Int32), true),
			new PropertyColumnMapping("Sperimentale", "Sperimentale", typeof(String), true),
			new PropertyColumnMapping("Rivauto", "Rivauto", typeof(Int32), true),
			new PropertyColumnMapping("Ricavi", "Ricavi", typeof(Int32), true),
			new PropertyColumnMapping("Redditivita", "Redditivita", typeof(Int32), true),
			new PropertyColumnMapping("GruppoDiSettoreForfetari", "GruppoDiSettoreForfetari", typeof(Int32), true)
		};

		/// <summary>
		/// Repeats the thirteen DefaultMappings entries in the same order and appends eleven more,
		/// giving one entry for every property. A new property needs an entry here, and needs one
		/// in DefaultMappings only if that array should read it too.
		/// </summary>
		public static readonly PropertyColumnMapping[] DefaultMappingsV1 = new[]
		{
			new PropertyColumnMapping("AtecoFin04", "AtecoFin04", typeof(String), true),
			new PropertyColumnMapping("AtecoFin07", "AtecoFin07", typeof(String), true),
			new PropertyColumnMapping("Descrizione", "Descrizione", typeof(String), true),
			new PropertyColumnMapping("Note", "Note", typeof(String), true),
			new PropertyColumnMapping("CodiceStudio", "CodiceStudio", typeof(String), true),
			new PropertyColumnMapping("CodiceStudio2", "CodiceStudio2", typeof(String), true),
			new PropertyColumnMapping("AnnoDecorrenza", "AnnoDecorrenza", typeof(Int32), true),
			new PropertyColumnMapping("AnnoDecorrenza2", "AnnoDecorrenza2", typeof(Int32), true),
			new PropertyColumnMapping("Sperimentale", "Sperimentale", typeof(String), true),
			new PropertyColumnMapping("Rivauto", "Rivauto", typeof(Int32), true),
			new PropertyColumnMapping("Ricavi", "Ricavi", typeof(Int32), true),
			new PropertyColumnMapping("Redditivita", "Redditivita", typeof(Int32), true),
			new PropertyColumnMapping("GruppoDiSettoreForfetari", "GruppoDiSettoreForfetari", typeof(Int32), true),
			//2019
			new PropertyColumnMapping("Isa", "Isa", typeof(String), true),
			new PropertyColumnMapping("TipoAttivitaComplementari", "TipoAttivitaComplementari", typeof(Int32), true),
			new PropertyColumnMapping("ImpresaProfessionista", "ImpresaProfessionista", typeof(String), true),
			new PropertyColumnMapping("AcquisizioneDatiIsa", "AcquisizioneDatiIsa", typeof(String), true),
            //2023
            new PropertyColumnMapping("Isa2", "Isa2", typeof(String), true),
            new PropertyColumnMapping("TipoAttivitaComplementari2", "TipoAttivitaComplementari2", typeof(Int32), true),
            new PropertyColumnMapping("ImpresaProfessionista2", "ImpresaProfessionista2", typeof(String), true),
            new PropertyColumnMapping("AcquisizioneDatiIsa2", "AcquisizioneDatiIsa2", typeof(String), true),
            new PropertyColumnMapping("EslusoDaIsa", "EslusoDaIsa", typeof(Int32), true),
            new PropertyColumnMapping("ConteggiaAggiSuRicavi", "ConteggiaAggiSuRicavi", typeof(Int32), true),
            new PropertyColumnMapping("ConteggiaAggiSuRicavi2", "ConteggiaAggiSuRicavi2", typeof(Int32), true)
        };

        // 2023
        public string Isa2 { get; set; }

        /// <summary>
        /// This second group mirrors Isa, TipoAttivitaComplementari, ImpresaProfessionista and
        /// AcquisizioneDatiIsa with the same types, and only DefaultMappingsV1 names these columns.
        /// </summary>
        public int TipoAttivitaComplementari2 { get; set; }

        public string ImpresaProfessionista2 { get; set; }

        public string AcquisizioneDatiIsa2 { get; set; }

        /// <summary>
        /// The column string in DefaultMappingsV1 is spelled EslusoDaIsa too, so the name must stay
        /// as it is unless both change together.
        /// </summary>
        public int EslusoDaIsa { get; set; }

		/// <summary>
		/// Declared among the second group and mapped only in DefaultMappingsV1, like
		/// ConteggiaAggiSuRicavi2 below; both are Int32 columns.
		/// </summary>
		public int ConteggiaAggiSuRicavi { get; set; }

        public int ConteggiaAggiSuRicavi2 { get; set; }
    }
}
