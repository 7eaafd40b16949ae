/*
 * Carries one record as 74 settable properties, with a static DefaultMappings table that gives,
 * for each property in declaration order, the column of the same spelling and the CLR type to use.
 * Every entry passes true as the fourth constructor argument. The class has no logic: values pass
 * only through the auto-properties, so an unset string stays null, an unset number stays zero and
 * an unset flag stays false. Adding a column means adding both a property and a mapping entry,
 * because nothing ties the two lists together at compile time.
 */
namespace GalmeTor.Evo.Common.Model.Tab
{
	/// <summary>
	/// Properties and mapping entries follow the same name-sorted order, so comparing the two lists
	/// side by side shows at once a property that lacks an entry or an entry that lacks a property.
	/// </summary>
	public class Cod_Trib
	{
		public bool Abilita { get; set; }
		public bool AbilitaColonneICI_IMU { get; set; }
		/// <summary>
		/// AltriEntiPosizione and AltriEntiSede are shorts, so each value must fit between -32768
		/// and 32767, and their mapping entries declare typeof(short) to match.
		/// </summary>
		public short AltriEntiPosizione { get; set; }
		public short AltriEntiSede { get; set; }
		public bool Annofisso { get; set; }
		public string Campo2 { get; set; }
		public string CFM_Credito { get; set; }
		public string CFM_Debito { get; set; }
		/// <summary>
		/// CodAtto, CodAttoFacoltativo, CodiceIdentificativo and CodUfficio are bools even though
		/// their names begin like the string code fields around them, and they are mapped as
		/// typeof(bool).
		/// </summary>
		public bool CodAtto { get; set; }
		public bool CodAttoFacoltativo { get; set; }
		public string CodColl { get; set; }
		public bool CodiceIdentificativo { get; set; }
		public string CodInt { get; set; }
		/// <summary>
		/// CodPC_Avere, CodPC_Avere2 and CodPC_Dare are free strings; this class sets no format,
		/// length or relation between them.
		/// </summary>
		public string CodPC_Avere { get; set; }
		public string CodPC_Avere2 { get; set; }
		public string CodPC_Dare { get; set; }
		public string CodSanz { get; set; }
		public string CodTrib { get; set; }
		public string CodTribCompVerticale { get; set; }
		public string CodTribSeRateizzato { get; set; }
		public bool CodUfficio { get; set; }
		public bool Compensabile { get; set; }
		public bool CompVerticale { get; set; }
		public bool Concessionario { get; set; }
		/// <summary>
		/// Held and mapped as a string, not a DateTime, so the column's text passes through
		/// unparsed, and an empty or oddly formatted value reaches callers exactly as stored.
		/// </summary>
		public string DataSoppressioneSostituzione { get; set; }
		public string DescBreve { get; set; }
		public string Descrizione { get; set; }
		public bool DetrazioneAbitazione { get; set; }
		public string Exp_770 { get; set; }
		public bool ExpUNICO { get; set; }
		/// <summary>
		/// FormatoMatricola, like the other short properties here, must fit between -32768 and
		/// 32767, while Id_Cod beside it is an int with the full 32-bit range.
		/// </summary>
		public short FormatoMatricola { get; set; }
		public int Id_Cod { get; set; }
		public short IdTipoReg { get; set; }
		public bool InserimentoCreditoSingolo { get; set; }
		public bool IntRavvSeparati { get; set; }
		/// <summary>
		/// MaxRate and Rate are independent shorts; the class does not keep Rate at or below
		/// MaxRate.
		/// </summary>
		public short MaxRate { get; set; }
		/// <summary>
		/// Twelve independent flags, Mese_1 to Mese_12, are declared and mapped in name order, not
		/// numeric order, so Mese_10, Mese_11 and Mese_12 sit between Mese_1 and Mese_2. A position
		/// in the list therefore does not match the number in the name: for example, Mese_2 is the
		/// fifth of the twelve and Mese_9 is the last.
		/// </summary>
		public bool Mese_1 { get; set; }
		public bool Mese_10 { get; set; }
		public bool Mese_11 { get; set; }
		public bool Mese_12 { get; set; }
		public bool Mese_2 { get; set; }
		public bool Mese_3 { get; set; }
		public bool Mese_4 { get; set; }
		public bool Mese_5 { get; set; }
		public bool Mese_6 { get; set; }
		public bool Mese_7 { get; set; }
		public bool Mese_8 { get; set; }
		public bool Mese_9 { get; set; }
		public bool MeseAccise { get; set; }
		public short MesiSpostamento { get; set; }
		/// <summary>
		/// A double, so amounts are held in binary floating point: a value such as 0.1 is stored as
		/// the nearest binary fraction, and an exact equality test against a decimal literal can
		/// fail.
		/// </summary>
		public double Minimale { get; set; }
		public int ModalitaUtilizzo { get; set; }
		public string Note { get; set; }
		/// <summary>
		/// PerDa is an int while Periodo and PeriodoA are shorts; the typeof arguments in
		/// DefaultMappings follow the same split, so changing one of these property types also
		/// means editing its mapping entry.
		/// </summary>
		public int PerDa { get; set; }
		public short Periodo { get; set; }
		public short PeriodoA { get; set; }
		public bool PrevedeCre { get; set; }
		public bool PrevedeDeb { get; set; }
		public bool Provincia { get; set; }
		public short Rate { get; set; }
		public string Ravv_CodInt { get; set; }
		public int Ravv15 { get; set; }
		/// <summary>
		/// A byte, so only 0 to 255 fit, and its mapping declares typeof(byte) to match.
		/// </summary>
		public byte RisUpd { get; set; }
		public short Sezione { get; set; }
		/// <summary>
		/// Soppresso and Sostituito are independent flags; nothing in the class ties them to each
		/// other or to the text in DataSoppressioneSostituzione.
		/// </summary>
		public bool Soppresso { get; set; }
		public bool Sostituito { get; set; }
		public short SpMesePagCre { get; set; }
		public short SpMesePagDeb { get; set; }
		public string TipoAccise { get; set; }
		public string TipPeriodo { get; set; }
		public string TipPeriodoA { get; set; }
		public bool UtilizzaSempre { get; set; }
		public int Violazione { get; set; }
		public int VistoConformita { get; set; }

		/// <summary>
		/// Static readonly fixes only the array reference: its elements can still be replaced, and
		/// such a change is seen by every user of Cod_Trib.DefaultMappings. Each property name is
		/// taken with nameof, so renaming a property updates the first argument but leaves the
		/// verbatim column string as written. The typeof argument is not checked against the
		/// property's type and must be edited by hand.
		/// </summary>
		public static readonly Core.Data.Mapping.PropertyColumnMapping[] DefaultMappings = new Core.Data.Mapping.PropertyColumnMapping[] {
			new Core.Data.Mapping.PropertyColumnMapping(nameof(Cod_Trib.Abilita), @"Abilita", typeof(bool), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(Cod_Trib.AbilitaColonneICI_IMU), @"AbilitaColonneICI_IMU", typeof(bool), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(Cod_Trib.AltriEntiPosizione), @"AltriEntiPosizione", typeof(short), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(Cod_Trib.AltriEntiSede), @"AltriEntiSede", typeof(short), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(Cod_Trib.Annofisso), @"Annofisso", typeof(bool), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(Cod_Trib.Campo2), @"Campo2", typeof(string), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(Cod_Trib.CFM_Credito), @"CFM_Credito", typeof(string), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(Cod_Trib.CFM_Debito), @"CFM_Debito", typeof(string), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(Cod_Trib.CodAtto), @"CodAtto", typeof(bool), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(Cod_Trib.CodAttoFacoltativo), @"CodAttoFacoltativo", typeof(bool), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(Cod_Trib.CodColl), @"CodColl", typeof(string), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(Cod_Trib.CodiceIdentificativo), @"CodiceIdentificativo", typeof(bool), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(Cod_Trib.CodInt), @"CodInt", typeof(string), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(Cod_Trib.CodPC_Avere), @"CodPC_Avere", typeof(string), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(Cod_Trib.CodPC_Avere2), @"CodPC_Avere2", typeof(string), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(Cod_Trib.CodPC_Dare), @"CodPC_Dare", typeof(string), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(Cod_Trib.CodSanz), @"CodSanz", typeof(string), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(Cod_Trib.CodTrib), @"CodTrib", typeof(string), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(Cod_Trib.CodTribCompVerticale), @"CodTribCompVerticale", typeof(string), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(Cod_Trib.CodTribSeRateizzato), @"CodTribSeRateizzato", typeof(string), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(Cod_Trib.CodUfficio), @"CodUfficio", typeof(bool), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(Cod_Trib.Compensabile), @"Compensabile", typeof(bool), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(Cod_Trib.CompVerticale), @"CompVerticale", typeof(bool), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(Cod_Trib.Concessionario), @"Concessionario", typeof(bool), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(Cod_Trib.DataSoppressioneSostituzione), @"DataSoppressioneSostituzione", typeof(string), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(Cod_Trib.DescBreve), @"DescBreve", typeof(string), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(Cod_Trib.Descrizione), @"Descrizione", typeof(string), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(Cod_Trib.DetrazioneAbitazione), @"DetrazioneAbitazione", typeof(bool), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(Cod_Trib.Exp_770), @"Exp_770", typeof(string), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(Cod_Trib.ExpUNICO), @"ExpUNICO", typeof(bool), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(Cod_Trib.FormatoMatricola), @"FormatoMatricola", typeof(short), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(Cod_Trib.Id_Cod), @"Id_Cod", typeof(int), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(Cod_Trib.IdTipoReg), @"IdTipoReg", typeof(short), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(Cod_Trib.InserimentoCreditoSingolo), @"InserimentoCreditoSingolo", typeof(bool), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(Cod_Trib.IntRavvSeparati), @"IntRavvSeparati", typeof(bool), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(Cod_Trib.MaxRate), @"MaxRate", typeof(short), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(Cod_Trib.Mese_1), @"Mese_1", typeof(bool), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(Cod_Trib.Mese_10), @"Mese_10", typeof(bool), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(Cod_Trib.Mese_11), @"Mese_11", typeof(bool), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(Cod_Trib.Mese_12), @"Mese_12", typeof(bool), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(Cod_Trib.Mese_2), @"Mese_2", typeof(bool), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(Cod_Trib.Mese_3), @"Mese_3", typeof(bool), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(Cod_Trib.Mese_4), @"Mese_4", typeof(bool), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(Cod_Trib.Mese_5), @"Mese_5", typeof(bool), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(Cod_Trib.Mese_6), @"Mese_6", typeof(bool), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(Cod_Trib.Mese_7), @"Mese_7", typeof(bool), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(Cod_Trib.Mese_8), @"Mese_8", typeof(bool), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(Cod_Trib.Mese_9), @"Mese_9", typeof(bool), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(Cod_Trib.MeseAccise), @"MeseAccise", typeof(bool), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(Cod_Trib.MesiSpostamento), @"MesiSpostamento", typeof(short), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(Cod_Trib.Minimale), @"Minimale", typeof(double), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(Cod_Trib.ModalitaUtilizzo), @"ModalitaUtilizzo", typeof(int), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(Cod_Trib.Note), @"Note", typeof(string), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(Cod_Trib.PerDa), @"PerDa", typeof(int), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(Cod_Trib.Periodo), @"Periodo", typeof(short), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(Cod_Trib.PeriodoA), @"PeriodoA", typeof(short), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(Cod_Trib.PrevedeCre), @"PrevedeCre", typeof(bool), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(Cod_Trib.PrevedeDeb), @"PrevedeDeb", typeof(bool), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(Cod_Trib.Provincia), @"Provincia", typeof(bool), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(Cod_Trib.Rate), @"Rate", typeof(short), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(Cod_Trib.Ravv_CodInt), @"Ravv_CodInt", typeof(string), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(Cod_Trib.Ravv15), @"Ravv15", typeof(int), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(Cod_Trib.RisUpd), @"RisUpd", typeof(byte), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(Cod_Trib.Sezione), @"Sezione", typeof(short), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(Cod_Trib.Soppresso), @"Soppresso", typeof(bool), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(Cod_Trib.Sostituito), @"Sostituito", typeof(bool), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(Cod_Trib.SpMesePagCre), @"SpMesePagCre", typeof(short), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(Cod_Trib.SpMesePagDeb), @"SpMesePagDeb", typeof(short), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(Cod_Trib.TipoAccise), @"TipoAccise", typeof(string), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(Cod_Trib.TipPeriodo), @"TipPeriodo", typeof(string), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(Cod_Trib.TipPeriodoA), @"TipPeriodoA", typeof(string), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(Cod_Trib.UtilizzaSempre), @"UtilizzaSempre", typeof(bool), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(Cod_Trib.Violazione), @"Violazione", typeof(int), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(Cod_Trib.VistoConformita), @"VistoConformita", typeof(int), true)
		};
   }
}
