/*
 * Holds one record in nearly the same shape as Anagrafica, using public auto-properties and static
 * PropertyColumnMapping arrays that pair each property with a column, a type and a boolean flag.
 * There is no code link to Anagrafica: nothing here converts between the two types. This type
 * lacks NotaScadenze and DataSincronizzazione and places DataCessazioneInEssere after
 * DataScadenzaCarica. DefaultMappings lists all 39 properties, SetMappings lists all but Id, and
 * DeleteMappings and MappingsWhereId hold only Id, whose column is ID.
 */
using System;
using GalmeTor.Evo.Core.Data;
using GalmeTor.Evo.Core.Data.Mapping;
using GalmeTor.Evo.Common.Model.Antiriciclaggio;

namespace GalmeTor.Evo.Common.Model.Antiriciclaggio
{
	/// <summary>
	/// Tabella provvisoria di Anagrafica
	/// </summary>
	public class Anagrafica_Provv
	{
		// PROPERTIES
		public string        CaricaQualifica { get; set; }
		/// <summary>
		/// As with every string property here, this is null after the parameterless constructor.
		/// The class applies no length or format check.
		/// </summary>
		public string        CodCliRif { get; set; }
		public string        D01CodStudio { get; set; }
		public string        D02CodProf { get; set; }
		public string        D03TipoID { get; set; }
		public string        D09CodCli { get; set; }
		/// <summary>
		/// This is kept apart from D09CodCli as its own property and its own column entry in
		/// DefaultMappings and SetMappings. Assigning one does not touch the other.
		/// </summary>
		public string        D09CodCli_new { get; set; }
		/// <summary>
		/// This is text mapped with typeof(string), like D18DataNasc, D43DataDoc, D54BDataRett,
		/// DataScadenzaDocumento and DataScadenzaCarica. No parsing or format check takes place
		/// here.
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
		/// Documento is a plain string mapped to a column of the same name. It sits between
		/// D54BDataRett and Id in both the property list and DefaultMappings.
		/// </summary>
		public string        Documento { get; set; }
		/// <summary>
		/// Id maps to column ID, the only pair whose names differ. It is included in
		/// DefaultMappings, DeleteMappings and MappingsWhereId but left out of SetMappings. Its
		/// default is 0.
		/// </summary>
		public int        Id { get; set; }
		public string        Note { get; set; }
		public string        Orarett { get; set; }
		public string        PotereRappresentanza { get; set; }
		/// <summary>
		/// Like TipoRegDoc, CaricaTerminata and PersonaPoliticamenteEsposta, this is an int that
		/// starts at 0 and is mapped with typeof(int). No range is enforced.
		/// </summary>
		public int        Tipologia { get; set; }
		public int        TipoRegDoc { get; set; }
		public string        UserName { get; set; }
		public string        DataScadenzaDocumento { get; set; }
		public string        DataScadenzaCarica { get; set; }
		/// <summary>
		/// This is an int rather than a bool, so any integer value is accepted.
		/// </summary>
		public int        CaricaTerminata { get; set; }
		/// <summary>
		/// This is the only DateTime property in this type, and its default is DateTime.MinValue
		/// until it is set. Here it follows DataScadenzaCarica in both the property list and the
		/// mapping arrays, whereas in Anagrafica it follows D54BDataRett.
		/// </summary>
		public DateTime        DataCessazioneInEssere { get; set; }
		public int        PersonaPoliticamenteEsposta { get; set; }
		/// <summary>
		/// CodiceDitta is the last property and the last entry of both DefaultMappings and
		/// SetMappings. Nothing follows it that corresponds to DataSincronizzazione in Anagrafica.
		/// </summary>
		public string        CodiceDitta { get; set; }
	
		// CONSTRUCTORS
		/// <summary>Default Ctor</summary>
		public Anagrafica_Provv() { }
	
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
			new PropertyColumnMapping("Documento","Documento",typeof(string),true), 
			new PropertyColumnMapping("Id","ID",typeof(int),true), 
			new PropertyColumnMapping("Note","Note",typeof(string),true), 
			new PropertyColumnMapping("Orarett","Orarett",typeof(string),true), 
			new PropertyColumnMapping("PotereRappresentanza","PotereRappresentanza",typeof(string),true), 
			new PropertyColumnMapping("Tipologia","Tipologia",typeof(int),true), 
			new PropertyColumnMapping("TipoRegDoc","TipoRegDoc",typeof(int),true), 
			new PropertyColumnMapping("UserName","UserName",typeof(string),true), 
			new PropertyColumnMapping("DataScadenzaDocumento","DataScadenzaDocumento",typeof(string),true), 
			new PropertyColumnMapping("DataScadenzaCarica","DataScadenzaCarica",typeof(string),true), 
			new PropertyColumnMapping("DataCessazioneInEssere","DataCessazioneInEssere",typeof(DateTime),true), 
			new PropertyColumnMapping("CaricaTerminata","CaricaTerminata",typeof(int),true), 
			new PropertyColumnMapping("PersonaPoliticamenteEsposta","PersonaPoliticamenteEsposta",typeof(int),true), 
			new PropertyColumnMapping("CodiceDitta","CodiceDitta",typeof(string),true)
		};
		
		/// <summary>
		/// SetMappings repeats DefaultMappings in the same order without the Id entry, giving 38
		/// entries against 39. Names are string literals that the compiler does not check against
		/// the properties, so any property change must be repeated here and in DefaultMappings by
		/// hand.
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
			new PropertyColumnMapping("Documento","Documento",typeof(string),true), 
			new PropertyColumnMapping("Note","Note",typeof(string),true), 
			new PropertyColumnMapping("Orarett","Orarett",typeof(string),true), 
			new PropertyColumnMapping("PotereRappresentanza","PotereRappresentanza",typeof(string),true), 
			new PropertyColumnMapping("Tipologia","Tipologia",typeof(int),true), 
			new PropertyColumnMapping("TipoRegDoc","TipoRegDoc",typeof(int),true), 
			new PropertyColumnMapping("UserName","UserName",typeof(string),true), 
			new PropertyColumnMapping("DataScadenzaDocumento","DataScadenzaDocumento",typeof(string),true), 
			new PropertyColumnMapping("DataScadenzaCarica","DataScadenzaCarica",typeof(string),true), 
			new PropertyColumnMapping("DataCessazioneInEssere","DataCessazioneInEssere",typeof(DateTime),true), 
			new PropertyColumnMapping("CaricaTerminata","CaricaTerminata",typeof(int),true), 
			new PropertyColumnMapping("PersonaPoliticamenteEsposta","PersonaPoliticamenteEsposta",typeof(int),true), 
			new PropertyColumnMapping("CodiceDitta","CodiceDitta",typeof(string),true)
		};
		
		/// <summary>
		/// DeleteMappings contains only the Id-to-ID pair.
		/// </summary>
		public static readonly PropertyColumnMapping[] DeleteMappings = 
		{ 
			new PropertyColumnMapping("Id","ID",typeof(int),true)
		};
		
		/// <summary>
		/// MappingsWhereId has the same single entry as DeleteMappings but is a distinct array
		/// instance, so the two can be changed independently.
		/// </summary>
		public static readonly PropertyColumnMapping[] MappingsWhereId = 
		{ 
			new PropertyColumnMapping("Id","ID",typeof(int),true)
		};
		
	}
}
