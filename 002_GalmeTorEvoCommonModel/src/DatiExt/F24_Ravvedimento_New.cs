/*
 * Holds one record as public settable properties and pairs each property, through two static
 * PropertyColumnMapping tables, with a column of the same name and the property's CLR type. Both
 * tables list all 73 properties in declaration order. Each entry passes the same text twice and
 * true as the last argument, so in the shown code DefaultMappings and InsertMappings hold the same
 * entries. The class has no logic of its own, and a new instance keeps type defaults until other
 * code fills it. Nothing derives the tables from the properties, so adding, renaming or retyping a
 * property means editing both tables by hand.
 */
using System;

using GalmeTor.Evo.Core.Data.Mapping;
using GalmeTor.Evo.Core.Data;

namespace GalmeTor.Evo.Common.Model.DatiExt
{
	/// <summary>
	/// Nothing in the class checks its values. Any string, including null, and any number,
	/// including negatives, can be stored, and no field is kept consistent with another, such as
	/// Mese with MeseAnno.
	/// </summary>
	public class F24_Ravvedimento_New
	{
		/// <summary>
		/// ABI, CAB, CIN and ContoCorrente are strings, so any leading zeros or letters in the
		/// stored text are kept exactly, where a numeric type would drop or reject them; their
		/// mappings also declare typeof(string).
		/// </summary>
		public string ABI { get; set; }
		/// <summary>
		/// Acconto, Saldo and the other bool properties start as false on a new instance, so a
		/// false value cannot be told apart from one never set.
		/// </summary>
		public bool Acconto { get; set; }
		public string Agenzia { get; set; }
		/// <summary>
		/// Anno, AnnoRif and AnnoUnico are int here, while F24_Utilizzi.Anno is short. Copying one
		/// into the other needs an explicit cast, and a value outside -32768 to 32767 does not fit:
		/// for example, 40000 cast unchecked becomes -25536.
		/// </summary>
		public int Anno { get; set; }
		public int AnnoRif { get; set; }
		public int AnnoUnico { get; set; }
		public string Banca { get; set; }
		public string CAB { get; set; }
		public string CaratteriControllo { get; set; }
		public string CIN { get; set; }
		public string CodAttoEr { get; set; }
		public string CodDitta { get; set; }
		public string CodEnte { get; set; }
		public string CodicePaese { get; set; }
		public string CodPosiz { get; set; }
		public string CodReg { get; set; }
		public string CodSede { get; set; }
		public string CodTrib { get; set; }
		public string CodUffEr { get; set; }
		public string ContoCorrente { get; set; }
		/// <summary>
		/// Credito, Debito and the other double properties are binary floating point, so sums can
		/// carry tiny errors: 0.1 + 0.2 gives 0.30000000000000004, not 0.3. Round before comparing
		/// two totals for equality.
		/// </summary>
		public double Credito { get; set; }
		/// <summary>
		/// DataCreazione is a string, unlike the DateTime properties below, and its mapping
		/// declares typeof(string) too. No date type is involved for it here, so any parsing or
		/// format checking falls to the code that fills or reads it.
		/// </summary>
		public string DataCreazione { get; set; }
		/// <summary>
		/// DateTime is a value type, so these date properties cannot be null. On a new instance
		/// each holds DateTime.MinValue, and that value is the only sign here that a date was never
		/// assigned.
		/// </summary>
		public DateTime DataPagamentoTipo2 { get; set; }
		public DateTime DataProdTele { get; set; }
		public DateTime DataScad { get; set; }
		public DateTime DataStampaDefinitiva { get; set; }
		public DateTime DataVers { get; set; }
		/// <summary>
		/// Debito and DebitoSenzaSpostamento are independent doubles; the class neither computes
		/// one from the other nor checks that they agree.
		/// </summary>
		public double Debito { get; set; }
		public double DebitoSenzaSpostamento { get; set; }
		public double DetrAbPrinc { get; set; }
		public bool F24_Accise { get; set; }
		/// <summary>
		/// Id and the other double-typed identifiers (IdAgenzia, IdBanca, IdCompenso, IdDebito,
		/// IdRiga) hold whole numbers exactly only up to 2^53 = 9,007,199,254,740,992. Beyond that,
		/// neighbouring integers share one double, so 2^53 + 1 reads back as 2^53.
		/// F24_Utilizzi.IdDebito is int, so moving values between the two classes needs a
		/// conversion.
		/// </summary>
		public double Id { get; set; }
		/// <summary>
		/// The mapping tables repeat the exact spelling ID_Sdoppiamento as both property and column
		/// name, so renaming the property means changing both strings in both tables.
		/// </summary>
		public int ID_Sdoppiamento { get; set; }
		public double IdAgenzia { get; set; }
		public double IdBanca { get; set; }
		/// <summary>
		/// IdCompensi is a string while IdCompenso is a double; they are separate values and
		/// nothing links one to the other.
		/// </summary>
		public string IdCompensi { get; set; }
		public double IdCompenso { get; set; }
		public double IdDebito { get; set; }
		public double IdRiga { get; set; }
		/// <summary>
		/// IdValuta is int, unlike the double-typed Id properties around it.
		/// </summary>
		public int IdValuta { get; set; }
		public bool InviatoRavvF24 { get; set; }
		public bool InviaTramiteIntermediario { get; set; }
		public string Matricola { get; set; }
		/// <summary>
		/// Mese is an int and MeseAnno a string, and nothing here derives one from the other. A
		/// caller changing one has to update the other itself if the two are to agree.
		/// </summary>
		public int Mese { get; set; }
		public string MeseAnno { get; set; }
		public string MeseAnno770S { get; set; }
		public int MeseDestinazione { get; set; }
		public string Note { get; set; }
		public string NRif { get; set; }
		/// <summary>
		/// NumImmobili is declared double, so it is not limited to whole numbers.
		/// </summary>
		public double NumImmobili { get; set; }
		public string Operazione { get; set; }
		/// <summary>
		/// PerA and PerDa are free strings; no format, and no ordering between them, is checked
		/// here.
		/// </summary>
		public string PerA { get; set; }
		public string PercorsoStampaDefinitiva { get; set; }
		public string PerDa { get; set; }
		public int Progr_Sdoppiamento { get; set; }
		public bool ProntoPerTele { get; set; }
		public string ProvAgenzia { get; set; }
		public string Rate { get; set; }
		public bool Ravv_NonCalcolabile { get; set; }
		public bool Ravvedimento { get; set; }
		public double RigaGb { get; set; }
		public bool Saldo { get; set; }
		public int Sezione { get; set; }
		public int StatoPagamenti { get; set; }
		public int StatoStampa { get; set; }
		public string StrCodice { get; set; }
		/// <summary>
		/// Sub is double while SubGb is int, so assigning Sub to SubGb needs an explicit cast that
		/// drops any fraction.
		/// </summary>
		public double Sub { get; set; }
		public int SubGb { get; set; }
		public int TipoRavvedimento { get; set; }
		public double TypeApp { get; set; }
		public string UserName { get; set; }
		public string UtenteStampaDefinitiva { get; set; }
		public bool Variazione { get; set; }

		/// <summary>
		/// The empty constructor leaves every property at its type default: null for strings, 0 for
		/// numbers, false for bools and DateTime.MinValue for dates. Values come only from later
		/// assignments.
		/// </summary>
		public F24_Ravvedimento_New() { }


		/// <summary>
		/// Each entry passes the property name, the column name, the CLR type and a flag; here the
		/// two names are the same text, the flag is true, and entries follow the property order.
		/// The type is written out rather than read from the property, so retyping a property needs
		/// its typeof changed by hand. readonly fixes only the array reference: its slots can still
		/// be replaced, and such a change is seen by every user of this shared array.
		/// </summary>
		public static readonly PropertyColumnMapping[] DefaultMappings = new PropertyColumnMapping[] {
			new PropertyColumnMapping("ABI", "ABI", typeof(string), true),
			new PropertyColumnMapping("Acconto", "Acconto", typeof(bool), true),
			new PropertyColumnMapping("Agenzia", "Agenzia", typeof(string), true),
			new PropertyColumnMapping("Anno", "Anno", typeof(int), true),
			new PropertyColumnMapping("AnnoRif", "AnnoRif", typeof(int), true),
			new PropertyColumnMapping("AnnoUnico", "AnnoUnico", typeof(int), true),
			new PropertyColumnMapping("Banca", "Banca", typeof(string), true),
			new PropertyColumnMapping("CAB", "CAB", typeof(string), true),
			new PropertyColumnMapping("CaratteriControllo", "CaratteriControllo", typeof(string), true),
			new PropertyColumnMapping("CIN", "CIN", typeof(string), true),
			new PropertyColumnMapping("CodAttoEr", "CodAttoEr", typeof(string), true),
			new PropertyColumnMapping("CodDitta", "CodDitta", typeof(string), true),
			new PropertyColumnMapping("CodEnte", "CodEnte", typeof(string), true),
			new PropertyColumnMapping("CodicePaese", "CodicePaese", typeof(string), true),
			new PropertyColumnMapping("CodPosiz", "CodPosiz", typeof(string), true),
			new PropertyColumnMapping("CodReg", "CodReg", typeof(string), true),
			new PropertyColumnMapping("CodSede", "CodSede", typeof(string), true),
			new PropertyColumnMapping("CodTrib", "CodTrib", typeof(string), true),
			new PropertyColumnMapping("CodUffEr", "CodUffEr", typeof(string), true),
			new PropertyColumnMapping("ContoCorrente", "ContoCorrente", typeof(string), true),
			new PropertyColumnMapping("Credito", "Credito", typeof(double), true),
			new PropertyColumnMapping("DataCreazione", "DataCreazione", typeof(string), true),
			new PropertyColumnMapping("DataPagamentoTipo2", "DataPagamentoTipo2", typeof(DateTime), true),
			new PropertyColumnMapping("DataProdTele", "DataProdTele", typeof(DateTime), true),
			new PropertyColumnMapping("DataScad", "DataScad", typeof(DateTime), true),
			new PropertyColumnMapping("DataStampaDefinitiva", "DataStampaDefinitiva", typeof(DateTime), true),
			new PropertyColumnMapping("DataVers", "DataVers", typeof(DateTime), true),
			new PropertyColumnMapping("Debito", "Debito", typeof(double), true),
			new PropertyColumnMapping("DebitoSenzaSpostamento", "DebitoSenzaSpostamento", typeof(double), true),
			new PropertyColumnMapping("DetrAbPrinc", "DetrAbPrinc", typeof(double), true),
			new PropertyColumnMapping("F24_Accise", "F24_Accise", typeof(bool), true),
			new PropertyColumnMapping("Id", "Id", typeof(double), true),
			new PropertyColumnMapping("ID_Sdoppiamento", "ID_Sdoppiamento", typeof(int), true),
			new PropertyColumnMapping("IdAgenzia", "IdAgenzia", typeof(double), true),
			new PropertyColumnMapping("IdBanca", "IdBanca", typeof(double), true),
			new PropertyColumnMapping("IdCompensi", "IdCompensi", typeof(string), true),
			new PropertyColumnMapping("IdCompenso", "IdCompenso", typeof(double), true),
			new PropertyColumnMapping("IdDebito", "IdDebito", typeof(double), true),
			new PropertyColumnMapping("IdRiga", "IdRiga", typeof(double), true),
			new PropertyColumnMapping("IdValuta", "IdValuta", typeof(int), true),
			new PropertyColumnMapping("InviatoRavvF24", "InviatoRavvF24", typeof(bool), true),
			new PropertyColumnMapping("InviaTramiteIntermediario", "InviaTramiteIntermediario", typeof(bool), true),
			new PropertyColumnMapping("Matricola", "Matricola", typeof(string), true),
			new PropertyColumnMapping("Mese", "Mese", typeof(int), true),
			new PropertyColumnMapping("MeseAnno", "MeseAnno", typeof(string), true),
			new PropertyColumnMapping("MeseAnno770S", "MeseAnno770S", typeof(string), true),
			new PropertyColumnMapping("MeseDestinazione", "MeseDestinazione", typeof(int), true),
			new PropertyColumnMapping("Note", "Note", typeof(string), true),
			new PropertyColumnMapping("NRif", "NRif", typeof(string), true),
			new PropertyColumnMapping("NumImmobili", "NumImmobili", typeof(double), true),
			new PropertyColumnMapping("Operazione", "Operazione", typeof(string), true),
			new PropertyColumnMapping("PerA", "PerA", typeof(string), true),
			new PropertyColumnMapping("PercorsoStampaDefinitiva", "PercorsoStampaDefinitiva", typeof(string), true),
			new PropertyColumnMapping("PerDa", "PerDa", typeof(string), true),
			new PropertyColumnMapping("Progr_Sdoppiamento", "Progr_Sdoppiamento", typeof(int), true),
			new PropertyColumnMapping("ProntoPerTele", "ProntoPerTele", typeof(bool), true),
			new PropertyColumnMapping("ProvAgenzia", "ProvAgenzia", typeof(string), true),
			new PropertyColumnMapping("Rate", "Rate", typeof(string), true),
			new PropertyColumnMapping("Ravv_NonCalcolabile", "Ravv_NonCalcolabile", typeof(bool), true),
			new PropertyColumnMapping("Ravvedimento", "Ravvedimento", typeof(bool), true),
			new PropertyColumnMapping("RigaGb", "RigaGb", typeof(double), true),
			new PropertyColumnMapping("Saldo", "Saldo", typeof(bool), true),
			new PropertyColumnMapping("Sezione", "Sezione", typeof(int), true),
			new PropertyColumnMapping("StatoPagamenti", "StatoPagamenti", typeof(int), true),
			new PropertyColumnMapping("StatoStampa", "StatoStampa", typeof(int), true),
			new PropertyColumnMapping("StrCodice", "StrCodice", typeof(string), true),
			new PropertyColumnMapping("Sub", "Sub", typeof(double), true),
			new PropertyColumnMapping("SubGb", "SubGb", typeof(int), true),
			new PropertyColumnMapping("TipoRavvedimento", "TipoRavvedimento", typeof(int), true),
			new PropertyColumnMapping("TypeApp", "TypeApp", typeof(double), true),
			new PropertyColumnMapping("UserName", "UserName", typeof(string), true),
			new PropertyColumnMapping("UtenteStampaDefinitiva", "UtenteStampaDefinitiva", typeof(string), true),
			new PropertyColumnMapping("Variazione", "Variazione", typeof(bool), true),
		};

		/// <summary>
		/// InsertMappings is a separate array holding, entry for entry, the same 73 mappings as
		/// DefaultMappings, Id included. Changing one array does not change the other, so a
		/// property that is added or edited must be handled in both to keep them alike.
		/// </summary>
		public static readonly PropertyColumnMapping[] InsertMappings = new PropertyColumnMapping[] {
			new PropertyColumnMapping("ABI", "ABI", typeof(string), true),
			new PropertyColumnMapping("Acconto", "Acconto", typeof(bool), true),
			new PropertyColumnMapping("Agenzia", "Agenzia", typeof(string), true),
			new PropertyColumnMapping("Anno", "Anno", typeof(int), true),
			new PropertyColumnMapping("AnnoRif", "AnnoRif", typeof(int), true),
			new PropertyColumnMapping("AnnoUnico", "AnnoUnico", typeof(int), true),
			new PropertyColumnMapping("Banca", "Banca", typeof(string), true),
			new PropertyColumnMapping("CAB", "CAB", typeof(string), true),
			new PropertyColumnMapping("CaratteriControllo", "CaratteriControllo", typeof(string), true),
			new PropertyColumnMapping("CIN", "CIN", typeof(string), true),
			new PropertyColumnMapping("CodAttoEr", "CodAttoEr", typeof(string), true),
			new PropertyColumnMapping("CodDitta", "CodDitta", typeof(string), true),
			new PropertyColumnMapping("CodEnte", "CodEnte", typeof(string), true),
			new PropertyColumnMapping("CodicePaese", "CodicePaese", typeof(string), true),
			new PropertyColumnMapping("CodPosiz", "CodPosiz", typeof(string), true),
			new PropertyColumnMapping("CodReg", "CodReg", typeof(string), true),
			new PropertyColumnMapping("CodSede", "CodSede", typeof(string), true),
			new PropertyColumnMapping("CodTrib", "CodTrib", typeof(string), true),
			new PropertyColumnMapping("CodUffEr", "CodUffEr", typeof(string), true),
			new PropertyColumnMapping("ContoCorrente", "ContoCorrente", typeof(string), true),
			new PropertyColumnMapping("Credito", "Credito", typeof(double), true),
			new PropertyColumnMapping("DataCreazione", "DataCreazione", typeof(string), true),
			new PropertyColumnMapping("DataPagamentoTipo2", "DataPagamentoTipo2", typeof(DateTime), true),
			new PropertyColumnMapping("DataProdTele", "DataProdTele", typeof(DateTime), true),
			new PropertyColumnMapping("DataScad", "DataScad", typeof(DateTime), true),
			new PropertyColumnMapping("DataStampaDefinitiva", "DataStampaDefinitiva", typeof(DateTime), true),
			new PropertyColumnMapping("DataVers", "DataVers", typeof(DateTime), true),
			new PropertyColumnMapping("Debito", "Debito", typeof(double), true),
			new PropertyColumnMapping("DebitoSenzaSpostamento", "DebitoSenzaSpostamento", typeof(double), true),
			new PropertyColumnMapping("DetrAbPrinc", "DetrAbPrinc", typeof(double), true),
			new PropertyColumnMapping("F24_Accise", "F24_Accise", typeof(bool), true),
			new PropertyColumnMapping("Id", "Id", typeof(double), true),
			new PropertyColumnMapping("ID_Sdoppiamento", "ID_Sdoppiamento", typeof(int), true),
			new PropertyColumnMapping("IdAgenzia", "IdAgenzia", typeof(double), true),
			new PropertyColumnMapping("IdBanca", "IdBanca", typeof(double), true),
			new PropertyColumnMapping("IdCompensi", "IdCompensi", typeof(string), true),
			new PropertyColumnMapping("IdCompenso", "IdCompenso", typeof(double), true),
			new PropertyColumnMapping("IdDebito", "IdDebito", typeof(double), true),
			new PropertyColumnMapping("IdRiga", "IdRiga", typeof(double), true),
			new PropertyColumnMapping("IdValuta", "IdValuta", typeof(int), true),
			new PropertyColumnMapping("InviatoRavvF24", "InviatoRavvF24", typeof(bool), true),
			new PropertyColumnMapping("InviaTramiteIntermediario", "InviaTramiteIntermediario", typeof(bool), true),
			new PropertyColumnMapping("Matricola", "Matricola", typeof(string), true),
			new PropertyColumnMapping("Mese", "Mese", typeof(int), true),
			new PropertyColumnMapping("MeseAnno", "MeseAnno", typeof(string), true),
			new PropertyColumnMapping("MeseAnno770S", "MeseAnno770S", typeof(string), true),
			new PropertyColumnMapping("MeseDestinazione", "MeseDestinazione", typeof(int), true),
			new PropertyColumnMapping("Note", "Note", typeof(string), true),
			new PropertyColumnMapping("NRif", "NRif", typeof(string), true),
			new PropertyColumnMapping("NumImmobili", "NumImmobili", typeof(double), true),
			new PropertyColumnMapping("Operazione", "Operazione", typeof(string), true),
			new PropertyColumnMapping("PerA", "PerA", typeof(string), true),
			new PropertyColumnMapping("PercorsoStampaDefinitiva", "PercorsoStampaDefinitiva", typeof(string), true),
			new PropertyColumnMapping("PerDa", "PerDa", typeof(string), true),
			new PropertyColumnMapping("Progr_Sdoppiamento", "Progr_Sdoppiamento", typeof(int), true),
			new PropertyColumnMapping("ProntoPerTele", "ProntoPerTele", typeof(bool), true),
			new PropertyColumnMapping("ProvAgenzia", "ProvAgenzia", typeof(string), true),
			new PropertyColumnMapping("Rate", "Rate", typeof(string), true),
			new PropertyColumnMapping("Ravv_NonCalcolabile", "Ravv_NonCalcolabile", typeof(bool), true),
			new PropertyColumnMapping("Ravvedimento", "Ravvedimento", typeof(bool), true),
			new PropertyColumnMapping("RigaGb", "RigaGb", typeof(double), true),
			new PropertyColumnMapping("Saldo", "Saldo", typeof(bool), true),
			new PropertyColumnMapping("Sezione", "Sezione", typeof(int), true),
			new PropertyColumnMapping("StatoPagamenti", "StatoPagamenti", typeof(int), true),
			new PropertyColumnMapping("StatoStampa", "StatoStampa", typeof(int), true),
			new PropertyColumnMapping("StrCodice", "StrCodice", typeof(string), true),
			new PropertyColumnMapping("Sub", "Sub", typeof(double), true),
			new PropertyColumnMapping("SubGb", "SubGb", typeof(int), true),
			new PropertyColumnMapping("TipoRavvedimento", "TipoRavvedimento", typeof(int), true),
			new PropertyColumnMapping("TypeApp", "TypeApp", typeof(double), true),
			new PropertyColumnMapping("UserName", "UserName", typeof(string), true),
			new PropertyColumnMapping("UtenteStampaDefinitiva", "UtenteStampaDefinitiva", typeof(string), true),
			new PropertyColumnMapping("Variazione", "Variazione", typeof(bool), true),
		};

	}
}
