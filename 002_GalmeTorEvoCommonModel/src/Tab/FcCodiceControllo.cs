/*
 * Holds one record made of string Codice and Descrizione, ten int properties and a string
 * VersioneXsd. DefaultMappings lists all thirteen in declaration order, each with a same-named
 * column and matching type, and each entry passes true as the fourth argument.
 */
namespace GalmeTor.Evo.Common.Model.Tab
{
	public class FcCodiceControllo
	{
		public string Codice { get; set; }
		public string Descrizione { get; set; }
		/// <summary>
		/// The Emesse and Ricevute groups mirror each other, each with a base value and CliFor,
		/// Ditta and Fattura variants; adding a property to one group does not add one to the
		/// other.
		/// </summary>
		public int Emesse { get; set; }
		public int EmesseCliFor { get; set; }
		public int EmesseDitta { get; set; }
		public int EmesseFattura { get; set; }
		public int Ricevute { get; set; }
		public int RicevuteCliFor { get; set; }
		public int RicevuteDitta { get; set; }
		public int RicevuteFattura { get; set; }
		/// <summary>
		/// FatturaDettaglio and FileXml are ints rather than bools, so values other than 0 and 1
		/// can be stored, and they are mapped as typeof(int).
		/// </summary>
		public int FatturaDettaglio { get; set; }
		public int FileXml { get; set; }
		/// <summary>
		/// Free text with no format checked in this class.
		/// </summary>
		public string VersioneXsd { get; set; }

		public static readonly Core.Data.Mapping.PropertyColumnMapping[] DefaultMappings = new Core.Data.Mapping.PropertyColumnMapping[] {
			new Core.Data.Mapping.PropertyColumnMapping(nameof(FcCodiceControllo.Codice), @"Codice", typeof(string), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(FcCodiceControllo.Descrizione), @"Descrizione", typeof(string), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(FcCodiceControllo.Emesse), @"Emesse", typeof(int), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(FcCodiceControllo.EmesseCliFor), @"EmesseCliFor", typeof(int), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(FcCodiceControllo.EmesseDitta), @"EmesseDitta", typeof(int), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(FcCodiceControllo.EmesseFattura), @"EmesseFattura", typeof(int), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(FcCodiceControllo.Ricevute), @"Ricevute", typeof(int), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(FcCodiceControllo.RicevuteCliFor), @"RicevuteCliFor", typeof(int), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(FcCodiceControllo.RicevuteDitta), @"RicevuteDitta", typeof(int), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(FcCodiceControllo.RicevuteFattura), @"RicevuteFattura", typeof(int), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(FcCodiceControllo.FatturaDettaglio), @"FatturaDettaglio", typeof(int), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(FcCodiceControllo.FileXml), @"FileXml", typeof(int), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(FcCodiceControllo.VersioneXsd), @"VersioneXsd", typeof(string), true)
		};
   }
}
