/*
 * Holds four int keys plus a Guid, with static arrays that tie each key to a column of the same
 * name. DefaultMappings and SetMappings list the same four keys; they differ only in the last
 * argument for Id, which is true in one and false in the other. The delete and where arrays come
 * in pairs, one keyed on Id and one on IdRischioV2.
 */
using GalmeTor.Evo.Core.Data.Mapping;
using System;

namespace GalmeTor.Evo.Common.Model.Antiriciclaggio
{
	public class RischioV2SingolaVoce
	{
		public int Id { get; set; }
		public int IdRischioV2 { get; set; }
		public int IdAntiriciclaggioStrutturaRischio { get; set; }
		public int IdAntiriciclaggioStrutturaRischioSingolaVoceV2 { get; set; }
		/// <summary>
		/// Guid4InsertNotMapped appears in none of the mapping arrays, so it is never tied to a
		/// column here.
		/// </summary>
		public Guid Guid4InsertNotMapped { get; set; }


		public static readonly PropertyColumnMapping[] DefaultMappings = new[]
		{
			new PropertyColumnMapping(nameof(Id), nameof(Id), typeof(int), true),
			new PropertyColumnMapping(nameof(IdRischioV2), nameof(IdRischioV2), typeof(int), true),
			new PropertyColumnMapping(nameof(IdAntiriciclaggioStrutturaRischio), nameof(IdAntiriciclaggioStrutturaRischio), typeof(int), true),
			new PropertyColumnMapping(nameof(IdAntiriciclaggioStrutturaRischioSingolaVoceV2), nameof(IdAntiriciclaggioStrutturaRischioSingolaVoceV2), typeof(int), true),
		};

		public static readonly PropertyColumnMapping[] SetMappings = new[]
		{
			new PropertyColumnMapping(nameof(Id), nameof(Id), typeof(int), false),
			new PropertyColumnMapping(nameof(IdRischioV2), nameof(IdRischioV2), typeof(int), true),
			new PropertyColumnMapping(nameof(IdAntiriciclaggioStrutturaRischio), nameof(IdAntiriciclaggioStrutturaRischio), typeof(int), true),
			new PropertyColumnMapping(nameof(IdAntiriciclaggioStrutturaRischioSingolaVoceV2), nameof(IdAntiriciclaggioStrutturaRischioSingolaVoceV2), typeof(int), true),
		};

		public static readonly PropertyColumnMapping[] DeleteMappings = new PropertyColumnMapping[]
		{
			new PropertyColumnMapping(nameof(Id), nameof(Id), typeof(int), true)
		};

		/// <summary>
		/// Same shape as DeleteMappings, but keyed on IdRischioV2 instead of Id;
		/// MappingsWhereIdRischioV2 repeats the same entry.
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
