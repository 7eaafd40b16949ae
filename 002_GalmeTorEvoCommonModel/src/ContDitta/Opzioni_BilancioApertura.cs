/*
 * Holds one row of settings as a plain data object with thirteen date properties and a set of
 * integer, byte, boolean and string auto-properties. Each date property keeps the raw value in a
 * private field, but its getter floors anything earlier than 1 January 1900 to that date. The
 * static PropertyColumnMapping arrays pair each property name with a column of the same name and
 * an explicit CLR type. DefaultMappings covers nearly every property, while the other arrays each
 * list a smaller group. No state is shared between instances apart from those static arrays, and
 * no call order is required.
 */
using System;
using GalmeTor.Evo.Core.Data.Mapping;

namespace GalmeTor.Evo.Common.Model.ContDitta
{	
	/// <summary>
	/// Only reading is guarded: setters store whatever they receive, so the floor applies to values
	/// coming out of an instance, never to values going in.
	/// </summary>
	public class Opzioni_BilancioApertura
	{
		/// <summary>
		/// This is the lower bound shared by every date getter. An unset DateTime field holds
		/// default(DateTime), which is 0001-01-01, so a getter on a fresh instance returns
		/// 1900-01-01 instead.
		/// </summary>
		private readonly DateTime _minDate = new DateTime(1900,01,01);		
		
		/// <summary>
		/// This is the backing field for the first date property. Like every date field here, it
		/// can hold a value below _minDate, because only the getter clamps.
		/// </summary>
		private DateTime _bilEuStraordinarioAl;
		public DateTime BilEuStraordinarioAl
		{
			// The comparison is strict, so 1900-01-01 itself comes back unchanged, while
			// 1899-12-31 comes back as 1900-01-01. A value set and then read back therefore
			// differs whenever it lies before the floor.
			get{	return (_bilEuStraordinarioAl < _minDate)?_minDate:_bilEuStraordinarioAl; }
			set{	 _bilEuStraordinarioAl=value; }
		}
		private DateTime _bilEuStraordinarioDal;
		public DateTime BilEuStraordinarioDal
		{
			get{	return (_bilEuStraordinarioDal < _minDate)?_minDate:_bilEuStraordinarioDal; }
			set{	 _bilEuStraordinarioDal=value; }
		}
		private DateTime _ceeAnaliticoXmlDate;
		public DateTime CeeAnaliticoXmlDate
		{
			get{	return (_ceeAnaliticoXmlDate < _minDate)?_minDate:_ceeAnaliticoXmlDate; }
			set{	 _ceeAnaliticoXmlDate=value; }
		}
		
		/// <summary>
		/// The underscore in Data_InsDatiBil matches its DefaultMappings entry exactly. Mapping
		/// entries are matched by the literal name string, so renaming the property also means
		/// renaming that string.
		/// </summary>
		private DateTime _dataInsDatiBil;
		public DateTime Data_InsDatiBil
		{
			get{	return (_dataInsDatiBil < _minDate)?_minDate:_dataInsDatiBil; }
			set{	 _dataInsDatiBil=value; }
		}
		/// <summary>
		/// DataEsercizioAl, DataEsercizioDal and their Precedente pair are the four dates listed
		/// together in both SetMappingsEsercizio and SetMappingsEsercizioSpCeAndImportExcel.
		/// </summary>
		private DateTime _dataEsercizioAl;
		public DateTime DataEsercizioAl
		{
			get{	return (_dataEsercizioAl < _minDate)?_minDate:_dataEsercizioAl; }
			set{	 _dataEsercizioAl=value; }
		}
		private DateTime _dataEsercizioDal;
		public DateTime DataEsercizioDal
		{
			get{	return (_dataEsercizioDal < _minDate)?_minDate:_dataEsercizioDal; }
			set{	 _dataEsercizioDal=value; }
		}
		private DateTime _dataEsercizioPrecedenteAl;
		public DateTime DataEsercizioPrecedenteAl
		{
			get{	return (_dataEsercizioPrecedenteAl < _minDate)?_minDate:_dataEsercizioPrecedenteAl; }
			set{	 _dataEsercizioPrecedenteAl=value; }
		}
		private DateTime _dataEsercizioPrecedenteDal;
		public DateTime DataEsercizioPrecedenteDal
		{
			get{	return (_dataEsercizioPrecedenteDal < _minDate)?_minDate:_dataEsercizioPrecedenteDal; }
			set{	 _dataEsercizioPrecedenteDal=value; }
		}
		/// <summary>
		/// DefinitivoData is written only through SetMappingsDefinitivoWithInfoUpdate and
		/// SetMappingsInsert, apart from DefaultMappings. SetMappingsDefinitivoUpdate leaves it
		/// out.
		/// </summary>
		private DateTime _definitivoData;
		public DateTime DefinitivoData
		{
			get{	return (_definitivoData < _minDate)?_minDate:_definitivoData; }
			set{	 _definitivoData=value; }
		}
		/// <summary>
		/// PrimaNotaData and PrimaNotaDataPrecedente are listed in SetMappingsEsercizio,
		/// SetMappingsEsercizioSpCeAndImportExcel and SetMappingsInsert.
		/// </summary>
		private DateTime _primaNotaData;
		public DateTime PrimaNotaData
		{
			get{	return (_primaNotaData < _minDate)?_minDate:_primaNotaData; }
			set{	 _primaNotaData=value; }
		}
		private DateTime _primaNotaDataPrecedente;
		public DateTime PrimaNotaDataPrecedente
		{
			get{	return (_primaNotaDataPrecedente < _minDate)?_minDate:_primaNotaDataPrecedente; }
			set{	 _primaNotaDataPrecedente=value; }
		}
		/// <summary>
		/// SbloccoAnnoData belongs to the SetMappingsSbloccoAnno group, together with SbloccoAnno
		/// and SbloccoAnnoUsername.
		/// </summary>
		private DateTime _sbloccoAnnoData;
		public DateTime SbloccoAnnoData
		{
			get{	return (_sbloccoAnnoData < _minDate)?_minDate:_sbloccoAnnoData; }
			set{	 _sbloccoAnnoData=value; }
		}
		/// <summary>
		/// This is the previous-year counterpart of SbloccoAnnoData, listed in
		/// SetMappingsSbloccoAnnoPrecedente.
		/// </summary>
		private DateTime _sbloccoAnnoPrecedenteData;
		public DateTime SbloccoAnnoPrecedenteData
		{
			get{	return (_sbloccoAnnoPrecedenteData < _minDate)?_minDate:_sbloccoAnnoPrecedenteData; }
			set{	 _sbloccoAnnoPrecedenteData=value; }
		}
		
		
		/// <summary>
		/// Holds 48 entries covering every property except TableName, CheckCe and CheckSp. The
		/// first 30 use the four-argument constructor and the last 18 pass an extra leading true.
		/// Each entry's type matches its property's declared type, for example Anno as Int32 and
		/// LG_EscludiDescrCausale as Boolean, so a new property needs an entry with the same name,
		/// column and type. Because the field is static readonly, only the array reference is
		/// fixed: replacing an element would change it for every user.
		/// </summary>
		public static readonly  PropertyColumnMapping[] DefaultMappings = new PropertyColumnMapping[]
		{
			new PropertyColumnMapping("Anno","Anno", typeof(Int32), true),
			new PropertyColumnMapping("AnnoDaImportare","AnnoDaImportare", typeof(Int32), true),
			new PropertyColumnMapping("BilEuStraordinarioAl","BilEuStraordinarioAl", typeof(DateTime), true),
			new PropertyColumnMapping("BilEuStraordinarioDal","BilEuStraordinarioDal", typeof(DateTime), true),
			new PropertyColumnMapping("CarattereSeparatore","CarattereSeparatore", typeof(String), true),
			new PropertyColumnMapping("CeeAnalitico","CeeAnalitico", typeof(Byte), true),
			new PropertyColumnMapping("CeeAnaliticoXmlDate","CeeAnaliticoXmlDate", typeof(DateTime), true),
			new PropertyColumnMapping("CeeMacrovoci","CeeMacrovoci", typeof(Byte), true),
			new PropertyColumnMapping("Contabilita","Contabilita", typeof(Byte), true),
			new PropertyColumnMapping("Data_InsDatiBil","Data_InsDatiBil", typeof(DateTime), true),
			new PropertyColumnMapping("DichiarazioniFiscali","DichiarazioniFiscali", typeof(Byte), true),
			new PropertyColumnMapping("EsercizioUltrannuale","EsercizioUltrannuale", typeof(Byte), true),
			new PropertyColumnMapping("FascicoloBilancio","FascicoloBilancio", typeof(Byte), true),
			new PropertyColumnMapping("IdCont","IdCont", typeof(Int32), true),
			new PropertyColumnMapping("ImportazioneExcel","ImportazioneExcel", typeof(Byte), true),
			new PropertyColumnMapping("ImportazioneSaldiClientiFornitori","ImportazioneSaldiClientiFornitori", typeof(Byte), true),
			new PropertyColumnMapping("InsDatiBilancio","InsDatiBilancio", typeof(Int32), true),
			new PropertyColumnMapping("LG_EscludiDescrCausale","LG_EscludiDescrCausale", typeof(Boolean), true),
			new PropertyColumnMapping("NomeFileImport","NomeFileImport", typeof(String), true),
			new PropertyColumnMapping("RinominaDescrizioneContiGB","RinominaDescrizioneContiGB", typeof(Byte), true),
			new PropertyColumnMapping("SpCe","SpCe", typeof(Byte), true),
			new PropertyColumnMapping("StepInstallazione","StepInstallazione", typeof(String), true),
			new PropertyColumnMapping("TipoFileImport","TipoFileImport", typeof(String), true),
			new PropertyColumnMapping("TipoImporti","TipoImporti", typeof(Int32), true),
			new PropertyColumnMapping("TipoVis","TipoVis", typeof(Int32), true),
			new PropertyColumnMapping("Username","Username", typeof(String), true),
			new PropertyColumnMapping("VisualizzaEconomico","VisualizzaEconomico", typeof(Boolean), true),
			new PropertyColumnMapping("VisualizzaPatrimoniale","VisualizzaPatrimoniale", typeof(Boolean), true),
			new PropertyColumnMapping("Xbrl","Xbrl", typeof(Byte), true),
			new PropertyColumnMapping("XBRL_TipoImportato","XBRL_TipoImportato", typeof(Int32), true),
			new PropertyColumnMapping(true,"DataEsercizioAl","DataEsercizioAl", typeof(DateTime), true),
			new PropertyColumnMapping(true,"DataEsercizioDal","DataEsercizioDal", typeof(DateTime), true),
			new PropertyColumnMapping(true,"DataEsercizioPrecedenteAl","DataEsercizioPrecedenteAl", typeof(DateTime), true),
			new PropertyColumnMapping(true,"DataEsercizioPrecedenteDal","DataEsercizioPrecedenteDal", typeof(DateTime), true),
			new PropertyColumnMapping(true,"DefinitivoAnno","DefinitivoAnno", typeof(Byte), true),
			new PropertyColumnMapping(true,"DefinitivoAnnoPrecedente","DefinitivoAnnoPrecedente", typeof(Byte), true),
			new PropertyColumnMapping(true,"DefinitivoData","DefinitivoData", typeof(DateTime), true),
			new PropertyColumnMapping(true,"DefinitivoUsername","DefinitivoUsername", typeof(String), true),
			new PropertyColumnMapping(true,"PrimaNotaData","PrimaNotaData", typeof(DateTime), true),
			new PropertyColumnMapping(true,"PrimaNotaDataPrecedente","PrimaNotaDataPrecedente", typeof(DateTime), true),
			new PropertyColumnMapping(true,"PrimaNotaDescrizione","PrimaNotaDescrizione", typeof(String), true),
			new PropertyColumnMapping(true,"PrimoAnnoBilancioEuropeo","PrimoAnnoBilancioEuropeo", typeof(Byte), true),
			new PropertyColumnMapping(true,"SbloccoAnno","SbloccoAnno", typeof(Byte), true),
			new PropertyColumnMapping(true,"SbloccoAnnoData","SbloccoAnnoData", typeof(DateTime), true),
			new PropertyColumnMapping(true,"SbloccoAnnoPrecedente","SbloccoAnnoPrecedente", typeof(Byte), true),
			new PropertyColumnMapping(true,"SbloccoAnnoPrecedenteData","SbloccoAnnoPrecedenteData", typeof(DateTime), true),
			new PropertyColumnMapping(true,"SbloccoAnnoPrecedenteUsername","SbloccoAnnoPrecedenteUsername", typeof(String), true),
			new PropertyColumnMapping(true,"SbloccoAnnoUsername","SbloccoAnnoUsername", typeof(String), true)
		};
		
		/// <summary>
		/// Lists the same two names, Anno and IdCont, as WhereMappings, so changing the row key
		/// means editing both arrays.
		/// </summary>
		public static readonly  PropertyColumnMapping[] DeleteMappings = new PropertyColumnMapping[]
		{
			new PropertyColumnMapping("Anno","Anno", typeof(String), true),
			new PropertyColumnMapping("IdCont","IdCont", typeof(String), true)
};
		
		/// <summary>
		/// Lists only the two Definitivo flags, leaving DefinitivoData and DefinitivoUsername as
		/// they are.
		/// </summary>
		public static readonly  PropertyColumnMapping[] SetMappingsDefinitivoUpdate = new PropertyColumnMapping[]
		{
			new PropertyColumnMapping("DefinitivoAnno","DefinitivoAnno", typeof(Byte), true),
			new PropertyColumnMapping("DefinitivoAnnoPrecedente","DefinitivoAnnoPrecedente", typeof(Byte), true)
		};
		
		/// <summary>
		/// Extends SetMappingsDefinitivoUpdate with DefinitivoData and DefinitivoUsername. The date
		/// is read through its flooring getter, so an unset value reads as 1900-01-01.
		/// </summary>
		public static readonly  PropertyColumnMapping[] SetMappingsDefinitivoWithInfoUpdate = new PropertyColumnMapping[]
		{
			new PropertyColumnMapping("DefinitivoAnno","DefinitivoAnno", typeof(Byte), true),
			new PropertyColumnMapping("DefinitivoAnnoPrecedente","DefinitivoAnnoPrecedente", typeof(Byte), true),
			new PropertyColumnMapping("DefinitivoData","DefinitivoData", typeof(DateTime), true),
			new PropertyColumnMapping("DefinitivoUsername","DefinitivoUsername", typeof(String), true)
		};
		
		/// <summary>
		/// Holds ten entries: the four exercise dates, EsercizioUltrannuale, the three PrimaNota
		/// fields, PrimoAnnoBilancioEuropeo and Username.
		/// </summary>
		public static readonly  PropertyColumnMapping[] SetMappingsEsercizio = new PropertyColumnMapping[]
		{
			new PropertyColumnMapping("DataEsercizioAl","DataEsercizioAl", typeof(DateTime), true),
			new PropertyColumnMapping("DataEsercizioDal","DataEsercizioDal", typeof(DateTime), true),
			new PropertyColumnMapping("DataEsercizioPrecedenteAl","DataEsercizioPrecedenteAl", typeof(DateTime), true),
			new PropertyColumnMapping("DataEsercizioPrecedenteDal","DataEsercizioPrecedenteDal", typeof(DateTime), true),
			new PropertyColumnMapping("EsercizioUltrannuale","EsercizioUltrannuale", typeof(Byte), true),
			new PropertyColumnMapping("PrimaNotaData","PrimaNotaData", typeof(DateTime), true),
			new PropertyColumnMapping("PrimaNotaDataPrecedente","PrimaNotaDataPrecedente", typeof(DateTime), true),
			new PropertyColumnMapping("PrimaNotaDescrizione","PrimaNotaDescrizione", typeof(String), true),
			new PropertyColumnMapping("PrimoAnnoBilancioEuropeo","PrimoAnnoBilancioEuropeo", typeof(Byte), true),
			new PropertyColumnMapping("Username","Username", typeof(String), true)
		};
		
		/// <summary>
		/// Holds twelve entries. Compared with SetMappingsEsercizio, it lists the Dal dates before
		/// the Al dates, drops EsercizioUltrannuale, and adds ImportazioneExcel, SpCe and
		/// StepInstallazione.
		/// </summary>
		public static readonly  PropertyColumnMapping[] SetMappingsEsercizioSpCeAndImportExcel = new PropertyColumnMapping[]
		{
			new PropertyColumnMapping("DataEsercizioDal","DataEsercizioDal", typeof(DateTime), true),
			new PropertyColumnMapping("DataEsercizioAl","DataEsercizioAl", typeof(DateTime), true),			
			new PropertyColumnMapping("DataEsercizioPrecedenteDal","DataEsercizioPrecedenteDal", typeof(DateTime), true),
			new PropertyColumnMapping("DataEsercizioPrecedenteAl","DataEsercizioPrecedenteAl", typeof(DateTime), true),
			new PropertyColumnMapping("PrimaNotaData","PrimaNotaData", typeof(DateTime), true),
			new PropertyColumnMapping("PrimaNotaDataPrecedente","PrimaNotaDataPrecedente", typeof(DateTime), true),
			new PropertyColumnMapping("PrimaNotaDescrizione","PrimaNotaDescrizione", typeof(String), true),
			new PropertyColumnMapping("PrimoAnnoBilancioEuropeo","PrimoAnnoBilancioEuropeo", typeof(Byte), true),
			new PropertyColumnMapping("Username","Username", typeof(String), true),
			new PropertyColumnMapping("ImportazioneExcel","ImportazioneExcel", typeof(Byte), true),
			new PropertyColumnMapping("SpCe","SpCe", typeof(Byte), true),
			new PropertyColumnMapping("StepInstallazione","StepInstallazione", typeof(String), true)
		};

		/// <summary>
		/// Holds the eight import-file settings. StepInstallazione and ImportazioneExcel also
		/// appear in SetMappingsEsercizioSpCeAndImportExcel, so either array can write them.
		/// </summary>
		public static readonly  PropertyColumnMapping[] SetMappingsImport = new PropertyColumnMapping[]
		{
			new PropertyColumnMapping("AnnoDaImportare","AnnoDaImportare", typeof(Int32), true),
			new PropertyColumnMapping("NomeFileImport","NomeFileImport", typeof(String), true),
			new PropertyColumnMapping("TipoFileImport","TipoFileImport", typeof(String), true),
			new PropertyColumnMapping("CarattereSeparatore","CarattereSeparatore", typeof(String), true),
			new PropertyColumnMapping("ImportazioneSaldiClientiFornitori","ImportazioneSaldiClientiFornitori", typeof(Byte), true),
			new PropertyColumnMapping("RinominaDescrizioneContiGB","RinominaDescrizioneContiGB", typeof(Byte), true),
			new PropertyColumnMapping("StepInstallazione","StepInstallazione", typeof(String), true),
			new PropertyColumnMapping("ImportazioneExcel","ImportazioneExcel", typeof(Byte), true)
		};

		/// <summary>
		/// Pairs Xbrl with CeeMacrovoci. Both also appear in SetMappingsScelta.
		/// </summary>
		public static readonly  PropertyColumnMapping[] SetMappingsImportXbrl = new PropertyColumnMapping[]
		{
			new PropertyColumnMapping("Xbrl","Xbrl", typeof(Byte), true),
			new PropertyColumnMapping("CeeMacrovoci","CeeMacrovoci", typeof(Byte), true)
		};
		
		/// <summary>
		/// Holds eight entries: the four Definitivo fields and the four PrimaNota and
		/// PrimoAnnoBilancioEuropeo fields. It includes neither Anno and IdCont nor any Sblocco
		/// field.
		/// </summary>
		public static readonly  PropertyColumnMapping[] SetMappingsInsert = new PropertyColumnMapping[]
		{
			new PropertyColumnMapping("DefinitivoAnno","DefinitivoAnno", typeof(Byte), true),
			new PropertyColumnMapping("DefinitivoAnnoPrecedente","DefinitivoAnnoPrecedente", typeof(Byte), true),
			new PropertyColumnMapping("DefinitivoData","DefinitivoData", typeof(DateTime), true),
			new PropertyColumnMapping("DefinitivoUsername","DefinitivoUsername", typeof(String), true),
			new PropertyColumnMapping("PrimaNotaData","PrimaNotaData", typeof(DateTime), true),
			new PropertyColumnMapping("PrimaNotaDataPrecedente","PrimaNotaDataPrecedente", typeof(DateTime), true),
			new PropertyColumnMapping("PrimaNotaDescrizione","PrimaNotaDescrizione", typeof(String), true),
			new PropertyColumnMapping("PrimoAnnoBilancioEuropeo","PrimoAnnoBilancioEuropeo", typeof(Byte), true)
		};
		
		/// <summary>
		/// Lock release for the year. It clears or sets DefinitivoAnno together with the release
		/// details. Each property maps to the column of the same name.
		/// </summary>
		public static readonly  PropertyColumnMapping[] SetMappingsSbloccoAnno = new PropertyColumnMapping[]
		{
			new PropertyColumnMapping("DefinitivoAnno","DefinitivoAnno", typeof(Byte), true),
			new PropertyColumnMapping("SbloccoAnno","SbloccoAnno", typeof(Byte), true),
			new PropertyColumnMapping("SbloccoAnnoData","SbloccoAnnoData", typeof(DateTime), true),
			new PropertyColumnMapping("SbloccoAnnoUsername","SbloccoAnnoUsername", typeof(String), true)
		};
		
		/// <summary>
		/// Mirrors SetMappingsSbloccoAnno for the previous-year columns, pairing
		/// DefinitivoAnnoPrecedente with the three SbloccoAnnoPrecedente fields.
		/// </summary>
		public static readonly  PropertyColumnMapping[] SetMappingsSbloccoAnnoPrecedente = new PropertyColumnMapping[]
		{
			new PropertyColumnMapping("DefinitivoAnnoPrecedente","DefinitivoAnnoPrecedente", typeof(Byte), true),
			new PropertyColumnMapping("SbloccoAnnoPrecedente","SbloccoAnnoPrecedente", typeof(Byte), true),
			new PropertyColumnMapping("SbloccoAnnoPrecedenteData","SbloccoAnnoPrecedenteData", typeof(DateTime), true),
			new PropertyColumnMapping("SbloccoAnnoPrecedenteUsername","SbloccoAnnoPrecedenteUsername", typeof(String), true)
		};
		
		/// <summary>
		/// Holds nine entries: eight byte flags plus Username. SpCe, Xbrl, CeeMacrovoci and
		/// ImportazioneExcel are shared with other groups.
		/// </summary>
		public static readonly  PropertyColumnMapping[] SetMappingsScelta = new PropertyColumnMapping[]
		{
			new PropertyColumnMapping("CeeAnalitico","CeeAnalitico", typeof(Byte), true),
			new PropertyColumnMapping("CeeMacrovoci","CeeMacrovoci", typeof(Byte), true),
			new PropertyColumnMapping("Contabilita","Contabilita", typeof(Byte), true),
			new PropertyColumnMapping("DichiarazioniFiscali","DichiarazioniFiscali", typeof(Byte), true),
			new PropertyColumnMapping("FascicoloBilancio","FascicoloBilancio", typeof(Byte), true),
			new PropertyColumnMapping("SpCe","SpCe", typeof(Byte), true),
			new PropertyColumnMapping("Username","Username", typeof(String), true),
			new PropertyColumnMapping("Xbrl","Xbrl", typeof(Byte), true),
			new PropertyColumnMapping("ImportazioneExcel","ImportazioneExcel", typeof(Byte), true)
		};
		
		/// <summary>
		/// Has a single entry, so the only value it names is CeeAnaliticoXmlDate, which is read
		/// through the flooring getter.
		/// </summary>
		public static readonly  PropertyColumnMapping[] SetXmlDate = new PropertyColumnMapping[]
		{
			new PropertyColumnMapping("CeeAnaliticoXmlDate","CeeAnaliticoXmlDate", typeof(DateTime), true)
		};
		
		/// <summary>
		/// Anno and IdCont together name the row, and this array has the same content as
		/// DeleteMappings.
		/// </summary>
		public static readonly  PropertyColumnMapping[] WhereMappings = new PropertyColumnMapping[]
		{
			new PropertyColumnMapping("Anno","Anno", typeof(String), true),
			new PropertyColumnMapping("IdCont","IdCont", typeof(String), true)
};
		
		/// <summary>
		/// TableName appears in none of the mapping arrays, so no mapping in this class carries it.
		/// </summary>
		public string TableName { get; set; }
		/// <summary>
		/// Anno is one half of the two-property key in WhereMappings and DeleteMappings, with
		/// IdCont as the other half.
		/// </summary>
		public Int32 Anno { get; set; }
		public Int32 AnnoDaImportare { get; set; }
		public String CarattereSeparatore { get; set; }
		public Byte CeeAnalitico { get; set; }
		public Byte CeeMacrovoci { get; set; }
		/// <summary>
		/// CheckCe and CheckSp, like TableName, have no entry in any mapping array.
		/// </summary>
		public Byte CheckCe { get; set; }
		public Byte CheckSp { get; set; }
		public Byte Contabilita { get; set; }
		/// <summary>
		/// DefinitivoAnno is listed in five arrays: DefaultMappings, both Definitivo update groups,
		/// SetMappingsInsert and SetMappingsSbloccoAnno. A change to its type must be kept
		/// consistent across all five.
		/// </summary>
		public Byte DefinitivoAnno { get; set; }
		public Byte DefinitivoAnnoPrecedente { get; set; }
		/// <summary>
		/// As with the other string properties, DefinitivoUsername is null until it is assigned.
		/// </summary>
		public String DefinitivoUsername { get; set; }
		public Byte DichiarazioniFiscali { get; set; }
		public Byte EsercizioUltrannuale { get; set; }
		public Byte FascicoloBilancio { get; set; }
		public Int32 IdCont { get; set; }
		public Byte ImportazioneExcel { get; set; }
		public Byte ImportazioneSaldiClientiFornitori { get; set; }
		public Int32 InsDatiBilancio { get; set; }
		public Boolean LG_EscludiDescrCausale { get; set; }
		public String NomeFileImport { get; set; }		
		public String PrimaNotaDescrizione { get; set; }
		public Byte PrimoAnnoBilancioEuropeo { get; set; }
		public Byte RinominaDescrizioneContiGB { get; set; }
		/// <summary>
		/// SbloccoAnno, like every byte property here, is 0 until it is assigned.
		/// </summary>
		public Byte SbloccoAnno { get; set; }
		public Byte SbloccoAnnoPrecedente { get; set; }
		public String SbloccoAnnoPrecedenteUsername { get; set; }
		public String SbloccoAnnoUsername { get; set; }
		public Byte SpCe { get; set; }
		/// <summary>
		/// StepInstallazione is a string listed in DefaultMappings,
		/// SetMappingsEsercizioSpCeAndImportExcel and SetMappingsImport.
		/// </summary>
		public String StepInstallazione { get; set; }
		public String TipoFileImport { get; set; }
		public Int32 TipoImporti { get; set; }
		public Int32 TipoVis { get; set; }
		/// <summary>
		/// Username is listed in DefaultMappings, SetMappingsEsercizio,
		/// SetMappingsEsercizioSpCeAndImportExcel and SetMappingsScelta, so any of those groups
		/// carries it.
		/// </summary>
		public String Username { get; set; }
		public Boolean VisualizzaEconomico { get; set; }
		public Boolean VisualizzaPatrimoniale { get; set; }
		public Byte Xbrl { get; set; }
		public Int32 XBRL_TipoImportato { get; set; }

	}

}
