/*
 * Holds one PrimaNota_RegistrazConto row and defines four static PropertyColumnMapping arrays that
 * pair its properties with same-named columns. DefaultMappings and MappingsSet list the same
 * entries in the same order. DeleteMappings and MappingsWhereId hold only Id.
 */
using GalmeTor.Evo.Core.Data.Mapping;

namespace GalmeTor.Evo.Common.Model.DatiAppoggio
{
	public class PrimaNota_RegistrazConto
    {
        public int Id { get; set; }
        public int IdPrimaNota_DatiGenerici { get; set; }
        public string Conto { get; set; }
        public string DescrizioneForzata { get; set; }
        public double Imponibile { get; set; }
        public double Progr1Padre { get; set; }
        public int RA { get; set; }
        public short InvertiSegno { get; set; }


		/// <summary>
		/// Lists InvertiSegno after DescrizioneForzata rather than in property order. Id,
		/// IdPrimaNota_DatiGenerici, Conto and InvertiSegno use the three-argument named form; the
		/// other four use the five-argument form with true first and last.
		/// </summary>
		public static readonly PropertyColumnMapping[] DefaultMappings = new PropertyColumnMapping[] {

            new PropertyColumnMapping(cModelName: "Id",  cDataBaseName: "Id", typeof(int)),
            new PropertyColumnMapping(cModelName: "IdPrimaNota_DatiGenerici",  cDataBaseName: "IdPrimaNota_DatiGenerici", typeof(int)),
			new PropertyColumnMapping(cModelName: "Conto",  cDataBaseName: "Conto", typeof(string)),
		    new PropertyColumnMapping(true, "DescrizioneForzata", "DescrizioneForzata", typeof(string), true),
            new PropertyColumnMapping(cModelName: "InvertiSegno",  cDataBaseName: "InvertiSegno", typeof(short)),
			new PropertyColumnMapping(true, "Imponibile", "Imponibile", typeof(double), true),
            new PropertyColumnMapping(true, "Progr1Padre", "Progr1Padre", typeof(double), true),
            new PropertyColumnMapping(true, "RA", "RA", typeof(int), true),
            };

		/// <summary>
		/// Contains only Id, identical to MappingsWhereId, so a change to the key column must be
		/// made in both.
		/// </summary>
		public static readonly PropertyColumnMapping[] DeleteMappings = new PropertyColumnMapping[] {
            new PropertyColumnMapping(cModelName: "Id",  cDataBaseName: "Id", typeof(int)),
			};
		
		public static readonly PropertyColumnMapping[] MappingsWhereId = new PropertyColumnMapping[] {
            new PropertyColumnMapping(cModelName: "Id", cDataBaseName: "Id", typeof(int)),
            };

        /// <summary>
        /// Matches DefaultMappings entry for entry, including the argument forms, so editing one
        /// without the other makes them diverge.
        /// </summary>
        public static readonly PropertyColumnMapping[] MappingsSet = new PropertyColumnMapping[] {
			new PropertyColumnMapping(cModelName: "Id",  cDataBaseName: "Id", typeof(int)),
            new PropertyColumnMapping(cModelName: "IdPrimaNota_DatiGenerici",  cDataBaseName: "IdPrimaNota_DatiGenerici", typeof(int)),
			new PropertyColumnMapping(cModelName: "Conto",  cDataBaseName: "Conto", typeof(string)),
            new PropertyColumnMapping(true, "DescrizioneForzata", "DescrizioneForzata", typeof(string), true),
            new PropertyColumnMapping(cModelName: "InvertiSegno",  cDataBaseName: "InvertiSegno", typeof(short)),
			new PropertyColumnMapping(true, "Imponibile", "Imponibile", typeof(double), true),
            new PropertyColumnMapping(true, "Progr1Padre", "Progr1Padre", typeof(double), true),
            new PropertyColumnMapping(true, "RA", "RA", typeof(int), true)
			};
    }
}
