/*
 * Record linking an AtecoFin93 code to an AtecoFin04 code, with description, notes, two study
 * codes and year fields; the AtecoFin04 column also appears in Ateco07, which links it on to
 * AtecoFin07.
 */
using GalmeTor.Evo.Core.Data.Mapping;
using System;

namespace GalmeTor.Evo.Common.Model.TabAnno
{
	public class Ateco04
	{
		public String AtecoFin93 { get; set; }

		public String AtecoFin04 { get; set; }

		public String Descrizione { get; set; }

		public String Note { get; set; }

		public String CodiceStudio { get; set; }

		public String CodiceStudio2 { get; set; }

		public int AnnoDecorrenza { get; set; }

		public String Sperimentale { get; set; }

		public int Rivauto { get; set; }

		/// <summary>
		/// Nine entries, one per property with identical names, all flagged true; AnnoDecorrenza
		/// and Rivauto are Int32 and the rest are strings.
		/// </summary>
		public static readonly PropertyColumnMapping[] DefaultMappings = new[]
		{
			new PropertyColumnMapping("AtecoFin93", "AtecoFin93", typeof(String), true),
			new PropertyColumnMapping("AtecoFin04", "AtecoFin04", typeof(String), true),
			new PropertyColumnMapping("Descrizione", "Descrizione", typeof(String), true),
			new PropertyColumnMapping("Note", "Note", typeof(String), true),
			new PropertyColumnMapping("CodiceStudio", "CodiceStudio", typeof(String), true),
			new PropertyColumnMapping("CodiceStudio2", "CodiceStudio2", typeof(String), true),
			new PropertyColumnMapping("AnnoDecorrenza", "AnnoDecorrenza", typeof(Int32), true),
			new PropertyColumnMapping("Sperimentale", "Sperimentale", typeof(String), true),
			new PropertyColumnMapping("Rivauto", "Rivauto", typeof(Int32), true),
		};
	}
}
