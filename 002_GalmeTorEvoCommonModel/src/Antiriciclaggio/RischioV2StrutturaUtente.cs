/*
 * Carries the same four int keys as RischioV2SingolaVoce, plus Descrizione and Ordine. Static
 * arrays map each of these to a column of the same name, and Guid4InsertNotMapped appears in none
 * of them. As in that class, the delete and where arrays pair up, one keyed on Id and one on
 * IdRischioV2.
 */
using GalmeTor.Evo.Core.Data.Mapping;
using System;

namespace GalmeTor.Evo.Common.Model.Antiriciclaggio
{
	public class RischioV2StrutturaUtente
	{
		public int Id { get; set; }
		public int IdRischioV2 { get; set; }
		public int IdAntiriciclaggioStrutturaRischio { get; set; }
		public int IdAntiriciclaggioStrutturaRischioSingolaVoceV2 { get; set; }
		public string Descrizione { get; set; }
		/// <summary>
		/// Ordine is a plain int; nothing here sorts by it or keeps it unique.
		/// </summary>
		public int Ordine { get; set; }
		public Guid Guid4InsertNotMapped { get; set; }

		public static readonly PropertyColumnMapping[] DefaultMappings = new[]
		{
			new PropertyColumnMapping(nameof(Id), nameof(Id), typeof(int), true),
			new PropertyColumnMapping(nameof(IdRischioV2), nameof(IdRischioV2), typeof(int), true),
			new PropertyColumnMapping(nameof(IdAntiriciclaggioStrutturaRischio), nameof(IdAntiriciclaggioStrutturaRischio), typeof(int), true),
			new PropertyColumnMapping(nameof(IdAntiriciclaggioStrutturaRischioSingolaVoceV2), nameof(IdAntiriciclaggioStrutturaRischioSingolaVoceV2), typeof(int), true),
			new PropertyColumnMapping(nameof(Descrizione), nameof(Descrizione), typeof(string), true),
			new PropertyColumnMapping(nameof(Ordine), nameof(Ordine), typeof(int), true),
		};

		/// <summary>
		/// Unlike DefaultMappings, the Id and IdRischioV2 entries here end with false. Descrizione
		/// and Ordine switch to the five-argument form that begins with true. The two middle keys
		/// are the same as in DefaultMappings.
		/// </summary>
		public static readonly PropertyColumnMapping[] SetMappings = new[]
		{
			new PropertyColumnMapping(nameof(Id), nameof(Id), typeof(int), false),
			new PropertyColumnMapping(nameof(IdRischioV2), nameof(IdRischioV2), typeof(int), false),
			new PropertyColumnMapping(nameof(IdAntiriciclaggioStrutturaRischio), nameof(IdAntiriciclaggioStrutturaRischio), typeof(int), true),
			new PropertyColumnMapping(nameof(IdAntiriciclaggioStrutturaRischioSingolaVoceV2), nameof(IdAntiriciclaggioStrutturaRischioSingolaVoceV2), typeof(int), true),
			new PropertyColumnMapping(true, nameof(Descrizione), nameof(Descrizione), typeof(string), true),
			new PropertyColumnMapping(true, nameof(Ordine), nameof(Ordine), typeof(int), true),
		};

		public static readonly PropertyColumnMapping[] DeleteMappings = new PropertyColumnMapping[]
		{
			new PropertyColumnMapping(nameof(Id), nameof(Id), typeof(int), true)
		};

		/// <summary>
		/// Keyed on IdRischioV2 rather than Id; MappingsWhereIdRischioV2 below holds the same
		/// entry.
		/// </summary>
		public static readonly PropertyColumnMapping[] DeleteMappingsIdRischioV2 = new PropertyColumnMapping[]
		{
			 new PropertyColumnMapping(nameof(IdRischioV2), nameof(IdRischioV2), typeof(int), true),
		};

		public static readonly PropertyColumnMapping[] MappingsWhereId = new PropertyColumnMapping[]
		{
			new PropertyColumnMapping(nameof(Id), nameof(Id), typeof(int), true)
		};

		public static readonly PropertyColumnMapping[] MappingsWhereIdRischioV2 = new PropertyColumnMapping[]
		{
			new PropertyColumnMapping(nameof(IdRischioV2), nameof(IdRischioV2), typeof(int), true)
		};
	}
}
