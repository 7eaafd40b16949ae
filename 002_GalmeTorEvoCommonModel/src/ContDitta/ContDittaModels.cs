/*
 * Holds one options record per pair of IdCont and Anno, together with static PropertyColumnMapping
 * arrays that pair each property with a column of the same name, plus an open-item row type,
 * PartitaAperta, that extends ContSch. The options class is a plain property bag of ints and
 * strings; its only logic is in two getters that turn a stored 0 into 1. The full-row arrays,
 * DefaultMappings and MappingsSet, both list every property and identify columns by string, so
 * renaming or adding a property means editing both arrays by hand. PartitaAperta adds selection
 * and amount fields and a description that it builds from inherited fields on first read and then
 * caches.
 */
using GalmeTor.Evo.Core.Data.Mapping;
using System;

namespace GalmeTor.Evo.Common.Model.ContDitta
{
	/// <summary>
	/// Every member is a settable property with no validation: int options accept any value, not
	/// only 0 or 1, and string options stay null until assigned. A row can be identified by Id or
	/// by the IdCont and Anno pair that the narrower mapping arrays match on.
	/// </summary>
	public class Opzioni_IdContAnno
	{
		public int Id { get; set; }

		/// <summary>
		/// IdCont and Anno are the only columns in DeleteMappings and MappingsWhereIdContAnno, so
		/// changing either one moves the record to a different key pair.
		/// </summary>
		public int IdCont { get; set; }

		public int Anno { get; set; }

		/// <summary>
		/// This is stored as a raw int like the other option flags; nothing in the class limits it
		/// to 0 or 1.
		/// </summary>
		public int CommerciantiAlMinuto { get; set; }

		public int ControllatiContiModMovFin { get; set; }

		public int PA_NumPersonalizzata { get; set; }

		/// <summary>
		/// Null after construction, like every string property here, until a caller or loader
		/// assigns it.
		/// </summary>
		public string PA_UlterioreDesc { get; set; }

		public int PianoDeiContiSboccato { get; set; }

		public int ImportiCespitiAggiornati { get; set; }

		public int CalcoloNuovoAnnoDalBil { get; set; }

		public int AbbreviatoEsteso { get; set; }

		public int Corrisp_SpesSenzaFattura { get; set; }

		public int ApertoSuperAmmTo { get; set; }

		public string ContoIncassoDanea { get; set; }

		public string ImportContoPredefinitoIvaVendite { get; set; }

		public string ImportContoPredefinitoIvaAcquisto { get; set; }

		public string ImportContoPredefPagamentoBanca { get; set; }

		public string ImportContoPredefPagamentoCassa { get; set; }

		/// <summary>
		/// In DefaultMappings this and the next entry use the overload with a leading true and are
		/// listed after VisualizzaTuttiRegistri rather than in declaration order.
		/// </summary>
		public int ImportIdIvPredefinitaRegAcquisto { get; set; }

		public int ImportIdIvPredefinitaRegVendita { get; set; }

		public int ImportNumRegIvaAcquisto { get; set; }

		public int ImportNumRegIvaVendita { get; set; }

		public string RegIvaRiportoSezioniOpzionali { get; set; }

		public int NumRegIvaRiportoSezioniOpzionali { get; set; }

		public int VisualizzaTuttiRegistri { get; set; }

		public int BilEu_DatiAnaDaPeriodoPrec { get; set; }

		public int ManutenzioniRiportoContiAnnoPrecedente { get; set; }

		public int B2B_NumPersonalizzata { get; set; }

		public string B2B_UlterioreDesc { get; set; }

		public int B2B_ModalitaInvio { get; set; }

		public string ImportFatturaElettronicaContoPredefPagamentoBanca { get; set; }

		public string ImportFatturaElettronicaContoPredefPagamentoCassa { get; set; }

		public string ImportFatturaElettronicaContoPredefIncassoBanca { get; set; }

		public string ImportFatturaElettronicaContoPredefIncassoCassa { get; set; }

		public int ImportFatturaElettronicaIvaVenditaModalitaDataReg { get; set; }

		public string ImportFatturaElettronicaIvaVenditaDataReg { get; set; }

		public int ImportFatturaElettronicaIvaAcquistoModalitaDataReg { get; set; }

		public string ImportFatturaElettronicaIvaAcquistoDataReg { get; set; }

		public int ImportFatturaElettronicaTuttoIncassato { get; set; }

		public string ImportFatturaElettronicaTuttoIncassatoTipo { get; set; }

		public int ImportFatturaElettronicaTuttoPagato { get; set; }

		public string ImportFatturaElettronicaTuttoPagatoTipo { get; set; }

		/// <summary>
		/// Starts at 0, but the getter below never returns 0, so this initial value is never
		/// observed through the property.
		/// </summary>
		private int _importFatturaElettronicaRegistraSeDettaglioConfermato = 0;
		/// <summary>
		/// Reading turns a stored 0 into 1 and writes that 1 back, so a new object and one
		/// explicitly set to 0 both read 1. Only nonzero values survive a set-then-get round trip.
		/// Example: set 0, read 1 and the field becomes 1; set 2, read 2; set -1, read -1.
		/// </summary>
		public int ImportFatturaElettronicaRegistraSeDettaglioConfermato
		{
			get
			{
				// The check writes the field during a get, so even a plain read changes state.
				// After the first read of a zero value, the stored value stays 1 until the setter
				// runs again.
				if (_importFatturaElettronicaRegistraSeDettaglioConfermato == 0)
				{
					_importFatturaElettronicaRegistraSeDettaglioConfermato = 1;
				}
				return _importFatturaElettronicaRegistraSeDettaglioConfermato;
			}
			set
			{
				_importFatturaElettronicaRegistraSeDettaglioConfermato = value;
			}
		}

		public int ImportFatturaElettronicaRegistraIncassi { get; set; }

		public int ImportFatturaElettronicaRegistraPagamenti { get; set; }

		public int ImportFatturaElettronicaFattureConEmissioneScontriniFiscali { get; set; }

		public int ImportFatturaElettronicaAutotrasportatori { get; set; }

		public int ImportFatturaElettronicaNumerazioneAutomaticaCliForn { get; set; }

		public int ImportFatturaElettronicaNonAggiornaClientiFornitori { get; set; }

		private int _importFatturaElettronicaApplicaDl119 = 0;
		/// <summary>
		/// Follows the same rule as ImportFatturaElettronicaRegistraSeDettaglioConfermato. A stored
		/// 0 is replaced by 1 on read and persisted in the field. Example: set 0, read 1; set 3,
		/// read 3.
		/// </summary>
		public int ImportFatturaElettronicaApplicaDl119
		{
			get
			{
				if (_importFatturaElettronicaApplicaDl119 == 0)
				{
					_importFatturaElettronicaApplicaDl119 = 1;
				}
				return _importFatturaElettronicaApplicaDl119;
			}
			set
			{
				_importFatturaElettronicaApplicaDl119 = value;
			}
		}

		/// <summary>
		/// Leaves every auto-property at its default, with ints at 0 and strings null. The two
		/// guarded properties still read 1 because of their getters.
		/// </summary>
		public Opzioni_IdContAnno()
		{
		}

		/// <summary>
		/// Lists every property of the class, and every property name equals its column name. Id,
		/// IdCont and Anno are the only entries with false as the last argument. Entries up to
		/// VisualizzaTuttiRegistri use the four-argument overload; from
		/// ImportIdIvPredefinitaRegAcquisto on, they use the overload with a leading true. The
		/// names are plain strings, so a mistyped or stale name is not caught when compiling.
		/// </summary>
		public static readonly PropertyColumnMapping[] DefaultMappings = new PropertyColumnMapping[] { new PropertyColumnMapping("Id", "Id", typeof(int), false), new PropertyColumnMapping("IdCont", "IdCont", typeof(int), false), new PropertyColumnMapping("Anno", "Anno", typeof(int), false), new PropertyColumnMapping("CommerciantiAlMinuto", "CommerciantiAlMinuto", typeof(int), true), new PropertyColumnMapping("ControllatiContiModMovFin", "ControllatiContiModMovFin", typeof(int), true), new PropertyColumnMapping("PA_NumPersonalizzata", "PA_NumPersonalizzata", typeof(int), true), new PropertyColumnMapping("PA_UlterioreDesc", "PA_UlterioreDesc", typeof(string), true), new PropertyColumnMapping("PianoDeiContiSboccato", "PianoDeiContiSboccato", typeof(int), true), new PropertyColumnMapping("ImportiCespitiAggiornati", "ImportiCespitiAggiornati", typeof(int), true), new PropertyColumnMapping("CalcoloNuovoAnnoDalBil", "CalcoloNuovoAnnoDalBil", typeof(int), true), new PropertyColumnMapping("AbbreviatoEsteso", "AbbreviatoEsteso", typeof(int), true), new PropertyColumnMapping("Corrisp_SpesSenzaFattura", "Corrisp_SpesSenzaFattura", typeof(int), true), new PropertyColumnMapping("ApertoSuperAmmTo", "ApertoSuperAmmTo", typeof(int), true), new PropertyColumnMapping("ContoIncassoDanea", "ContoIncassoDanea", typeof(string), true), new PropertyColumnMapping("ImportContoPredefinitoIvaVendite", "ImportContoPredefinitoIvaVendite", typeof(string), true), new PropertyColumnMapping("ImportContoPredefinitoIvaAcquisto", "ImportContoPredefinitoIvaAcquisto", typeof(string), true), new PropertyColumnMapping("ImportContoPredefPagamentoBanca", "ImportContoPredefPagamentoBanca", typeof(string), true), new PropertyColumnMapping("ImportContoPredefPagamentoCassa", "ImportContoPredefPagamentoCassa", typeof(string), true), new PropertyColumnMapping("ImportNumRegIvaAcquisto", "ImportNumRegIvaAcquisto", typeof(int), true), new PropertyColumnMapping("ImportNumRegIvaVendita", "ImportNumRegIvaVendita", typeof(int), true), new PropertyColumnMapping("RegIvaRiportoSezioniOpzionali", "RegIvaRiportoSezioniOpzionali", typeof(string), true), new PropertyColumnMapping("NumRegIvaRiportoSezioniOpzionali", "NumRegIvaRiportoSezioniOpzionali", typeof(int), true), new PropertyColumnMapping("VisualizzaTuttiRegistri", "VisualizzaTuttiRegistri", typeof(int), true), new PropertyColumnMapping(true, "ImportIdIvPredefinitaRegAcquisto", "ImportIdIvPredefinitaRegAcquisto", typeof(int), true), new PropertyColumnMapping(true, "ImportIdIvPredefinitaRegVendita", "ImportIdIvPredefinitaRegVendita", typeof(int), true), new PropertyColumnMapping(true, "BilEu_DatiAnaDaPeriodoPrec", "BilEu_DatiAnaDaPeriodoPrec", typeof(int), true), new PropertyColumnMapping(true, "ManutenzioniRiportoContiAnnoPrecedente", "ManutenzioniRiportoContiAnnoPrecedente", typeof(int), true), new PropertyColumnMapping(true, "B2B_NumPersonalizzata", "B2B_NumPersonalizzata", typeof(int), true), new PropertyColumnMapping(true, "B2B_UlterioreDesc", "B2B_UlterioreDesc", typeof(string), true), new PropertyColumnMapping(true, "B2B_ModalitaInvio", "B2B_ModalitaInvio", typeof(int), true), new PropertyColumnMapping(true, "ImportFatturaElettronicaContoPredefPagamentoBanca", "ImportFatturaElettronicaContoPredefPagamentoBanca", typeof(string), true), new PropertyColumnMapping(true, "ImportFatturaElettronicaContoPredefPagamentoCassa", "ImportFatturaElettronicaContoPredefPagamentoCassa", typeof(string), true), new PropertyColumnMapping(true, "ImportFatturaElettronicaContoPredefIncassoBanca", "ImportFatturaElettronicaContoPredefIncassoBanca", typeof(string), true), new PropertyColumnMapping(true, "ImportFatturaElettronicaContoPredefIncassoCassa", "ImportFatturaElettronicaContoPredefIncassoCassa", typeof(string), true), new PropertyColumnMapping(true, "ImportFatturaElettronicaIvaVenditaModalitaDataReg", "ImportFatturaElettronicaIvaVenditaModalitaDataReg", typeof(int), true), new PropertyColumnMapping(true, "ImportFatturaElettronicaIvaVenditaDataReg", "ImportFatturaElettronicaIvaVenditaDataReg", typeof(string), true), new PropertyColumnMapping(true, "ImportFatturaElettronicaIvaAcquistoModalitaDataReg", "ImportFatturaElettronicaIvaAcquistoModalitaDataReg", typeof(int), true), new PropertyColumnMapping(true, "ImportFatturaElettronicaIvaAcquistoDataReg", "ImportFatturaElettronicaIvaAcquistoDataReg", typeof(string), true), new PropertyColumnMapping(true, "ImportFatturaElettronicaTuttoIncassato", "ImportFatturaElettronicaTuttoIncassato", typeof(int), true), new PropertyColumnMapping(true, "ImportFatturaElettronicaTuttoIncassatoTipo", "ImportFatturaElettronicaTuttoIncassatoTipo", typeof(string), true), new PropertyColumnMapping(true, "ImportFatturaElettronicaTuttoPagato", "ImportFatturaElettronicaTuttoPagato", typeof(int), true), new PropertyColumnMapping(true, "ImportFatturaElettronicaTuttoPagatoTipo", "ImportFatturaElettronicaTuttoPagatoTipo", typeof(string), true), new PropertyColumnMapping(true, "ImportFatturaElettronicaRegistraSeDettaglioConfermato", "ImportFatturaElettronicaRegistraSeDettaglioConfermato", typeof(int), true), new PropertyColumnMapping(true, "ImportFatturaElettronicaRegistraIncassi", "ImportFatturaElettronicaRegistraIncassi", typeof(int), true), new PropertyColumnMapping(true, "ImportFatturaElettronicaRegistraPagamenti", "ImportFatturaElettronicaRegistraPagamenti", typeof(int), true), new PropertyColumnMapping(true, "ImportFatturaElettronicaFattureConEmissioneScontriniFiscali", "ImportFatturaElettronicaFattureConEmissioneScontriniFiscali", typeof(int), true), new PropertyColumnMapping(true, "ImportFatturaElettronicaAutotrasportatori", "ImportFatturaElettronicaAutotrasportatori", typeof(int), true), new PropertyColumnMapping(true, "ImportFatturaElettronicaNumerazioneAutomaticaCliForn", "ImportFatturaElettronicaNumerazioneAutomaticaCliForn", typeof(int), true), new PropertyColumnMapping(true, "ImportFatturaElettronicaNonAggiornaClientiFornitori", "ImportFatturaElettronicaNonAggiornaClientiFornitori", typeof(int), true), new PropertyColumnMapping(true, "ImportFatturaElettronicaApplicaDl119", "ImportFatturaElettronicaApplicaDl119", typeof(int), true) };

		/// <summary>
		/// Matches only on IdCont and Anno, not on Id, so it addresses the record by its key pair.
		/// It has the same contents as MappingsWhereIdContAnno, but the two are separate arrays, so
		/// editing one does not change the other.
		/// </summary>
		public static readonly PropertyColumnMapping[] DeleteMappings = new PropertyColumnMapping[] { new PropertyColumnMapping("IdCont", "IdCont", typeof(int), false), new PropertyColumnMapping("Anno", "Anno", typeof(int), false) };

		/// <summary>
		/// Selects by the IdCont and Anno pair with the same two entries as DeleteMappings. Callers
		/// can pass this array where the filter is needed without touching the delete set.
		/// </summary>
		public static readonly PropertyColumnMapping[] MappingsWhereIdContAnno = new PropertyColumnMapping[] { new PropertyColumnMapping("IdCont", "IdCont", typeof(int), false), new PropertyColumnMapping("Anno", "Anno", typeof(int), false) };

		/// <summary>
		/// Holds a single entry for ApertoSuperAmmTo with false as its last argument.
		/// DefaultMappings and MappingsSet give the same column true, so that flag differs
		/// depending on which array is used.
		/// </summary>
		public static readonly PropertyColumnMapping[] MappingsSetApertoSuperAmmTo = new PropertyColumnMapping[] { new PropertyColumnMapping("ApertoSuperAmmTo", "ApertoSuperAmmTo", typeof(int), false) };

		/// <summary>
		/// Covers the same properties as DefaultMappings, but every entry after the three key
		/// columns uses the leading-true overload. The ImportIdIvPredefinita entries come before
		/// the ImportNumRegIva ones here, which is the declaration order, while DefaultMappings
		/// puts them later. Keep both arrays in step when adding or renaming a property.
		/// </summary>
		public static readonly PropertyColumnMapping[] MappingsSet = new PropertyColumnMapping[] { new PropertyColumnMapping("Id", "Id", typeof(int), false), new PropertyColumnMapping("IdCont", "IdCont", typeof(int), false), new PropertyColumnMapping("Anno", "Anno", typeof(int), false), new PropertyColumnMapping(true, "CommerciantiAlMinuto", "CommerciantiAlMinuto", typeof(int), true), new PropertyColumnMapping(true, "ControllatiContiModMovFin", "ControllatiContiModMovFin", typeof(int), true), new PropertyColumnMapping(true, "PA_NumPersonalizzata", "PA_NumPersonalizzata", typeof(int), true), new PropertyColumnMapping(true, "PA_UlterioreDesc", "PA_UlterioreDesc", typeof(string), true), new PropertyColumnMapping(true, "PianoDeiContiSboccato", "PianoDeiContiSboccato", typeof(int), true), new PropertyColumnMapping(true, "ImportiCespitiAggiornati", "ImportiCespitiAggiornati", typeof(int), true), new PropertyColumnMapping(true, "CalcoloNuovoAnnoDalBil", "CalcoloNuovoAnnoDalBil", typeof(int), true), new PropertyColumnMapping(true, "AbbreviatoEsteso", "AbbreviatoEsteso", typeof(int), true), new PropertyColumnMapping(true, "Corrisp_SpesSenzaFattura", "Corrisp_SpesSenzaFattura", typeof(int), true), new PropertyColumnMapping(true, "ApertoSuperAmmTo", "ApertoSuperAmmTo", typeof(int), true), new PropertyColumnMapping(true, "ContoIncassoDanea", "ContoIncassoDanea", typeof(string), true), new PropertyColumnMapping(true, "ImportContoPredefinitoIvaVendite", "ImportContoPredefinitoIvaVendite", typeof(string), true), new PropertyColumnMapping(true, "ImportContoPredefinitoIvaAcquisto", "ImportContoPredefinitoIvaAcquisto", typeof(string), true), new PropertyColumnMapping(true, "ImportContoPredefPagamentoBanca", "ImportContoPredefPagamentoBanca", typeof(string), true), new PropertyColumnMapping(true, "ImportContoPredefPagamentoCassa", "ImportContoPredefPagamentoCassa", typeof(string), true), new PropertyColumnMapping(true, "RegIvaRiportoSezioniOpzionali", "RegIvaRiportoSezioniOpzionali", typeof(string), true), new PropertyColumnMapping(true, "NumRegIvaRiportoSezioniOpzionali", "NumRegIvaRiportoSezioniOpzionali", typeof(int), true), new PropertyColumnMapping(true, "VisualizzaTuttiRegistri", "VisualizzaTuttiRegistri", typeof(int), true), new PropertyColumnMapping(true, "ImportIdIvPredefinitaRegAcquisto", "ImportIdIvPredefinitaRegAcquisto", typeof(int), true), new PropertyColumnMapping(true, "ImportIdIvPredefinitaRegVendita", "ImportIdIvPredefinitaRegVendita", typeof(int), true), new PropertyColumnMapping(true, "ImportNumRegIvaAcquisto", "ImportNumRegIvaAcquisto", typeof(int), true), new PropertyColumnMapping(true, "ImportNumRegIvaVendita", "ImportNumRegIvaVendita", typeof(int), true), new PropertyColumnMapping(true, "BilEu_DatiAnaDaPeriodoPrec", "BilEu_DatiAnaDaPeriodoPrec", typeof(int), true), new PropertyColumnMapping(true, "ManutenzioniRiportoContiAnnoPrecedente", "ManutenzioniRiportoContiAnnoPrecedente", typeof(int), true), new PropertyColumnMapping(true, "B2B_NumPersonalizzata", "B2B_NumPersonalizzata", typeof(int), true), new PropertyColumnMapping(true, "B2B_UlterioreDesc", "B2B_UlterioreDesc", typeof(string), true), new PropertyColumnMapping(true, "B2B_ModalitaInvio", "B2B_ModalitaInvio", typeof(int), true), new PropertyColumnMapping(true, "ImportFatturaElettronicaContoPredefPagamentoBanca", "ImportFatturaElettronicaContoPredefPagamentoBanca", typeof(string), true), new PropertyColumnMapping(true, "ImportFatturaElettronicaContoPredefPagamentoCassa", "ImportFatturaElettronicaContoPredefPagamentoCassa", typeof(string), true), new PropertyColumnMapping(true, "ImportFatturaElettronicaContoPredefIncassoBanca", "ImportFatturaElettronicaContoPredefIncassoBanca", typeof(string), true), new PropertyColumnMapping(true, "ImportFatturaElettronicaContoPredefIncassoCassa", "ImportFatturaElettronicaContoPredefIncassoCassa", typeof(string), true), new PropertyColumnMapping(true, "ImportFatturaElettronicaIvaVenditaModalitaDataReg", "ImportFatturaElettronicaIvaVenditaModalitaDataReg", typeof(int), true), new PropertyColumnMapping(true, "ImportFatturaElettronicaIvaVenditaDataReg", "ImportFatturaElettronicaIvaVenditaDataReg", typeof(string), true), new PropertyColumnMapping(true, "ImportFatturaElettronicaIvaAcquistoModalitaDataReg", "ImportFatturaElettronicaIvaAcquistoModalitaDataReg", typeof(int), true), new PropertyColumnMapping(true, "ImportFatturaElettronicaIvaAcquistoDataReg", "ImportFatturaElettronicaIvaAcquistoDataReg", typeof(string), true), new PropertyColumnMapping(true, "ImportFatturaElettronicaTuttoIncassato", "ImportFatturaElettronicaTuttoIncassato", typeof(int), true), new PropertyColumnMapping(true, "ImportFatturaElettronicaTuttoIncassatoTipo", "ImportFatturaElettronicaTuttoIncassatoTipo", typeof(string), true), new PropertyColumnMapping(true, "ImportFatturaElettronicaTuttoPagato", "ImportFatturaElettronicaTuttoPagato", typeof(int), true), new PropertyColumnMapping(true, "ImportFatturaElettronicaTuttoPagatoTipo", "ImportFatturaElettronicaTuttoPagatoTipo", typeof(string), true), new PropertyColumnMapping(true, "ImportFatturaElettronicaRegistraSeDettaglioConfermato", "ImportFatturaElettronicaRegistraSeDettaglioConfermato", typeof(int), true), new PropertyColumnMapping(true, "ImportFatturaElettronicaRegistraIncassi", "ImportFatturaElettronicaRegistraIncassi", typeof(int), true), new PropertyColumnMapping(true, "ImportFatturaElettronicaRegistraPagamenti", "ImportFatturaElettronicaRegistraPagamenti", typeof(int), true), new PropertyColumnMapping(true, "ImportFatturaElettronicaFattureConEmissioneScontriniFiscali", "ImportFatturaElettronicaFattureConEmissioneScontriniFiscali", typeof(int), true), new PropertyColumnMapping(true, "ImportFatturaElettronicaAutotrasportatori", "ImportFatturaElettronicaAutotrasportatori", typeof(int), true), new PropertyColumnMapping(true, "ImportFatturaElettronicaNumerazioneAutomaticaCliForn", "ImportFatturaElettronicaNumerazioneAutomaticaCliForn", typeof(int), true), new PropertyColumnMapping(true, "ImportFatturaElettronicaNonAggiornaClientiFornitori", "ImportFatturaElettronicaNonAggiornaClientiFornitori", typeof(int), true), new PropertyColumnMapping(true, "ImportFatturaElettronicaApplicaDl119", "ImportFatturaElettronicaApplicaDl119", typeof(int), true) };
	}
}

namespace GalmeTor.Evo.Common.Model.ContDitta
{
	/// <summary>
	/// NumeDoc, DataDoc and CO, which DescFatturaAbbinata reads, are inherited from ContSch.
	/// Besides that description, this class adds only settable fields with no rules between them.
	/// </summary>
	public class PartitaAperta : ContSch
	{
		private System.Guid _guid;

		/// <summary>
		/// A plain flag, false after construction; nothing in this class reacts when it changes.
		/// </summary>
		public bool Seleziona { get; set; }

		public int IdProvenienzaPartita { get; set; }

		private double _importoDaScaricare = 0;
		/// <summary>
		/// A field-backed property with no logic, starting at 0. It stores any double, including
		/// negative values. Nothing here compares it with ImportoScaricaratoInAltrePrimeNote or
		/// IsGiaScaricata, so those three values can disagree.
		/// </summary>
		public double ImportoDaScaricare
		{
			get
			{
				return _importoDaScaricare;
			}
			set
			{
				_importoDaScaricare = value;
			}
		}

		public double ImportoScaricaratoInAltrePrimeNote { get; set; }

		public bool IsGiaScaricata { get; set; }

		/// <summary>
		/// Stays null until the first read builds the text or a caller assigns a value.
		/// </summary>
		private string _descFatturaAbbinata;
		public string DescFatturaAbbinata
		{
			get
			{
				// The text is built only while the field is null, so the first read fixes it.
				// Later changes to NumeDoc, DataDoc or CO are not reflected. Assigning null forces
				// a rebuild on the next read, while an empty string is kept as is because it is
				// not null. Example: with NumeDoc 42, the result starts "Reg. n. 42 del ",
				// followed by DataDoc's short date string, " con causale contabile " and CO. A
				// null CO becomes empty text in the interpolation.
				if (_descFatturaAbbinata == null) _descFatturaAbbinata = $"Reg. n. {NumeDoc} del {DataDoc.ToShortDateString()} con causale contabile {CO}";
				return _descFatturaAbbinata;
			}
			set
			{
				_descFatturaAbbinata = value;
			}
		}

		/// <summary>
		/// A plain auto-property; this class does not derive it from ImportoDaScaricare or the
		/// other amounts.
		/// </summary>
		public double ImportoSegnoVideo { get; set; }

		/// <summary>
		/// Runs ContSch's parameterless constructor first and then leaves the added properties at
		/// their defaults, with bools false and amounts 0.
		/// </summary>
		public PartitaAperta()
		{
		}
	}
}
