/*
 * Describes one place record with 26 properties, mostly strings plus a few ints, flags and two
 * dates, and a static DefaultMappings table that gives each property's column name and CLR type in
 * declaration order. CodRegione, Pr and CodCat are built with the three-argument constructor, and
 * every other entry passes true as a fourth argument, so a new entry has to pick one of the two
 * forms on purpose.
 */
namespace GalmeTor.Evo.Common.Model.Tab
{
	public class ComuniItaliani
	{
		public string CodiceStato { get; set; }
		/// <summary>
		/// CodRegione and CodRipartizioneGeografica are ints, while CodProvincia,
		/// CodCittaMetropolitana, ISTAT and CAP are strings; only the string ones keep leading
		/// zeros, since text such as 007 read into an int becomes 7.
		/// </summary>
		public int CodRegione { get; set; }
		public string Regione { get; set; }
		public string Provincia { get; set; }
		public string Pr { get; set; }
		public string Citta { get; set; }
		public string CodCat { get; set; }
		public string CAP { get; set; }
		public string ISTAT { get; set; }
		public string CodTariffe { get; set; }
		public string CodCittaMetropolitana { get; set; }
		public string CodProvincia { get; set; }
		public int CodRipartizioneGeografica { get; set; }
		/// <summary>
		/// Estinto and Variato are separate flags, and both can be true at once because nothing
		/// here links them.
		/// </summary>
		public bool Estinto { get; set; }
		public bool Variato { get; set; }
		/// <summary>
		/// DataDal and DataAl are non-nullable DateTime values, so an unset one holds
		/// DateTime.MinValue rather than null, and the class does not require DataDal to come
		/// before DataAl.
		/// </summary>
		public System.DateTime DataDal { get; set; }
		public System.DateTime DataAl { get; set; }
		public string Note { get; set; }
		public string SiglaStato { get; set; }
		public bool UE { get; set; }
		public string StrutturaPIva { get; set; }
		/// <summary>
		/// The three DM_ properties are strings whose names are used unchanged as their column
		/// names.
		/// </summary>
		public string DM_451999 { get; set; }
		public string DM_21112001 { get; set; }
		public string DM_2312002 { get; set; }
		public string Limitazioni { get; set; }
		public bool BlackList { get; set; }

		/// <summary>
		/// Static readonly fixes the array reference but not its elements. Renaming a property
		/// changes the nameof argument yet leaves the column string as it is, so the property keeps
		/// binding to the old column name until that string is edited too.
		/// </summary>
		public static readonly Core.Data.Mapping.PropertyColumnMapping[] DefaultMappings = new Core.Data.Mapping.PropertyColumnMapping[] {
			new Core.Data.Mapping.PropertyColumnMapping(nameof(ComuniItaliani.CodiceStato), @"CodiceStato", typeof(string), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(ComuniItaliani.CodRegione), @"CodRegione", typeof(int)),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(ComuniItaliani.Regione), @"Regione", typeof(string), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(ComuniItaliani.Provincia), @"Provincia", typeof(string), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(ComuniItaliani.Pr), @"Pr", typeof(string)),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(ComuniItaliani.Citta), @"Citta", typeof(string), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(ComuniItaliani.CodCat), @"CodCat", typeof(string)),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(ComuniItaliani.CAP), @"CAP", typeof(string), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(ComuniItaliani.ISTAT), @"ISTAT", typeof(string), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(ComuniItaliani.CodTariffe), @"CodTariffe", typeof(string), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(ComuniItaliani.CodCittaMetropolitana), @"CodCittaMetropolitana", typeof(string), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(ComuniItaliani.CodProvincia), @"CodProvincia", typeof(string), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(ComuniItaliani.CodRipartizioneGeografica), @"CodRipartizioneGeografica", typeof(int), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(ComuniItaliani.Estinto), @"Estinto", typeof(bool), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(ComuniItaliani.Variato), @"Variato", typeof(bool), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(ComuniItaliani.DataDal), @"DataDal", typeof(System.DateTime), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(ComuniItaliani.DataAl), @"DataAl", typeof(System.DateTime), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(ComuniItaliani.Note), @"Note", typeof(string), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(ComuniItaliani.SiglaStato), @"SiglaStato", typeof(string), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(ComuniItaliani.UE), @"UE", typeof(bool), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(ComuniItaliani.StrutturaPIva), @"StrutturaPIva", typeof(string), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(ComuniItaliani.DM_451999), @"DM_451999", typeof(string), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(ComuniItaliani.DM_21112001), @"DM_21112001", typeof(string), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(ComuniItaliani.DM_2312002), @"DM_2312002", typeof(string), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(ComuniItaliani.Limitazioni), @"Limitazioni", typeof(string), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(ComuniItaliani.BlackList), @"BlackList", typeof(bool), true)
		};
   }
}
