/*
 * Holds one row of five properties, with static arrays that pair each property with a same-named
 * column. DefaultMappings covers all five, and DeleteMappingsId and WhereMappingsId each hold just
 * Id. MappingsSet lists the same five columns but passes different constructor flags.
 */
using GalmeTor.Evo.Core.Data.Mapping;

namespace GalmeTor.Evo.Common.Model.Com
{
	public class AntiriciclaggioStrutturaRischioV2	
	{
		public AntiriciclaggioStrutturaRischioV2() { }
		public int Id { get; set; }
		public int IdAntiriciclaggioStutturaRischio { get; set; }
		public string Descrizione { get; set; }
		public int Ordine { get; set; }
		public int Eliminato { get; set; }


        public static readonly PropertyColumnMapping[] DefaultMappings = new PropertyColumnMapping[]
		{
			 new PropertyColumnMapping("Id", "Id", typeof(int), true)
			,new PropertyColumnMapping("IdAntiriciclaggioStutturaRischio", "IdAntiriciclaggioStutturaRischio", typeof(int), true)
			,new PropertyColumnMapping("Descrizione", "Descrizione", typeof(string), true)
			,new PropertyColumnMapping("Ordine", "Ordine", typeof(int), true)
			,new PropertyColumnMapping("Eliminato", "Eliminato", typeof(int), true)
		};

		public static readonly PropertyColumnMapping[] DeleteMappingsId = new PropertyColumnMapping[]
		{
			new PropertyColumnMapping("Id", "Id", typeof(int), true)
		};

        /// <summary>
        /// This has the same single Id entry as DeleteMappingsId, in a separate array, so a change
        /// to one does not reach the other.
        /// </summary>
        public static readonly PropertyColumnMapping[] WhereMappingsId = new PropertyColumnMapping[]
		{
			 new PropertyColumnMapping("Id", "Id", typeof(int), true)
		};

		/// <summary>
		/// Differs from DefaultMappings only in its flags. Id, IdAntiriciclaggioStutturaRischio and
		/// Descrizione pass false as the last argument. Ordine alone uses the overload with a
		/// leading true, and Ordine and Eliminato keep the trailing true.
		/// </summary>
		public static readonly PropertyColumnMapping[] MappingsSet = new PropertyColumnMapping[]
		{
			 new PropertyColumnMapping("Id", "Id", typeof(int), false)
			,new PropertyColumnMapping("IdAntiriciclaggioStutturaRischio", "IdAntiriciclaggioStutturaRischio", typeof(int), false)
			,new PropertyColumnMapping("Descrizione", "Descrizione", typeof(string), false)
			,new PropertyColumnMapping(true, "Ordine", "Ordine", typeof(int), true)
			,new PropertyColumnMapping("Eliminato", "Eliminato", typeof(int), true)
		};
	}
}
