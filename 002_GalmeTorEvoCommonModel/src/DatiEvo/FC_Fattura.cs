/*
 * Holds one invoice row as a flat set of settable properties, next to static arrays of
 * PropertyColumnMapping. Each entry pairs a property name with an identically named column, a CLR
 * type and a boolean flag. DefaultMappings lists the broad row shape. The smaller arrays pick out
 * subsets named for deletes, SET lists and WHERE keys, so a caller chooses which columns a given
 * operation names by passing the matching array. The class holds no logic or shared state beyond
 * these arrays. They are static readonly, so the array references cannot be replaced, though their
 * elements could still be overwritten at runtime.
 */
using System;
using GalmeTor.Evo.Core.Data.Mapping;

namespace GalmeTor.Evo.Common.Model.DatiEvo
{
	/// <summary>
	/// Properties are auto-implemented with no validation. String fields are null and DateTime
	/// fields are DateTime.MinValue until set, and the int fields such as Annullamento, Esclusa,
	/// Inviata and Rettifica have no range enforced here.
	/// </summary>
	public class FC_Fattura
	{
		public int Anno { get; set; }

		public int Annullamento { get; set; }

		public string CausaleContabile { get; set; }

		public string CodCliForn { get; set; }

		public string CodiceAttivita { get; set; }

		public DateTime DataCreazione { get; set; }

		public DateTime DataDocumento { get; set; }

		public DateTime DataImportazione { get; set; }

		public DateTime DataModifica { get; set; }

		public DateTime DataRegistrazione { get; set; }

		public int Esclusa { get; set; }

		public string Esito { get; set; }

		public int Id { get; set; }

		public long IdCO { get; set; }

		/// <summary>
		/// IdCont, Progr1 and Sorgente together make up WhereIdContAndProgr1Mappings, which is a
		/// second key for a row beside Id and Sorgente.
		/// </summary>
		public int IdCont { get; set; }

		public string IdentificativoFile { get; set; }

		/// <summary>
		/// IdentificativoFileRettificaAnnulla, NomenclaturaRettificaAnnulla and
		/// PosizioneRettificaAnnulla sit beside IdentificativoFile, Nomenclatura and Posizione.
		/// They appear in DefaultMappings and SetMappings but in none of the narrower arrays.
		/// </summary>
		public string IdentificativoFileRettificaAnnulla { get; set; }

		public int Inviata { get; set; }

		public int Invio { get; set; }

		public int ModificataInContabilita { get; set; }

		public string Nomenclatura { get; set; }

		public string NomenclaturaRettificaAnnulla { get; set; }

		public string Numero { get; set; }

		public int Ordine { get; set; }

		public int Periodo { get; set; }

		public int Posizione { get; set; }

		public int PosizioneRettificaAnnulla { get; set; }

		public long Progr1 { get; set; }
		
		public string ProgressiviCollegati { get; set; }

		public int ProgressivoInvio { get; set; }

		public int Provenienza { get; set; }

		public int Rettifica { get; set; }

		public string StatoDescrizione { get; set; }

		public int Tipo { get; set; }

		public string TipoDocumento { get; set; }

		public int TipoDocumentoForzato { get; set; }

		public double TotaleImponibile { get; set; }

		public double TotaleImposta { get; set; }

		public string UserNameCreazione { get; set; }

		public string UserNameModifica { get; set; }
		
		/// <summary>
		/// The RifAnn properties are listed only in DefaultMappings and SetMappings.
		/// </summary>
		public long RifAnnProgressivoInvio { get; set; }

		public string RifAnnNomenclatura { get; set; }

		public string RifAnnIdentificativoFile { get; set; }

		public int RifAnnPosizione { get; set; }

		public string RifAnnEsito { get; set; }
		
		/// <summary>
		/// Sorgente is part of every Delete and Where array in this class, so each of those key
		/// sets includes it alongside its other columns. It is absent from every Set array.
		/// </summary>
		public int Sorgente { get; set; }

		/// <summary>
		/// The compiler does not check the name strings against the properties, so renaming a
		/// property means editing its entries in every array here too. The entries do not follow
		/// declaration order: ProgressiviCollegati, TipoDocumentoForzato, the RifAnn group and
		/// Sorgente come last.
		/// </summary>
		public static readonly PropertyColumnMapping[] DefaultMappings = new PropertyColumnMapping[]
		{
			new PropertyColumnMapping("Anno", "Anno", typeof(int), true),
			new PropertyColumnMapping("Annullamento", "Annullamento", typeof(int), true),
			new PropertyColumnMapping("CausaleContabile", "CausaleContabile", typeof(string), true),
			new PropertyColumnMapping("CodCliForn", "CodCliForn", typeof(string), true),
			new PropertyColumnMapping("CodiceAttivita", "CodiceAttivita", typeof(string), true),
			new PropertyColumnMapping("DataCreazione", "DataCreazione", typeof(DateTime), true),
			new PropertyColumnMapping("DataDocumento", "DataDocumento", typeof(DateTime), true),
			new PropertyColumnMapping("DataImportazione", "DataImportazione", typeof(DateTime), true),
			new PropertyColumnMapping("DataModifica", "DataModifica", typeof(DateTime), true),
			new PropertyColumnMapping("DataRegistrazione", "DataRegistrazione", typeof(DateTime), true),
			new PropertyColumnMapping("Esclusa", "Esclusa", typeof(int), true),
			new PropertyColumnMapping("Esito", "Esito", typeof(string), true),
			new PropertyColumnMapping("Id", "Id", typeof(int), true),
			new PropertyColumnMapping("IdCO", "IdCO", typeof(long), true),
			new PropertyColumnMapping("IdCont", "IdCont", typeof(int), true),
			new PropertyColumnMapping("IdentificativoFile", "IdentificativoFile", typeof(string), true),
			new PropertyColumnMapping("IdentificativoFileRettificaAnnulla", "IdentificativoFileRettificaAnnulla", typeof(string), true),
			new PropertyColumnMapping("Inviata", "Inviata", typeof(int), true),
			new PropertyColumnMapping("ModificataInContabilita", "ModificataInContabilita", typeof(int), true),
			new PropertyColumnMapping("Nomenclatura", "Nomenclatura", typeof(string), true),
			new PropertyColumnMapping("NomenclaturaRettificaAnnulla", "NomenclaturaRettificaAnnulla", typeof(string), true),
			new PropertyColumnMapping("Numero", "Numero", typeof(string), true),
			new PropertyColumnMapping("Ordine", "Ordine", typeof(int), true),
			new PropertyColumnMapping("Periodo", "Periodo", typeof(int), true),
			new PropertyColumnMapping("Posizione", "Posizione", typeof(int), true),
			new PropertyColumnMapping("PosizioneRettificaAnnulla", "PosizioneRettificaAnnulla", typeof(int), true),
			new PropertyColumnMapping("Progr1", "Progr1", typeof(long), true),
			new PropertyColumnMapping("ProgressivoInvio", "ProgressivoInvio", typeof(int), true),
			new PropertyColumnMapping("Provenienza", "Provenienza", typeof(int), true),
			new PropertyColumnMapping("Rettifica", "Rettifica", typeof(int), true),
			new PropertyColumnMapping("StatoDescrizione", "StatoDescrizione", typeof(string), true),
			new PropertyColumnMapping("Tipo", "Tipo", typeof(int), true),
			new PropertyColumnMapping("TipoDocumento", "TipoDocumento", typeof(string), true),
			new PropertyColumnMapping("TotaleImponibile", "TotaleImponibile", typeof(double), true),
			new PropertyColumnMapping("TotaleImposta", "TotaleImposta", typeof(double), true),
			new PropertyColumnMapping("UserNameCreazione", "UserNameCreazione", typeof(string), true),
			new PropertyColumnMapping("UserNameModifica", "UserNameModifica", typeof(string), true),
			new PropertyColumnMapping("ProgressiviCollegati", "ProgressiviCollegati", typeof(string), true),
			new PropertyColumnMapping("TipoDocumentoForzato", "TipoDocumentoForzato", typeof(int), true),
			new PropertyColumnMapping("RifAnnProgressivoInvio", "RifAnnProgressivoInvio", typeof(int), true),
			new PropertyColumnMapping("RifAnnNomenclatura", "RifAnnNomenclatura", typeof(string), true),			
			new PropertyColumnMapping("RifAnnIdentificativoFile", "RifAnnIdentificativoFile", typeof(string), true),
			new PropertyColumnMapping("RifAnnPosizione", "RifAnnPosizione", typeof(int), true),
			new PropertyColumnMapping("RifAnnEsito", "RifAnnEsito", typeof(string), true),
			new PropertyColumnMapping("Sorgente", "Sorgente", typeof(int), true)
		};

		/// <summary>
		/// Holds the same two columns, Id and Sorgente, as WhereIdMappings.
		/// </summary>
		public static readonly PropertyColumnMapping[] DeleteMappings = new PropertyColumnMapping[]
		{
			new PropertyColumnMapping("Id", "Id", typeof(int), true),
			new PropertyColumnMapping("Sorgente", "Sorgente", typeof(int), true)
		};

		/// <summary>
		/// Matches on Provenienza, Anno and Periodo within one Sorgente rather than on Id, so one
		/// set of values can cover many rows of the same period and origin.
		/// </summary>
		public static readonly PropertyColumnMapping[] DeleteMappingsImportate = new PropertyColumnMapping[]
		{
			new PropertyColumnMapping("Provenienza", "Provenienza", typeof(int), true),
			new PropertyColumnMapping("Anno", "Anno", typeof(int), true),
			new PropertyColumnMapping("Periodo", "Periodo", typeof(int), true),
			new PropertyColumnMapping("Sorgente", "Sorgente", typeof(int), true)
		};

		/// <summary>
		/// Adds Tipo to the DeleteMappingsImportate columns, narrowing the match to rows of one
		/// Tipo.
		/// </summary>
		public static readonly PropertyColumnMapping[] DeleteMappingsImportate2 = new PropertyColumnMapping[]
		{
			new PropertyColumnMapping("Provenienza", "Provenienza", typeof(int), true),
			new PropertyColumnMapping("Anno", "Anno", typeof(int), true),
			new PropertyColumnMapping("Periodo", "Periodo", typeof(int), true),
			new PropertyColumnMapping("Tipo", "Tipo", typeof(int), true),
			new PropertyColumnMapping("Sorgente", "Sorgente", typeof(int), true)
		};

		/// <summary>
		/// Lists nearly the whole row but leaves out Id, IdCont, Progr1, Sorgente, DataCreazione
		/// and UserNameCreazione, so those object values are not part of this column set. A new
		/// property meant to be written here has to be added to this array as well as to
		/// DefaultMappings.
		/// </summary>
		public static readonly PropertyColumnMapping[] SetMappings = new PropertyColumnMapping[]
		{
			new PropertyColumnMapping("Anno", "Anno", typeof(int), true),
			new PropertyColumnMapping("Annullamento", "Annullamento", typeof(int), true),
			new PropertyColumnMapping("CausaleContabile", "CausaleContabile", typeof(string), true),
			new PropertyColumnMapping("CodCliForn", "CodCliForn", typeof(string), true),
			new PropertyColumnMapping("CodiceAttivita", "CodiceAttivita", typeof(string), true),
			new PropertyColumnMapping("DataDocumento", "DataDocumento", typeof(DateTime), true),
			new PropertyColumnMapping("DataImportazione", "DataImportazione", typeof(DateTime), true),
			new PropertyColumnMapping("DataModifica", "DataModifica", typeof(DateTime), true),
			new PropertyColumnMapping("DataRegistrazione", "DataRegistrazione", typeof(DateTime), true),
			new PropertyColumnMapping("Esclusa", "Esclusa", typeof(int), true),
			new PropertyColumnMapping("Esito", "Esito", typeof(string), true),
			new PropertyColumnMapping("IdCO", "IdCO", typeof(long), true),
			new PropertyColumnMapping("IdentificativoFile", "IdentificativoFile", typeof(string), true),
			new PropertyColumnMapping("IdentificativoFileRettificaAnnulla", "IdentificativoFileRettificaAnnulla", typeof(string), true),
			new PropertyColumnMapping("Inviata", "Inviata", typeof(int), true),
			new PropertyColumnMapping("ModificataInContabilita", "ModificataInContabilita", typeof(int), true),
			new PropertyColumnMapping("Nomenclatura", "Nomenclatura", typeof(string), true),
			new PropertyColumnMapping("NomenclaturaRettificaAnnulla", "NomenclaturaRettificaAnnulla", typeof(string), true),
			new PropertyColumnMapping("Numero", "Numero", typeof(string), true),
			new PropertyColumnMapping("Ordine", "Ordine", typeof(int), true),
			new PropertyColumnMapping("Periodo", "Periodo", typeof(int), true),
			new PropertyColumnMapping("Posizione", "Posizione", typeof(int), true),
			new PropertyColumnMapping("PosizioneRettificaAnnulla", "PosizioneRettificaAnnulla", typeof(int), true),
			new PropertyColumnMapping("ProgressivoInvio", "ProgressivoInvio", typeof(int), true),
			new PropertyColumnMapping("Provenienza", "Provenienza", typeof(int), true),
			new PropertyColumnMapping("Rettifica", "Rettifica", typeof(int), true),
			new PropertyColumnMapping("StatoDescrizione", "StatoDescrizione", typeof(string), true),
			new PropertyColumnMapping("Tipo", "Tipo", typeof(int), true),
			new PropertyColumnMapping("TipoDocumento", "TipoDocumento", typeof(string), true),
			new PropertyColumnMapping("TotaleImponibile", "TotaleImponibile", typeof(double), true),
			new PropertyColumnMapping("TotaleImposta", "TotaleImposta", typeof(double), true),
			new PropertyColumnMapping("UserNameModifica", "UserNameModifica", typeof(string), true),
			new PropertyColumnMapping("ProgressiviCollegati", "ProgressiviCollegati", typeof(string), true),
			new PropertyColumnMapping("TipoDocumentoForzato", "TipoDocumentoForzato", typeof(int), true),
			new PropertyColumnMapping("RifAnnProgressivoInvio", "RifAnnProgressivoInvio", typeof(int), true),
			new PropertyColumnMapping("RifAnnNomenclatura", "RifAnnNomenclatura", typeof(string), true),
			new PropertyColumnMapping("RifAnnIdentificativoFile", "RifAnnIdentificativoFile", typeof(string), true),
			new PropertyColumnMapping("RifAnnPosizione", "RifAnnPosizione", typeof(int), true),
			new PropertyColumnMapping("RifAnnEsito", "RifAnnEsito", typeof(string), true)			
		};

		/// <summary>
		/// Names only ModificataInContabilita plus the DataModifica and UserNameModifica pair,
		/// leaving every other column of the row out.
		/// </summary>
		public static readonly PropertyColumnMapping[] SetMappingsAggiornamentoNonNecessario = new PropertyColumnMapping[]
		{
			new PropertyColumnMapping("ModificataInContabilita", "ModificataInContabilita", typeof(int), true),
			new PropertyColumnMapping("DataModifica", "DataModifica", typeof(DateTime), true),
			new PropertyColumnMapping("UserNameModifica", "UserNameModifica", typeof(string), true)
		};

		/// <summary>
		/// Names Esito, IdentificativoFile and Inviata without DataModifica or UserNameModifica,
		/// unlike the ProgressivoInvio arrays below.
		/// </summary>
		public static readonly PropertyColumnMapping[] SetMappingsAggiornamentoDatiInvio = new PropertyColumnMapping[]
		{
			new PropertyColumnMapping("Esito", "Esito", typeof(string), true),
			new PropertyColumnMapping("IdentificativoFile", "IdentificativoFile", typeof(string), true),
			new PropertyColumnMapping("Inviata", "Inviata", typeof(int), true)
		};

		/// <summary>
		/// Names one column only, Ordine.
		/// </summary>
		public static readonly PropertyColumnMapping[] SetMappingsAggiustaOrdine = new PropertyColumnMapping[]
		{
			new PropertyColumnMapping("Ordine", "Ordine", typeof(int), true)
		};
		
		/// <summary>
		/// Every array in this class that names ProgressivoInvio also names Nomenclatura, here as a
		/// set column and in WhereProgressivoInvioMappings as a key column.
		/// </summary>
		public static readonly PropertyColumnMapping[] SetMappingsProgressivoInvio = new PropertyColumnMapping[]
		{
			new PropertyColumnMapping("ProgressivoInvio", "ProgressivoInvio", typeof(int), true),
			new PropertyColumnMapping("Nomenclatura", "Nomenclatura", typeof(string), true),
			new PropertyColumnMapping("DataModifica", "DataModifica", typeof(DateTime), true),
			new PropertyColumnMapping("UserNameModifica", "UserNameModifica", typeof(string), true)
		};

		/// <summary>
		/// Holds the SetMappingsProgressivoInvio columns in the same order, with Posizione
		/// appended.
		/// </summary>
		public static readonly PropertyColumnMapping[] SetMappingsProgressivoInvioAndPosizione = new PropertyColumnMapping[]
		{
			new PropertyColumnMapping("ProgressivoInvio", "ProgressivoInvio", typeof(int), true),
			new PropertyColumnMapping("Nomenclatura", "Nomenclatura", typeof(string), true),
			new PropertyColumnMapping("DataModifica", "DataModifica", typeof(DateTime), true),
			new PropertyColumnMapping("UserNameModifica", "UserNameModifica", typeof(string), true),
			new PropertyColumnMapping("Posizione", "Posizione", typeof(int), true)
		};

		/// <summary>
		/// Extends SetMappingsProgressivoInvioAndPosizione with Esito, Inviata and
		/// IdentificativoFile, the same three columns as SetMappingsAggiornamentoDatiInvio.
		/// </summary>
		public static readonly PropertyColumnMapping[] SetMappingsProgressivoInvioAndPosizione2 = new PropertyColumnMapping[]
		{
			new PropertyColumnMapping("ProgressivoInvio", "ProgressivoInvio", typeof(int), true),
			new PropertyColumnMapping("Nomenclatura", "Nomenclatura", typeof(string), true),
			new PropertyColumnMapping("DataModifica", "DataModifica", typeof(DateTime), true),
			new PropertyColumnMapping("UserNameModifica", "UserNameModifica", typeof(string), true),
			new PropertyColumnMapping("Posizione", "Posizione", typeof(int), true),
			new PropertyColumnMapping("Esito", "Esito", typeof(string), true),
			new PropertyColumnMapping("Inviata", "Inviata", typeof(int), true),
			new PropertyColumnMapping("IdentificativoFile", "IdentificativoFile", typeof(string), true)
		};

		/// <summary>
		/// Progr1 is declared as long here, matching the type of its property.
		/// </summary>
		public static readonly PropertyColumnMapping[] WhereIdContAndProgr1Mappings = new PropertyColumnMapping[]
		{
			new PropertyColumnMapping("IdCont", "IdCont", typeof(int), true),
			new PropertyColumnMapping("Progr1", "Progr1", typeof(long), true),
			new PropertyColumnMapping("Sorgente", "Sorgente", typeof(int), true)
		};

		/// <summary>
		/// Has the same columns in the same order as DeleteMappings.
		/// </summary>
		public static readonly PropertyColumnMapping[] WhereIdMappings = new PropertyColumnMapping[]
		{
			new PropertyColumnMapping("Id", "Id", typeof(int), true),
			new PropertyColumnMapping("Sorgente", "Sorgente", typeof(int), true)
		};

		/// <summary>
		/// Keys on the ProgressivoInvio and Nomenclatura pair within one Sorgente, the same pair
		/// the SetMappingsProgressivoInvio arrays write.
		/// </summary>
		public static readonly PropertyColumnMapping[] WhereProgressivoInvioMappings = new PropertyColumnMapping[]
		{
			new PropertyColumnMapping("ProgressivoInvio", "ProgressivoInvio", typeof(int), true),
			new PropertyColumnMapping("Nomenclatura", "Nomenclatura", typeof(string), true),
			new PropertyColumnMapping("Sorgente", "Sorgente", typeof(int), true)
		};

		/// <summary>
		/// This is the only key-like array in the class without Sorgente. Its entries are not in
		/// declaration order: CodCliForn sits between Anno and Periodo, and Provenienza comes last.
		/// </summary>
		public static readonly PropertyColumnMapping[] MappingsAnnoPeriodoProvenienzaCodCliFornNomenclatura = new PropertyColumnMapping[]
		{
			new PropertyColumnMapping("Anno", "Anno", typeof(int), true),
			new PropertyColumnMapping("CodCliForn", "CodCliForn", typeof(string), true),
			new PropertyColumnMapping("Periodo", "Periodo", typeof(int), true),
			new PropertyColumnMapping("Nomenclatura", "Nomenclatura", typeof(string), true),
			new PropertyColumnMapping("Provenienza", "Provenienza", typeof(int), true)
		};
	}
}
