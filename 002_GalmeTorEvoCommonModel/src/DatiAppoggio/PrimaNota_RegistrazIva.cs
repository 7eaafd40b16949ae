/*
 * Holds one PrimaNota_RegistrazIva row and four static PropertyColumnMapping arrays tying its
 * properties to same-named columns. DefaultMappings and MappingsSet contain identical entries,
 * while DeleteMappings and MappingsWhereId contain only Id.
 */
using GalmeTor.Evo.Core.Data.Mapping;

namespace GalmeTor.Evo.Common.Model.DatiAppoggio
{
    public class PrimaNota_RegistrazIva
    {
        public int Id { get; set; }
        public int IdPrimaNota_DatiGenerici { get; set; }
        public int IdIv { get; set; }
		public double Imponibile { get; set; }
		public double Imposta { get; set; }
		/// <summary>
		/// ForzaImposta is a short, and both of its mapping entries declare typeof(short) to match.
		/// </summary>
		public short ForzaImposta { get; set; }
		public string CodIv { get; set; }
        /// <summary>
        /// PercCompensazione is a string, not a number, and is mapped with typeof(string).
        /// </summary>
        public string PercCompensazione { get; set; }

        /// <summary>
        /// Starts with IdIv before Id, so entry order differs from property order. IdIv, Id, CodIv
        /// and IdPrimaNota_DatiGenerici use the three-argument form; Imponibile, Imposta,
        /// ForzaImposta and PercCompensazione use the five-argument form with true at both ends.
        /// </summary>
        public static readonly PropertyColumnMapping[] DefaultMappings = new PropertyColumnMapping[] {
			new PropertyColumnMapping(cModelName: "IdIv",  cDataBaseName: "IdIv", typeof(int)),
            new PropertyColumnMapping(cModelName: "Id",  cDataBaseName: "Id", typeof(int)),
            new PropertyColumnMapping(cModelName: "CodIv",  cDataBaseName: "CodIv", typeof(string)),
            new PropertyColumnMapping(cModelName: "IdPrimaNota_DatiGenerici",  cDataBaseName: "IdPrimaNota_DatiGenerici", typeof(int)),
            new PropertyColumnMapping(true, "Imponibile", "Imponibile", typeof(double), true),
			new PropertyColumnMapping(true, "Imposta", "Imposta", typeof(double), true),
			new PropertyColumnMapping(true, "ForzaImposta", "ForzaImposta", typeof(short), true),
            new PropertyColumnMapping(true, "PercCompensazione", "PercCompensazione", typeof(string), true),
            };

        /// <summary>
        /// Holds the same single Id entry as MappingsWhereId; a change to the key column belongs in
        /// both.
        /// </summary>
        public static readonly PropertyColumnMapping[] DeleteMappings = new PropertyColumnMapping[] {
            new PropertyColumnMapping(cModelName: "Id",  cDataBaseName: "Id", typeof(int)),
            };

        public static readonly PropertyColumnMapping[] MappingsWhereId = new PropertyColumnMapping[] {
            new PropertyColumnMapping(cModelName: "Id", cDataBaseName: "Id", typeof(int)),
            };

        /// <summary>
        /// Copies DefaultMappings entry for entry, in the same order and argument forms, so the two
        /// must be edited together.
        /// </summary>
        public static readonly PropertyColumnMapping[] MappingsSet = new PropertyColumnMapping[] {
			new PropertyColumnMapping(cModelName: "IdIv",  cDataBaseName: "IdIv", typeof(int)),
            new PropertyColumnMapping(cModelName: "Id",  cDataBaseName: "Id", typeof(int)),
            new PropertyColumnMapping(cModelName: "CodIv",  cDataBaseName: "CodIv", typeof(string)),
            new PropertyColumnMapping(cModelName: "IdPrimaNota_DatiGenerici",  cDataBaseName: "IdPrimaNota_DatiGenerici", typeof(int)),
            new PropertyColumnMapping(true, "Imponibile", "Imponibile", typeof(double), true),
            new PropertyColumnMapping(true, "Imposta", "Imposta", typeof(double), true),
            new PropertyColumnMapping(true, "ForzaImposta", "ForzaImposta", typeof(short), true),
            new PropertyColumnMapping(true, "PercCompensazione", "PercCompensazione", typeof(string), true),
            };
    }
}
