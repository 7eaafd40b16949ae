/*
 * Represents one class record with 17 properties, mostly strings plus the ints CP and
 * EscludiSuperAmmto and two flags, and a static DefaultMappings table that names the column and
 * CLR type for each in declaration order. Every entry passes true as the fourth argument, and
 * EscludiSuperAmmto alone also passes true as a fifth.
 */
namespace GalmeTor.Evo.Common.Model.Tab
{
	public class ContClassi
	{
		public string CodClasse { get; set; }
		public string DescrClasse { get; set; }
		public string Immobilizzazione { get; set; }
		public string DescrImmobilizzazione { get; set; }
		public string FondoAmmortamento { get; set; }
		/// <summary>
		/// The property and its column string are both spelled DesrcFondoAmmortamento; changing
		/// either spelling alone would stop the two from matching.
		/// </summary>
		public string DesrcFondoAmmortamento { get; set; }
		public string Ammortamento { get; set; }
		public string DescrAmmortamento { get; set; }
		public int CP { get; set; }
		public string Causale { get; set; }
		public bool ClasseImmobili { get; set; }
		public bool ClasseMacchinari { get; set; }
		public string Plusvalenze { get; set; }
		/// <summary>
		/// IdMinusvalenze, IdPlusvalenze and IdPlusvalRipart are strings despite the Id prefix and
		/// are mapped with typeof(string), so no numeric conversion is applied to them here.
		/// </summary>
		public string IdMinusvalenze { get; set; }
		public string IdPlusvalenze { get; set; }
		public string IdPlusvalRipart { get; set; }
		/// <summary>
		/// An int, not a bool, so it can hold any 32-bit integer, and its mapping entry is the only
		/// one in this table built with the five-argument constructor.
		/// </summary>
		public int EscludiSuperAmmto { get; set; }
		/// <summary>
		/// A trailing comma follows the last entry; C# accepts this in array initializers without
		/// adding an element, so the array still has 17 entries.
		/// </summary>
		public static readonly Core.Data.Mapping.PropertyColumnMapping[] DefaultMappings = new Core.Data.Mapping.PropertyColumnMapping[] {
			new Core.Data.Mapping.PropertyColumnMapping(nameof(ContClassi.CodClasse), @"CodClasse", typeof(string), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(ContClassi.DescrClasse), @"DescrClasse", typeof(string), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(ContClassi.Immobilizzazione), @"Immobilizzazione", typeof(string), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(ContClassi.DescrImmobilizzazione), @"DescrImmobilizzazione", typeof(string), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(ContClassi.FondoAmmortamento), @"FondoAmmortamento", typeof(string), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(ContClassi.DesrcFondoAmmortamento), @"DesrcFondoAmmortamento", typeof(string), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(ContClassi.Ammortamento), @"Ammortamento", typeof(string), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(ContClassi.DescrAmmortamento), @"DescrAmmortamento", typeof(string), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(ContClassi.CP), @"CP", typeof(int), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(ContClassi.Causale), @"Causale", typeof(string), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(ContClassi.ClasseImmobili), @"ClasseImmobili", typeof(bool), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(ContClassi.ClasseMacchinari), @"ClasseMacchinari", typeof(bool), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(ContClassi.Plusvalenze), @"Plusvalenze", typeof(string), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(ContClassi.IdMinusvalenze), @"IdMinusvalenze", typeof(string), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(ContClassi.IdPlusvalenze), @"IdPlusvalenze", typeof(string), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(ContClassi.IdPlusvalRipart), @"IdPlusvalRipart", typeof(string), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(ContClassi.EscludiSuperAmmto), @"EscludiSuperAmmto", typeof(int), true, true),
		};
   }
}
