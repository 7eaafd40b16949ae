/*
 * Holds one record as public auto-properties and pairs each property with a column through static
 * PropertyColumnMapping arrays. Each array entry gives a property name, a column name, a CLR type
 * and a boolean flag. The class has no behavior of its own: values are set and read directly, and
 * each array lists the property-column pairs for one case. DefaultMappings covers all 41
 * properties, SetMappings covers all but Id, and DeleteMappings and MappingsWhereId hold only Id.
 * Property and column names match exactly, except that Id maps to the column ID.
 */
using System;
using GalmeTor.Evo.Core.Data;
using GalmeTor.Evo.Core.Data.Mapping;

namespace GalmeTor.Evo.Common.Model.Antiriciclaggio
{
	/// <summary>
	/// Tabella : Anagrafica
	/// </summary>
	public class Anagrafica
	{
		// PROPERTIES
		public string        CaricaQualifica { get; set; }
		/// <summary>
		/// Like every string property here, this is null after the parameterless constructor runs.
		/// The class checks no length, format or emptiness, so any such rule must be enforced where
		/// values are assigned.
		/// </summary>
		public string        CodCliRif { get; set; }
		public string        D01CodStudio { get; set; }
		public string        D02CodProf { get; set; }
		public string        D03TipoID { get; set; }
		public string        D09CodCli { get; set; }
		/// <summary>
		/// This is a separate property and column from D09CodCli, with its own entry in both
		/// DefaultMappings and SetMappings. Setting one leaves the other unchanged.
		/// </summary>
		public string        D09CodCli_new { get; set; }
		/// <summary>
		/// This is plain text mapped with typeof(string), as are D18DataNasc, D43DataDoc,
		/// D54BDataRett, DataScadenzaDocumento and DataScadenzaCarica. No conversion or format
		/// check happens in this class, so the assigned text is carried as it is.
		/// </summary>
		public string        D10DataId { get; set; }
		public string        D11RagSoc { get; set; }
		public string        D12AttLav { get; set; }
		public string        D13PaeseEst { get; set; }
		public string        D14BComuneRes { get; set; }
		public string        D14CProvRes { get; set; }
		public string        D15IndirizzoRes { get; set; }
		public string        D16CAPRes { get; set; }
		public string        D17CodFisc { get; set; }
		public string        D18DataNasc { get; set; }
		public string        D19ComuneNasc { get; set; }
		public string        D41TipoDoc { get; set; }
		public string        D42NumDoc { get; set; }
		public string        D43DataDoc { get; set; }
		public string        D44AutLocDoc { get; set; }
		public string        D45Sesso { get; set; }
		public string        D54ACodStato { get; set; }
		public string        D54BDataRett { get; set; }
		/// <summary>
		/// This is one of the two DateTime properties here, the other being DataSincronizzazione.
		/// DateTime is a value type, so a new instance holds DateTime.MinValue rather than null
		/// until the property is set.
		/// </summary>
		public DateTime        DataCessazioneInEssere { get; set; }
		public string        Documento { get; set; }
		/// <summary>
		/// Id is the only property whose column name differs from its property name: its column is
		/// ID. It appears in DefaultMappings, DeleteMappings and MappingsWhereId but not in
		/// SetMappings. An unset Id is 0.
		/// </summary>
		public int        Id { get; set; }
		public string        Note { get; set; }
		/// <summary>
		/// NotaScadenze has no counterpart in Anagrafica_Provv, although it is listed in both
		/// DefaultMappings and SetMappings here.
		/// </summary>
		public string        NotaScadenze { get; set; }
		public string        Orarett { get; set; }
		public string        PotereRappresentanza { get; set; }
		/// <summary>
		/// Like TipoRegDoc, CaricaTerminata and PersonaPoliticamenteEsposta, this is an int that
		/// defaults to 0 and is mapped with typeof(int). The class gives these numbers no meaning
		/// and no range.
		/// </summary>
		public int        Tipologia { get; set; }
		public int        TipoRegDoc { get; set; }
		public string        UserName { get; set; }
		public string        DataScadenzaDocumento { get; set; }
		public string        DataScadenzaCarica { get; set; }
		/// <summary>
		/// This is stored as int rather than bool, so any integer can be assigned. Nothing in the
		/// class limits it to two values.
		/// </summary>
		public int        CaricaTerminata { get; set; }
		public int        PersonaPoliticamenteEsposta { get; set; }
		public string        CodiceDitta { get; set; }
		/// <summary>
		/// This is the second DateTime property, with a default of DateTime.MinValue. It is the
		/// last entry of DefaultMappings and SetMappings and has no counterpart in
		/// Anagrafica_Provv.
		/// </summary>
		public DateTime        DataSincronizzazione { get; set; }
	
		// CONSTRUCTORS
		/// <summary>Default Ctor</summary>
		public Anagrafica() { }
	
		// MAPPINGS
		public static readonly PropertyColumnMapping[] DefaultMappings = 
		{ 
			new PropertyColumnMapping("CaricaQualifica","CaricaQualifica",typeof(string),true), 
			new PropertyColumnMapping("CodCliRif","CodCliRif",typeof(string),true), 
			new PropertyColumnMapping("D01CodStudio","D01CodStudio",typeof(string),true), 
			new PropertyColumnMapping("D02CodProf","D02CodProf",typeof(string),true), 
			new PropertyColumnMapping("D03TipoID","D03TipoID",typeof(string),true), 
			new PropertyColumnMapping("D09CodCli","D09CodCli",typeof(string),true), 
			new PropertyColumnMapping("D09CodCli_new","D09CodCli_new",typeof(string),true), 
			new PropertyColumnMapping("D10DataId","D10DataId",typeof(string),true), 
			new PropertyColumnMapping("D11RagSoc","D11RagSoc",typeof(string),true), 
			new PropertyColumnMapping("D12AttLav","D12AttLav",typeof(string),true), 
			new PropertyColumnMapping("D13PaeseEst","D13PaeseEst",typeof(string),true), 
			new PropertyColumnMapping("D14BComuneRes","D14BComuneRes",typeof(string),true), 
			new PropertyColumnMapping("D14CProvRes","D14CProvRes",typeof(string),true), 
			new PropertyColumnMapping("D15IndirizzoRes","D15IndirizzoRes",typeof(string),true), 
			new PropertyColumnMapping("D16CAPRes","D16CAPRes",typeof(string),true), 
			new PropertyColumnMapping("D17CodFisc","D17CodFisc",typeof(string),true), 
			new PropertyColumnMapping("D18DataNasc","D18DataNasc",typeof(string),true), 
			new PropertyColumnMapping("D19ComuneNasc","D19ComuneNasc",typeof(string),true), 
			new PropertyColumnMapping("D41TipoDoc","D41TipoDoc",typeof(string),true), 
			new PropertyColumnMapping("D42NumDoc","D42NumDoc",typeof(string),true), 
			new PropertyColumnMapping("D43DataDoc","D43DataDoc",typeof(string),true), 
			new PropertyColumnMapping("D44AutLocDoc","D44AutLocDoc",typeof(string),true), 
			new PropertyColumnMapping("D45Sesso","D45Sesso",typeof(string),true), 
			new PropertyColumnMapping("D54ACodStato","D54ACodStato",typeof(string),true), 
			new PropertyColumnMapping("D54BDataRett","D54BDataRett",typeof(string),true), 
			new PropertyColumnMapping("DataCessazioneInEssere","DataCessazioneInEssere",typeof(DateTime),true), 
			new PropertyColumnMapping("Documento","Documento",typeof(string),true), 
			new PropertyColumnMapping("Id","ID",typeof(int),true), 
			new PropertyColumnMapping("Note","Note",typeof(string),true), 
			new PropertyColumnMapping("NotaScadenze","NotaScadenze",typeof(string),true), 
			new PropertyColumnMapping("Orarett","Orarett",typeof(string),true), 
			new PropertyColumnMapping("PotereRappresentanza","PotereRappresentanza",typeof(string),true), 
			new PropertyColumnMapping("Tipologia","Tipologia",typeof(int),true), 
			new PropertyColumnMapping("TipoRegDoc","TipoRegDoc",typeof(int),true), 
			new PropertyColumnMapping("UserName","UserName",typeof(string),true), 
			new PropertyColumnMapping("DataScadenzaDocumento","DataScadenzaDocumento",typeof(string),true), 
			new PropertyColumnMapping("DataScadenzaCarica","DataScadenzaCarica",typeof(string),true), 
			new PropertyColumnMapping("CaricaTerminata","CaricaTerminata",typeof(int),true), 
			new PropertyColumnMapping("PersonaPoliticamenteEsposta","PersonaPoliticamenteEsposta",typeof(int),true), 
			new PropertyColumnMapping("CodiceDitta","CodiceDitta",typeof(string),true), 
			new PropertyColumnMapping("DataSincronizzazione","DataSincronizzazione",typeof(DateTime),true)
		};
		
		/// <summary>
		/// SetMappings repeats DefaultMappings in the same order but without the Id entry, giving
		/// 40 entries against 41. Entries name properties by string literal, so the compiler does
		/// not catch a renamed or added property. Such a change must be made by hand in the
		/// property list, this array and DefaultMappings.
		/// </summary>
		public static readonly PropertyColumnMapping[] SetMappings = 
		{ 
			new PropertyColumnMapping("CaricaQualifica","CaricaQualifica",typeof(string),true), 
			new PropertyColumnMapping("CodCliRif","CodCliRif",typeof(string),true), 
			new PropertyColumnMapping("D01CodStudio","D01CodStudio",typeof(string),true), 
			new PropertyColumnMapping("D02CodProf","D02CodProf",typeof(string),true), 
			new PropertyColumnMapping("D03TipoID","D03TipoID",typeof(string),true), 
			new PropertyColumnMapping("D09CodCli","D09CodCli",typeof(string),true), 
			new PropertyColumnMapping("D09CodCli_new","D09CodCli_new",typeof(string),true), 
			new PropertyColumnMapping("D10DataId","D10DataId",typeof(string),true), 
			new PropertyColumnMapping("D11RagSoc","D11RagSoc",typeof(string),true), 
			new PropertyColumnMapping("D12AttLav","D12AttLav",typeof(string),true), 
			new PropertyColumnMapping("D13PaeseEst","D13PaeseEst",typeof(string),true), 
			new PropertyColumnMapping("D14BComuneRes","D14BComuneRes",typeof(string),true), 
			new PropertyColumnMapping("D14CProvRes","D14CProvRes",typeof(string),true), 
			new PropertyColumnMapping("D15IndirizzoRes","D15IndirizzoRes",typeof(string),true), 
			new PropertyColumnMapping("D16CAPRes","D16CAPRes",typeof(string),true), 
			new PropertyColumnMapping("D17CodFisc","D17CodFisc",typeof(string),true), 
			new PropertyColumnMapping("D18DataNasc","D18DataNasc",typeof(string),true), 
			new PropertyColumnMapping("D19ComuneNasc","D19ComuneNasc",typeof(string),true), 
			new PropertyColumnMapping("D41TipoDoc","D41TipoDoc",typeof(string),true), 
			new PropertyColumnMapping("D42NumDoc","D42NumDoc",typeof(string),true), 
			new PropertyColumnMapping("D43DataDoc","D43DataDoc",typeof(string),true), 
			new PropertyColumnMapping("D44AutLocDoc","D44AutLocDoc",typeof(string),true), 
			new PropertyColumnMapping("D45Sesso","D45Sesso",typeof(string),true), 
			new PropertyColumnMapping("D54ACodStato","D54ACodStato",typeof(string),true), 
			new PropertyColumnMapping("D54BDataRett","D54BDataRett",typeof(string),true), 
			new PropertyColumnMapping("DataCessazioneInEssere","DataCessazioneInEssere",typeof(DateTime),true), 
			new PropertyColumnMapping("Documento","Documento",typeof(string),true), 
			new PropertyColumnMapping("Note","Note",typeof(string),true), 
			new PropertyColumnMapping("NotaScadenze","NotaScadenze",typeof(string),true), 
			new PropertyColumnMapping("Orarett","Orarett",typeof(string),true), 
			new PropertyColumnMapping("PotereRappresentanza","PotereRappresentanza",typeof(string),true), 
			new PropertyColumnMapping("Tipologia","Tipologia",typeof(int),true), 
			new PropertyColumnMapping("TipoRegDoc","TipoRegDoc",typeof(int),true), 
			new PropertyColumnMapping("UserName","UserName",typeof(string),true), 
			new PropertyColumnMapping("DataScadenzaDocumento","DataScadenzaDocumento",typeof(string),true), 
			new PropertyColumnMapping("DataScadenzaCarica","DataScadenzaCarica",typeof(string),true), 
			new PropertyColumnMapping("CaricaTerminata","CaricaTerminata",typeof(int),true), 
			new PropertyColumnMapping("PersonaPoliticamenteEsposta","PersonaPoliticamenteEsposta",typeof(int),true), 
			new PropertyColumnMapping("CodiceDitta","CodiceDitta",typeof(string),true), 
			new PropertyColumnMapping("DataSincronizzazione","DataSincronizzazione",typeof(DateTime),true)
		};
		
		/// <summary>
		/// DeleteMappings holds only the Id-to-ID pair, and no other property takes part in it.
		/// </summary>
		public static readonly PropertyColumnMapping[] DeleteMappings = 
		{ 
			new PropertyColumnMapping("Id","ID",typeof(int),true)
		};
		
		/// <summary>
		/// MappingsWhereId has the same single Id-to-ID entry as DeleteMappings but is a separate
		/// array object. Editing one leaves the other as it was.
		/// </summary>
		public static readonly PropertyColumnMapping[] MappingsWhereId = 
		{ 
			new PropertyColumnMapping("Id","ID",typeof(int),true)
		};
		
	}
}
