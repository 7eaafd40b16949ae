/*
 * Carries one record of the table named by TableName as a flat set of settable properties, with no
 * methods, constructors or checks, so each value is kept exactly as assigned. Four static arrays
 * of PropertyColumnMapping, from the imported namespace, pair each property name (taken with
 * nameof) with a column name of the same spelling, the property's CLR type and a boolean flag.
 * DefaultMappings and InsertMappings list all 94 properties, with Id flagged false and every other
 * entry true. SetMappings lists the other 93, and WhereIdMapping lists Id alone. Nothing in the
 * class reads these arrays itself.
 */
using GalmeTor.Evo.Core.Data.Mapping;

namespace GalmeTor.Evo.Common.Model.Dati
{
	/// <summary>
	/// The class is public and not sealed, and its properties carry no attributes. That makes the
	/// four static arrays the only place in this class that ties a property to a column. A property
	/// added here appears in none of them until an entry naming it is added to each array that
	/// should carry it.
	/// </summary>
	public class AttestazioneSocietaCapitaliBase
	{
		/// <summary>
		/// Static and expression-bodied, so it belongs to the type rather than to an instance and
		/// returns the same literal on every read. The text lacks the Base suffix of the class
		/// name, and nothing inside the class reads it.
		/// </summary>
		public static string TableName => "AttestazioneSocietaCapitali";
		
		/// <summary>
		/// A new instance starts with Id 0, and nothing here assigns it, so any other value comes
		/// from whoever fills the object. Id is the one property whose mapping entries carry false:
		/// in DefaultMappings, InsertMappings and WhereIdMapping. It is also the only property left
		/// out of SetMappings.
		/// </summary>
		public int Id { get; set; }
		
		/// <summary>
		/// IdSocio and IdDitta are strings, unlike the int Id, so both are null on a new instance.
		/// No format or length is checked here. Both appear with flag true in all three large
		/// arrays.
		/// </summary>
		public string IdSocio { get; set; }
		
		/// <summary>
		/// Mapped as typeof(string) in DefaultMappings, SetMappings and InsertMappings. If the
		/// property type changes, each of those three entries must change too, or the declared type
		/// and the mapped type will disagree.
		/// </summary>
		public string IdDitta { get; set; }
		
		/// <summary>
		/// An int rather than a bool, so any int value can be stored. It defaults to 0, and this
		/// class gives no meaning to any particular value.
		/// </summary>
		public int SocietaDatiSbloccati { get; set; }
		
		/// <summary>
		/// From here through SocietaNote the Societa-prefixed properties form one block. Strings
		/// among them default to null and numbers to 0, so a partly filled instance holds null or
		/// zero, not empty text, in every member left unset.
		/// </summary>
		public string SocietaPartitaIva { get; set; }
		
		/// <summary>
		/// Has a twin, SocietaRagioneSocialeOriginale, declared after SocietaNote. The two are
		/// separate storage: nothing here copies one into the other or compares them, so
		/// overwriting this one leaves the twin as it was.
		/// </summary>
		public string SocietaRagioneSociale { get; set; }
		
		/// <summary>
		/// The four Sede strings and the four Domicilio strings below share the same shape. Each
		/// one has an Originale twin declared after SocietaNote, in the same order.
		/// </summary>
		public string SocietaSedeIndirizzo { get; set; }
		
		/// <summary>
		/// Held as a string, so whatever text is assigned is kept as is, including leading zeros or
		/// spaces. It is never converted to a number here.
		/// </summary>
		public string SocietaSedeCap { get; set; }
		
		public string SocietaSedeComune { get; set; }
		
		public string SocietaSedeProvincia { get; set; }
		
		/// <summary>
		/// The Domicilio group is independent of the Sede group above. Assigning one never changes
		/// the other, even when both are meant to hold the same values.
		/// </summary>
		public string SocietaDomicilioIndirizzo { get; set; }
		
		public string SocietaDomicilioCap { get; set; }
		
		public string SocietaDomicilioComune { get; set; }
		
		public string SocietaDomicilioProvincia { get; set; }
		
		/// <summary>
		/// Text even though its name contains Codice, while SocietaRegimeContabileCodice just below
		/// is an int. Each mapping entry's typeof must keep following the property's own type, not
		/// its name.
		/// </summary>
		public string SocietaCodiceAttivita { get; set; }
		
		/// <summary>
		/// The int code and the string SocietaRegimeContabileDescrizione are stored separately, and
		/// neither is derived from the other. A caller that changes the code must also set the
		/// description if the two are expected to match.
		/// </summary>
		public int SocietaRegimeContabileCodice { get; set; }
		
		public string SocietaRegimeContabileDescrizione { get; set; }
		
		/// <summary>
		/// SocietaNaturaGiuridica, SocietaTipoTrasparenza and SocietaPerditeTuir are ints with no
		/// range enforced. This class attaches no meaning to any of their values.
		/// </summary>
		public int SocietaNaturaGiuridica { get; set; }
		
		public int SocietaTipoTrasparenza { get; set; }
		
		public int SocietaPerditeTuir { get; set; }
		
		/// <summary>
		/// The first of the double-typed Societa amounts. A double is binary floating point, so
		/// decimal fractions are approximated: 0.1 + 0.2 evaluates to 0.30000000000000004, not 0.3.
		/// Sums of these properties compared with == can therefore miss an expected decimal total.
		/// </summary>
		public double SocietaRedditoImponibile { get; set; }
		
		/// <summary>
		/// No sign or bound is checked on any double here, so negative values and values such as
		/// NaN or infinity can be stored. They pass through unchanged.
		/// </summary>
		public double SocietaPerditaAttribuire { get; set; }
		
		public double SocietaRedditoMinimo { get; set; }
		
		public double SocietaRitenute { get; set; }
		
		public double SocietaCreditoImposteEstere { get; set; }
		
		public double SocietaOneriDetraibili { get; set; }
		
		public double SocietaAccontiAttribuire { get; set; }
		
		public double SocietaEccedenzaIres { get; set; }
		
		public double SocietaCreditiImposta { get; set; }
		
		public double SocietaAce { get; set; }
		
		/// <summary>
		/// SocietaStartUp and SocietaAce each have a PerOperazioni companion declared later
		/// (SocietaStartUpPerOperazioni, SocietaAcePerOperazioni). Each pair is two independent
		/// doubles, and no link between them is kept in this class.
		/// </summary>
		public double SocietaStartUp { get; set; }
		
		public double SocietaPlusvalenza { get; set; }
		
		public double SocietaRisparmioEnergetico { get; set; }
		
		/// <summary>
		/// The last Societa double before SocietaNote. Its position in all three large arrays
		/// matches its declaration order.
		/// </summary>
		public double SocietaInterventiZoneSismiche { get; set; }
		
		/// <summary>
		/// A plain string with no length limit applied in this class. Any limit on stored length
		/// would come from the table, not from this property.
		/// </summary>
		public string SocietaNote { get; set; }
		
		/// <summary>
		/// Starts the block of nine Originale strings, mirroring SocietaRagioneSociale and the
		/// eight Sede and Domicilio properties above in the same order. They are only stored here;
		/// nothing fills them from their counterparts.
		/// </summary>
		public string SocietaRagioneSocialeOriginale { get; set; }
		
		public string SocietaSedeIndirizzoOriginale { get; set; }
		
		public string SocietaSedeCapOriginale { get; set; }
		
		public string SocietaSedeComuneOriginale { get; set; }
		
		public string SocietaSedeProvinciaOriginale { get; set; }
		
		public string SocietaDomicilioIndirizzoOriginale { get; set; }
		
		public string SocietaDomicilioCapOriginale { get; set; }
		
		public string SocietaDomicilioComuneOriginale { get; set; }
		
		/// <summary>
		/// Closes the Originale block. The three large arrays list these nine entries in the same
		/// order as the declarations.
		/// </summary>
		public string SocietaDomicilioProvinciaOriginale { get; set; }
		
		/// <summary>
		/// Declared here, after the Originale block, yet DefaultMappings, SetMappings and
		/// InsertMappings all list it first, ahead even of Id. So the arrays do not follow
		/// declaration order, and any code walking them meets this member before every other one.
		/// </summary>
		public int SocietaControlloSoci { get; set; }
		
		/// <summary>
		/// Starts the PerOperazioni group of eight members. Most are doubles;
		/// SocietaOperativitaPerOperazioni and SocietaFormulaOperFullPerOperazioni are ints.
		/// </summary>
		public double SocietaStartUpPerOperazioni { get; set; }
		
		public double SocietaAcePerOperazioni { get; set; }
		
		public double SocietaPerditePeriodiPerOperazioni { get; set; }
		
		/// <summary>
		/// Mapped as typeof(int). Changing it to bool or double would require the matching entry in
		/// each of the three large arrays to change as well.
		/// </summary>
		public int SocietaOperativitaPerOperazioni { get; set; }
		
		public double SocietaRedditoImponibileMinimoPerOperazioni { get; set; }
		
		/// <summary>
		/// Sits beside SocietaRedditoMinimo and SocietaRedditoImponibileMinimoPerOperazioni. All
		/// three are separate doubles, and none is computed from the others here.
		/// </summary>
		public double SocietaRedditoMinimoPerOperazioni { get; set; }
		
		public double SocietaTotaleRedditoEsenteFruitoPerOperazioni { get; set; }
		
		/// <summary>
		/// The last member of the PerOperazioni group. Like SocietaOperativitaPerOperazioni it is
		/// an int, with 0 as its starting value.
		/// </summary>
		public int SocietaFormulaOperFullPerOperazioni { get; set; }
		
		/// <summary>
		/// QuotaRedditoPerditaVariazione and QuotaRedditoMinimoVariazione carry neither the Societa
		/// nor the Socio prefix. In the arrays they sit between the PerOperazioni group and the
		/// Socio block, matching where they are declared.
		/// </summary>
		public double QuotaRedditoPerditaVariazione { get; set; }
		
		public double QuotaRedditoMinimoVariazione { get; set; }
		
		/// <summary>
		/// From here to the end every property carries the Socio prefix. Strings default to null
		/// and numbers to 0, as in the Societa block.
		/// </summary>
		public string SocioCodiceFiscale { get; set; }
		
		public string SocioCognome { get; set; }
		
		public string SocioNome { get; set; }
		
		/// <summary>
		/// A string, and no set of allowed values is checked. Any text, including empty text, is
		/// stored as given.
		/// </summary>
		public string SocioSesso { get; set; }
		
		public string SocioComuneNascita { get; set; }
		
		public string SocioProvinciaNascita { get; set; }
		
		/// <summary>
		/// Kept as a string, and its mapping entries declare typeof(string), so no date parsing or
		/// validation happens here. The stored text keeps whatever format the caller supplied, and
		/// comparing two of these values compares characters, not calendar order.
		/// </summary>
		public string SocioDataNascita { get; set; }
		
		public string SocioDomicilioIndirizzo { get; set; }
		
		public string SocioDomicilioCap { get; set; }
		
		public string SocioDomicilioComune { get; set; }
		
		public string SocioDomicilioProvincia { get; set; }
		
		/// <summary>
		/// SocioPartecipazioneUtile, SocioPartecipazioneUtileAnagrafica and the int
		/// SocioPartecipazioneUtileForzato are three independent members. The class never picks one
		/// double over the other based on the int, so any such precedence is decided outside this
		/// class.
		/// </summary>
		public double SocioPartecipazioneUtile { get; set; }
		
		public double SocioPartecipazioneUtileAnagrafica { get; set; }
		
		public int SocioPartecipazioneUtileForzato { get; set; }
		
		/// <summary>
		/// The Perdita trio mirrors the Utile trio above: two doubles followed by an int, with the
		/// same types in the same order in every array.
		/// </summary>
		public double SocioPartecipazionePerdita { get; set; }
		
		public double SocioPartecipazionePerditaAnagrafica { get; set; }
		
		public int SocioPartecipazionePerditaForzato { get; set; }
		
		/// <summary>
		/// Paired with SocioRedditoPerditaOriginale and the int SocioRedditoPerditaForzato.
		/// Assigning this property does not touch the Originale value, so a caller that needs the
		/// earlier figure must copy it there before overwriting.
		/// </summary>
		public double SocioRedditoPerdita { get; set; }
		
		public double SocioRedditoPerditaOriginale { get; set; }
		
		public int SocioRedditoPerditaForzato { get; set; }
		
		/// <summary>
		/// The same three-member shape as SocioRedditoPerdita: a double, its Originale double and a
		/// Forzato int. Again, there is no coupling between them in this class.
		/// </summary>
		public double SocioRedditoMinimo { get; set; }
		
		public double SocioRedditoMinimoOriginale { get; set; }
		
		public int SocioRedditoMinimoForzato { get; set; }
		
		/// <summary>
		/// A double with the name kept as written. The mapping entries repeat that exact spelling
		/// in the column string.
		/// </summary>
		public double SocioPerditeNnCompensate { get; set; }
		
		/// <summary>
		/// SocioSocietaFiduciaria and SocioPerditaTuir are ints, not bools, so any int is accepted
		/// and 0 is the starting value.
		/// </summary>
		public int SocioSocietaFiduciaria { get; set; }
		
		public int SocioPerditaTuir { get; set; }
		
		/// <summary>
		/// The names in this block alternate between Quota and Quote. Each mapping entry takes the
		/// property name with nameof, so a misspelled property name fails to compile. The column
		/// string beside it is not checked and must be typed exactly.
		/// </summary>
		public double SocioQuotaRitenutaAcconto { get; set; }
		
		public double SocioQuoteImpostePagateEstero { get; set; }
		
		public double SocioQuoteOneriDetraibili { get; set; }
		
		public double SocioQuoteAccontiAttribuiti { get; set; }
		
		public double SocioQuotaEccedenzaIres { get; set; }
		
		public double SocioQuotaCreditiImposta { get; set; }
		
		/// <summary>
		/// SocioQuotaAceAttribuita and the members near it stand beside Societa doubles with
		/// similar names. No share, ratio or division is computed between the Societa and Socio
		/// values here.
		/// </summary>
		public double SocioQuotaAceAttribuita { get; set; }
		
		public double SocioQuotaStartUpAttribuita { get; set; }
		
		public double SocioQuotaPlusvalenzaAttribuita { get; set; }
		
		public double SocioQuotaRisparmioEnergetico { get; set; }
		
		public double SocioQuotaInterventiZoneSismiche { get; set; }
		
		/// <summary>
		/// Unlike most Quota members, it has no Societa-prefixed counterpart in this class, and
		/// neither does SocioQuotaRedditoPerditaZfu below.
		/// </summary>
		public double SocioQuotaNoleggioNavi { get; set; }
		
		/// <summary>
		/// The last property, and the last entry in each of the three large arrays. Those final
		/// entries have no trailing comma, so appending a property means adding a comma after the
		/// current last entry in each array.
		/// </summary>
		public double SocioQuotaRedditoPerditaZfu { get; set; }
	
		/// <summary>
		/// Holds 94 entries, one per property: SocietaControlloSoci first, Id second with flag
		/// false, then the rest in declaration order, all with true. Each column string equals the
		/// property name. A rename updates nameof but not the literal: renaming SocietaNote to Note
		/// would yield the pair Note and SocietaNote. readonly fixes only the array reference, so
		/// the shared array's slots can still be assigned.
		/// </summary>
		public static readonly PropertyColumnMapping[] DefaultMappings = new PropertyColumnMapping[] {
			 new PropertyColumnMapping(nameof(SocietaControlloSoci), "SocietaControlloSoci", typeof(int), true),
			 new PropertyColumnMapping(nameof(Id), "Id", typeof(int), false),
			 new PropertyColumnMapping(nameof(IdSocio), "IdSocio", typeof(string), true),
			 new PropertyColumnMapping(nameof(IdDitta), "IdDitta", typeof(string), true),
			 new PropertyColumnMapping(nameof(SocietaDatiSbloccati), "SocietaDatiSbloccati", typeof(int), true),
			 new PropertyColumnMapping(nameof(SocietaPartitaIva), "SocietaPartitaIva", typeof(string), true),
			 new PropertyColumnMapping(nameof(SocietaRagioneSociale), "SocietaRagioneSociale", typeof(string), true),
			 new PropertyColumnMapping(nameof(SocietaSedeIndirizzo), "SocietaSedeIndirizzo", typeof(string), true),
			 new PropertyColumnMapping(nameof(SocietaSedeCap), "SocietaSedeCap", typeof(string), true),
			 new PropertyColumnMapping(nameof(SocietaSedeComune), "SocietaSedeComune", typeof(string), true),
			 new PropertyColumnMapping(nameof(SocietaSedeProvincia), "SocietaSedeProvincia", typeof(string), true),
			 new PropertyColumnMapping(nameof(SocietaDomicilioIndirizzo), "SocietaDomicilioIndirizzo", typeof(string), true),
			 new PropertyColumnMapping(nameof(SocietaDomicilioCap), "SocietaDomicilioCap", typeof(string), true),
			 new PropertyColumnMapping(nameof(SocietaDomicilioComune), "SocietaDomicilioComune", typeof(string), true),
			 new PropertyColumnMapping(nameof(SocietaDomicilioProvincia), "SocietaDomicilioProvincia", typeof(string), true),
			 new PropertyColumnMapping(nameof(SocietaCodiceAttivita), "SocietaCodiceAttivita", typeof(string), true),
			 new PropertyColumnMapping(nameof(SocietaRegimeContabileCodice), "SocietaRegimeContabileCodice", typeof(int), true),
			 new PropertyColumnMapping(nameof(SocietaRegimeContabileDescrizione), "SocietaRegimeContabileDescrizione", typeof(string), true),
			 new PropertyColumnMapping(nameof(SocietaNaturaGiuridica), "SocietaNaturaGiuridica", typeof(int), true),
			 new PropertyColumnMapping(nameof(SocietaTipoTrasparenza), "SocietaTipoTrasparenza", typeof(int), true),
			 new PropertyColumnMapping(nameof(SocietaPerditeTuir), "SocietaPerditeTuir", typeof(int), true),
			 new PropertyColumnMapping(nameof(SocietaRedditoImponibile), "SocietaRedditoImponibile", typeof(double), true),
			 new PropertyColumnMapping(nameof(SocietaPerditaAttribuire), "SocietaPerditaAttribuire", typeof(double), true),
			 new PropertyColumnMapping(nameof(SocietaRedditoMinimo), "SocietaRedditoMinimo", typeof(double), true),
			 new PropertyColumnMapping(nameof(SocietaRitenute), "SocietaRitenute", typeof(double), true),
			 new PropertyColumnMapping(nameof(SocietaCreditoImposteEstere), "SocietaCreditoImposteEstere", typeof(double), true),
			 new PropertyColumnMapping(nameof(SocietaOneriDetraibili), "SocietaOneriDetraibili", typeof(double), true),
			 new PropertyColumnMapping(nameof(SocietaAccontiAttribuire), "SocietaAccontiAttribuire", typeof(double), true),
			 new PropertyColumnMapping(nameof(SocietaEccedenzaIres), "SocietaEccedenzaIres", typeof(double), true),
			 new PropertyColumnMapping(nameof(SocietaCreditiImposta), "SocietaCreditiImposta", typeof(double), true),
			 new PropertyColumnMapping(nameof(SocietaAce), "SocietaAce", typeof(double), true),
			 new PropertyColumnMapping(nameof(SocietaStartUp), "SocietaStartUp", typeof(double), true),
			 new PropertyColumnMapping(nameof(SocietaPlusvalenza), "SocietaPlusvalenza", typeof(double), true),
			 new PropertyColumnMapping(nameof(SocietaRisparmioEnergetico), "SocietaRisparmioEnergetico", typeof(double), true),
			 new PropertyColumnMapping(nameof(SocietaInterventiZoneSismiche), "SocietaInterventiZoneSismiche", typeof(double), true),
			 new PropertyColumnMapping(nameof(SocietaNote), "SocietaNote", typeof(string), true),
			 new PropertyColumnMapping(nameof(SocietaRagioneSocialeOriginale), "SocietaRagioneSocialeOriginale", typeof(string), true),
			 new PropertyColumnMapping(nameof(SocietaSedeIndirizzoOriginale), "SocietaSedeIndirizzoOriginale", typeof(string), true),
			 new PropertyColumnMapping(nameof(SocietaSedeCapOriginale), "SocietaSedeCapOriginale", typeof(string), true),
			 new PropertyColumnMapping(nameof(SocietaSedeComuneOriginale), "SocietaSedeComuneOriginale", typeof(string), true),
			 new PropertyColumnMapping(nameof(SocietaSedeProvinciaOriginale), "SocietaSedeProvinciaOriginale", typeof(string), true),
			 new PropertyColumnMapping(nameof(SocietaDomicilioIndirizzoOriginale), "SocietaDomicilioIndirizzoOriginale", typeof(string), true),
			 new PropertyColumnMapping(nameof(SocietaDomicilioCapOriginale), "SocietaDomicilioCapOriginale", typeof(string), true),
			 new PropertyColumnMapping(nameof(SocietaDomicilioComuneOriginale), "SocietaDomicilioComuneOriginale", typeof(string), true),
			 new PropertyColumnMapping(nameof(SocietaDomicilioProvinciaOriginale), "SocietaDomicilioProvinciaOriginale", typeof(string), true),
			 new PropertyColumnMapping(nameof(SocietaStartUpPerOperazioni), "SocietaStartUpPerOperazioni", typeof(double), true),
			 new PropertyColumnMapping(nameof(SocietaAcePerOperazioni), "SocietaAcePerOperazioni", typeof(double), true),
			 new PropertyColumnMapping(nameof(SocietaPerditePeriodiPerOperazioni), "SocietaPerditePeriodiPerOperazioni", typeof(double), true),
			 new PropertyColumnMapping(nameof(SocietaOperativitaPerOperazioni), "SocietaOperativitaPerOperazioni", typeof(int), true),
			 new PropertyColumnMapping(nameof(SocietaRedditoImponibileMinimoPerOperazioni), "SocietaRedditoImponibileMinimoPerOperazioni", typeof(double), true),
			 new PropertyColumnMapping(nameof(SocietaRedditoMinimoPerOperazioni), "SocietaRedditoMinimoPerOperazioni", typeof(double), true),
			 new PropertyColumnMapping(nameof(SocietaTotaleRedditoEsenteFruitoPerOperazioni), "SocietaTotaleRedditoEsenteFruitoPerOperazioni", typeof(double), true),
			 new PropertyColumnMapping(nameof(SocietaFormulaOperFullPerOperazioni), "SocietaFormulaOperFullPerOperazioni", typeof(int), true),
			 new PropertyColumnMapping(nameof(QuotaRedditoPerditaVariazione), "QuotaRedditoPerditaVariazione", typeof(double), true),
			 new PropertyColumnMapping(nameof(QuotaRedditoMinimoVariazione), "QuotaRedditoMinimoVariazione", typeof(double), true),
			 new PropertyColumnMapping(nameof(SocioCodiceFiscale), "SocioCodiceFiscale", typeof(string), true),
			 new PropertyColumnMapping(nameof(SocioCognome), "SocioCognome", typeof(string), true),
			 new PropertyColumnMapping(nameof(SocioNome), "SocioNome", typeof(string), true),
			 new PropertyColumnMapping(nameof(SocioSesso), "SocioSesso", typeof(string), true),
			 new PropertyColumnMapping(nameof(SocioComuneNascita), "SocioComuneNascita", typeof(string), true),
			 new PropertyColumnMapping(nameof(SocioProvinciaNascita), "SocioProvinciaNascita", typeof(string), true),
			 new PropertyColumnMapping(nameof(SocioDataNascita), "SocioDataNascita", typeof(string), true),
			 new PropertyColumnMapping(nameof(SocioDomicilioIndirizzo), "SocioDomicilioIndirizzo", typeof(string), true),
			 new PropertyColumnMapping(nameof(SocioDomicilioCap), "SocioDomicilioCap", typeof(string), true),
			 new PropertyColumnMapping(nameof(SocioDomicilioComune), "SocioDomicilioComune", typeof(string), true),
			 new PropertyColumnMapping(nameof(SocioDomicilioProvincia), "SocioDomicilioProvincia", typeof(string), true),
			 new PropertyColumnMapping(nameof(SocioPartecipazioneUtile), "SocioPartecipazioneUtile", typeof(double), true),
			 new PropertyColumnMapping(nameof(SocioPartecipazioneUtileAnagrafica), "SocioPartecipazioneUtileAnagrafica", typeof(double), true),
			 new PropertyColumnMapping(nameof(SocioPartecipazioneUtileForzato), "SocioPartecipazioneUtileForzato", typeof(int), true),
			 new PropertyColumnMapping(nameof(SocioPartecipazionePerdita), "SocioPartecipazionePerdita", typeof(double), true),
			 new PropertyColumnMapping(nameof(SocioPartecipazionePerditaAnagrafica), "SocioPartecipazionePerditaAnagrafica", typeof(double), true),
			 new PropertyColumnMapping(nameof(SocioPartecipazionePerditaForzato), "SocioPartecipazionePerditaForzato", typeof(int), true),
			 new PropertyColumnMapping(nameof(SocioRedditoPerdita), "SocioRedditoPerdita", typeof(double), true),
			 new PropertyColumnMapping(nameof(SocioRedditoPerditaOriginale), "SocioRedditoPerditaOriginale", typeof(double), true),
			 new PropertyColumnMapping(nameof(SocioRedditoPerditaForzato), "SocioRedditoPerditaForzato", typeof(int), true),
			 new PropertyColumnMapping(nameof(SocioRedditoMinimo), "SocioRedditoMinimo", typeof(double), true),
			 new PropertyColumnMapping(nameof(SocioRedditoMinimoOriginale), "SocioRedditoMinimoOriginale", typeof(double), true),
			 new PropertyColumnMapping(nameof(SocioRedditoMinimoForzato), "SocioRedditoMinimoForzato", typeof(int), true),
			 new PropertyColumnMapping(nameof(SocioPerditeNnCompensate), "SocioPerditeNnCompensate", typeof(double), true),
			 new PropertyColumnMapping(nameof(SocioSocietaFiduciaria), "SocioSocietaFiduciaria", typeof(int), true),
			 new PropertyColumnMapping(nameof(SocioPerditaTuir), "SocioPerditaTuir", typeof(int), true),
			 new PropertyColumnMapping(nameof(SocioQuotaRitenutaAcconto), "SocioQuotaRitenutaAcconto", typeof(double), true),
			 new PropertyColumnMapping(nameof(SocioQuoteImpostePagateEstero), "SocioQuoteImpostePagateEstero", typeof(double), true),
			 new PropertyColumnMapping(nameof(SocioQuoteOneriDetraibili), "SocioQuoteOneriDetraibili", typeof(double), true),
			 new PropertyColumnMapping(nameof(SocioQuoteAccontiAttribuiti), "SocioQuoteAccontiAttribuiti", typeof(double), true),
			 new PropertyColumnMapping(nameof(SocioQuotaEccedenzaIres), "SocioQuotaEccedenzaIres", typeof(double), true),
			 new PropertyColumnMapping(nameof(SocioQuotaCreditiImposta), "SocioQuotaCreditiImposta", typeof(double), true),
			 new PropertyColumnMapping(nameof(SocioQuotaAceAttribuita), "SocioQuotaAceAttribuita", typeof(double), true),
			 new PropertyColumnMapping(nameof(SocioQuotaStartUpAttribuita), "SocioQuotaStartUpAttribuita", typeof(double), true),
			 new PropertyColumnMapping(nameof(SocioQuotaPlusvalenzaAttribuita), "SocioQuotaPlusvalenzaAttribuita", typeof(double), true),
			 new PropertyColumnMapping(nameof(SocioQuotaRisparmioEnergetico), "SocioQuotaRisparmioEnergetico", typeof(double), true),
			 new PropertyColumnMapping(nameof(SocioQuotaInterventiZoneSismiche), "SocioQuotaInterventiZoneSismiche", typeof(double), true),
			 new PropertyColumnMapping(nameof(SocioQuotaNoleggioNavi), "SocioQuotaNoleggioNavi", typeof(double), true),
			 new PropertyColumnMapping(nameof(SocioQuotaRedditoPerditaZfu), "SocioQuotaRedditoPerditaZfu", typeof(double), true)
		};
		
		/// <summary>
		/// Matches DefaultMappings with the Id entry removed, so it holds 93 entries in the same
		/// order, all flagged true. Id appears instead in WhereIdMapping. A change to any other
		/// property's mapping must be repeated here, because the arrays share no entries.
		/// </summary>
		public static readonly PropertyColumnMapping[] SetMappings = new PropertyColumnMapping[] {
			 new PropertyColumnMapping(nameof(SocietaControlloSoci), "SocietaControlloSoci", typeof(int), true),
			 new PropertyColumnMapping(nameof(IdSocio), "IdSocio", typeof(string), true),
			 new PropertyColumnMapping(nameof(IdDitta), "IdDitta", typeof(string), true),
			 new PropertyColumnMapping(nameof(SocietaDatiSbloccati), "SocietaDatiSbloccati", typeof(int), true),
			 new PropertyColumnMapping(nameof(SocietaPartitaIva), "SocietaPartitaIva", typeof(string), true),
			 new PropertyColumnMapping(nameof(SocietaRagioneSociale), "SocietaRagioneSociale", typeof(string), true),
			 new PropertyColumnMapping(nameof(SocietaSedeIndirizzo), "SocietaSedeIndirizzo", typeof(string), true),
			 new PropertyColumnMapping(nameof(SocietaSedeCap), "SocietaSedeCap", typeof(string), true),
			 new PropertyColumnMapping(nameof(SocietaSedeComune), "SocietaSedeComune", typeof(string), true),
			 new PropertyColumnMapping(nameof(SocietaSedeProvincia), "SocietaSedeProvincia", typeof(string), true),
			 new PropertyColumnMapping(nameof(SocietaDomicilioIndirizzo), "SocietaDomicilioIndirizzo", typeof(string), true),
			 new PropertyColumnMapping(nameof(SocietaDomicilioCap), "SocietaDomicilioCap", typeof(string), true),
			 new PropertyColumnMapping(nameof(SocietaDomicilioComune), "SocietaDomicilioComune", typeof(string), true),
			 new PropertyColumnMapping(nameof(SocietaDomicilioProvincia), "SocietaDomicilioProvincia", typeof(string), true),
			 new PropertyColumnMapping(nameof(SocietaCodiceAttivita), "SocietaCodiceAttivita", typeof(string), true),
			 new PropertyColumnMapping(nameof(SocietaRegimeContabileCodice), "SocietaRegimeContabileCodice", typeof(int), true),
			 new PropertyColumnMapping(nameof(SocietaRegimeContabileDescrizione), "SocietaRegimeContabileDescrizione", typeof(string), true),
			 new PropertyColumnMapping(nameof(SocietaNaturaGiuridica), "SocietaNaturaGiuridica", typeof(int), true),
			 new PropertyColumnMapping(nameof(SocietaTipoTrasparenza), "SocietaTipoTrasparenza", typeof(int), true),
			 new PropertyColumnMapping(nameof(SocietaPerditeTuir), "SocietaPerditeTuir", typeof(int), true),
			 new PropertyColumnMapping(nameof(SocietaRedditoImponibile), "SocietaRedditoImponibile", typeof(double), true),
			 new PropertyColumnMapping(nameof(SocietaPerditaAttribuire), "SocietaPerditaAttribuire", typeof(double), true),
			 new PropertyColumnMapping(nameof(SocietaRedditoMinimo), "SocietaRedditoMinimo", typeof(double), true),
			 new PropertyColumnMapping(nameof(SocietaRitenute), "SocietaRitenute", typeof(double), true),
			 new PropertyColumnMapping(nameof(SocietaCreditoImposteEstere), "SocietaCreditoImposteEstere", typeof(double), true),
			 new PropertyColumnMapping(nameof(SocietaOneriDetraibili), "SocietaOneriDetraibili", typeof(double), true),
			 new PropertyColumnMapping(nameof(SocietaAccontiAttribuire), "SocietaAccontiAttribuire", typeof(double), true),
			 new PropertyColumnMapping(nameof(SocietaEccedenzaIres), "SocietaEccedenzaIres", typeof(double), true),
			 new PropertyColumnMapping(nameof(SocietaCreditiImposta), "SocietaCreditiImposta", typeof(double), true),
			 new PropertyColumnMapping(nameof(SocietaAce), "SocietaAce", typeof(double), true),
			 new PropertyColumnMapping(nameof(SocietaStartUp), "SocietaStartUp", typeof(double), true),
			 new PropertyColumnMapping(nameof(SocietaPlusvalenza), "SocietaPlusvalenza", typeof(double), true),
			 new PropertyColumnMapping(nameof(SocietaRisparmioEnergetico), "SocietaRisparmioEnergetico", typeof(double), true),
			 new PropertyColumnMapping(nameof(SocietaInterventiZoneSismiche), "SocietaInterventiZoneSismiche", typeof(double), true),
			 new PropertyColumnMapping(nameof(SocietaNote), "SocietaNote", typeof(string), true),
			 new PropertyColumnMapping(nameof(SocietaRagioneSocialeOriginale), "SocietaRagioneSocialeOriginale", typeof(string), true),
			 new PropertyColumnMapping(nameof(SocietaSedeIndirizzoOriginale), "SocietaSedeIndirizzoOriginale", typeof(string), true),
			 new PropertyColumnMapping(nameof(SocietaSedeCapOriginale), "SocietaSedeCapOriginale", typeof(string), true),
			 new PropertyColumnMapping(nameof(SocietaSedeComuneOriginale), "SocietaSedeComuneOriginale", typeof(string), true),
			 new PropertyColumnMapping(nameof(SocietaSedeProvinciaOriginale), "SocietaSedeProvinciaOriginale", typeof(string), true),
			 new PropertyColumnMapping(nameof(SocietaDomicilioIndirizzoOriginale), "SocietaDomicilioIndirizzoOriginale", typeof(string), true),
			 new PropertyColumnMapping(nameof(SocietaDomicilioCapOriginale), "SocietaDomicilioCapOriginale", typeof(string), true),
			 new PropertyColumnMapping(nameof(SocietaDomicilioComuneOriginale), "SocietaDomicilioComuneOriginale", typeof(string), true),
			 new PropertyColumnMapping(nameof(SocietaDomicilioProvinciaOriginale), "SocietaDomicilioProvinciaOriginale", typeof(string), true),
			 new PropertyColumnMapping(nameof(SocietaStartUpPerOperazioni), "SocietaStartUpPerOperazioni", typeof(double), true),
			 new PropertyColumnMapping(nameof(SocietaAcePerOperazioni), "SocietaAcePerOperazioni", typeof(double), true),
			 new PropertyColumnMapping(nameof(SocietaPerditePeriodiPerOperazioni), "SocietaPerditePeriodiPerOperazioni", typeof(double), true),
			 new PropertyColumnMapping(nameof(SocietaOperativitaPerOperazioni), "SocietaOperativitaPerOperazioni", typeof(int), true),
			 new PropertyColumnMapping(nameof(SocietaRedditoImponibileMinimoPerOperazioni), "SocietaRedditoImponibileMinimoPerOperazioni", typeof(double), true),
			 new PropertyColumnMapping(nameof(SocietaRedditoMinimoPerOperazioni), "SocietaRedditoMinimoPerOperazioni", typeof(double), true),
			 new PropertyColumnMapping(nameof(SocietaTotaleRedditoEsenteFruitoPerOperazioni), "SocietaTotaleRedditoEsenteFruitoPerOperazioni", typeof(double), true),
			 new PropertyColumnMapping(nameof(SocietaFormulaOperFullPerOperazioni), "SocietaFormulaOperFullPerOperazioni", typeof(int), true),
			 new PropertyColumnMapping(nameof(QuotaRedditoPerditaVariazione), "QuotaRedditoPerditaVariazione", typeof(double), true),
			 new PropertyColumnMapping(nameof(QuotaRedditoMinimoVariazione), "QuotaRedditoMinimoVariazione", typeof(double), true),
			 new PropertyColumnMapping(nameof(SocioCodiceFiscale), "SocioCodiceFiscale", typeof(string), true),
			 new PropertyColumnMapping(nameof(SocioCognome), "SocioCognome", typeof(string), true),
			 new PropertyColumnMapping(nameof(SocioNome), "SocioNome", typeof(string), true),
			 new PropertyColumnMapping(nameof(SocioSesso), "SocioSesso", typeof(string), true),
			 new PropertyColumnMapping(nameof(SocioComuneNascita), "SocioComuneNascita", typeof(string), true),
			 new PropertyColumnMapping(nameof(SocioProvinciaNascita), "SocioProvinciaNascita", typeof(string), true),
			 new PropertyColumnMapping(nameof(SocioDataNascita), "SocioDataNascita", typeof(string), true),
			 new PropertyColumnMapping(nameof(SocioDomicilioIndirizzo), "SocioDomicilioIndirizzo", typeof(string), true),
			 new PropertyColumnMapping(nameof(SocioDomicilioCap), "SocioDomicilioCap", typeof(string), true),
			 new PropertyColumnMapping(nameof(SocioDomicilioComune), "SocioDomicilioComune", typeof(string), true),
			 new PropertyColumnMapping(nameof(SocioDomicilioProvincia), "SocioDomicilioProvincia", typeof(string), true),
			 new PropertyColumnMapping(nameof(SocioPartecipazioneUtile), "SocioPartecipazioneUtile", typeof(double), true),
			 new PropertyColumnMapping(nameof(SocioPartecipazioneUtileAnagrafica), "SocioPartecipazioneUtileAnagrafica", typeof(double), true),
			 new PropertyColumnMapping(nameof(SocioPartecipazioneUtileForzato), "SocioPartecipazioneUtileForzato", typeof(int), true),
			 new PropertyColumnMapping(nameof(SocioPartecipazionePerdita), "SocioPartecipazionePerdita", typeof(double), true),
			 new PropertyColumnMapping(nameof(SocioPartecipazionePerditaAnagrafica), "SocioPartecipazionePerditaAnagrafica", typeof(double), true),
			 new PropertyColumnMapping(nameof(SocioPartecipazionePerditaForzato), "SocioPartecipazionePerditaForzato", typeof(int), true),
			 new PropertyColumnMapping(nameof(SocioRedditoPerdita), "SocioRedditoPerdita", typeof(double), true),
			 new PropertyColumnMapping(nameof(SocioRedditoPerditaOriginale), "SocioRedditoPerditaOriginale", typeof(double), true),
			 new PropertyColumnMapping(nameof(SocioRedditoPerditaForzato), "SocioRedditoPerditaForzato", typeof(int), true),
			 new PropertyColumnMapping(nameof(SocioRedditoMinimo), "SocioRedditoMinimo", typeof(double), true),
			 new PropertyColumnMapping(nameof(SocioRedditoMinimoOriginale), "SocioRedditoMinimoOriginale", typeof(double), true),
			 new PropertyColumnMapping(nameof(SocioRedditoMinimoForzato), "SocioRedditoMinimoForzato", typeof(int), true),
			 new PropertyColumnMapping(nameof(SocioPerditeNnCompensate), "SocioPerditeNnCompensate", typeof(double), true),
			 new PropertyColumnMapping(nameof(SocioSocietaFiduciaria), "SocioSocietaFiduciaria", typeof(int), true),
			 new PropertyColumnMapping(nameof(SocioPerditaTuir), "SocioPerditaTuir", typeof(int), true),
			 new PropertyColumnMapping(nameof(SocioQuotaRitenutaAcconto), "SocioQuotaRitenutaAcconto", typeof(double), true),
			 new PropertyColumnMapping(nameof(SocioQuoteImpostePagateEstero), "SocioQuoteImpostePagateEstero", typeof(double), true),
			 new PropertyColumnMapping(nameof(SocioQuoteOneriDetraibili), "SocioQuoteOneriDetraibili", typeof(double), true),
			 new PropertyColumnMapping(nameof(SocioQuoteAccontiAttribuiti), "SocioQuoteAccontiAttribuiti", typeof(double), true),
			 new PropertyColumnMapping(nameof(SocioQuotaEccedenzaIres), "SocioQuotaEccedenzaIres", typeof(double), true),
			 new PropertyColumnMapping(nameof(SocioQuotaCreditiImposta), "SocioQuotaCreditiImposta", typeof(double), true),
			 new PropertyColumnMapping(nameof(SocioQuotaAceAttribuita), "SocioQuotaAceAttribuita", typeof(double), true),
			 new PropertyColumnMapping(nameof(SocioQuotaStartUpAttribuita), "SocioQuotaStartUpAttribuita", typeof(double), true),
			 new PropertyColumnMapping(nameof(SocioQuotaPlusvalenzaAttribuita), "SocioQuotaPlusvalenzaAttribuita", typeof(double), true),
			 new PropertyColumnMapping(nameof(SocioQuotaRisparmioEnergetico), "SocioQuotaRisparmioEnergetico", typeof(double), true),
			 new PropertyColumnMapping(nameof(SocioQuotaInterventiZoneSismiche), "SocioQuotaInterventiZoneSismiche", typeof(double), true),
			 new PropertyColumnMapping(nameof(SocioQuotaNoleggioNavi), "SocioQuotaNoleggioNavi", typeof(double), true),
			 new PropertyColumnMapping(nameof(SocioQuotaRedditoPerditaZfu), "SocioQuotaRedditoPerditaZfu", typeof(double), true)
		};
		
		/// <summary>
		/// Entry for entry the same as DefaultMappings: 94 entries, including Id with flag false,
		/// in the same order. Being a separate array built from its own initializer, it does not
		/// follow later edits to DefaultMappings, so the two must be changed together.
		/// </summary>
		public static readonly PropertyColumnMapping[] InsertMappings = new PropertyColumnMapping[] {
			 new PropertyColumnMapping(nameof(SocietaControlloSoci), "SocietaControlloSoci", typeof(int), true),
			 new PropertyColumnMapping(nameof(Id), "Id", typeof(int), false),
			 new PropertyColumnMapping(nameof(IdSocio), "IdSocio", typeof(string), true),
			 new PropertyColumnMapping(nameof(IdDitta), "IdDitta", typeof(string), true),
			 new PropertyColumnMapping(nameof(SocietaDatiSbloccati), "SocietaDatiSbloccati", typeof(int), true),
			 new PropertyColumnMapping(nameof(SocietaPartitaIva), "SocietaPartitaIva", typeof(string), true),
			 new PropertyColumnMapping(nameof(SocietaRagioneSociale), "SocietaRagioneSociale", typeof(string), true),
			 new PropertyColumnMapping(nameof(SocietaSedeIndirizzo), "SocietaSedeIndirizzo", typeof(string), true),
			 new PropertyColumnMapping(nameof(SocietaSedeCap), "SocietaSedeCap", typeof(string), true),
			 new PropertyColumnMapping(nameof(SocietaSedeComune), "SocietaSedeComune", typeof(string), true),
			 new PropertyColumnMapping(nameof(SocietaSedeProvincia), "SocietaSedeProvincia", typeof(string), true),
			 new PropertyColumnMapping(nameof(SocietaDomicilioIndirizzo), "SocietaDomicilioIndirizzo", typeof(string), true),
			 new PropertyColumnMapping(nameof(SocietaDomicilioCap), "SocietaDomicilioCap", typeof(string), true),
			 new PropertyColumnMapping(nameof(SocietaDomicilioComune), "SocietaDomicilioComune", typeof(string), true),
			 new PropertyColumnMapping(nameof(SocietaDomicilioProvincia), "SocietaDomicilioProvincia", typeof(string), true),
			 new PropertyColumnMapping(nameof(SocietaCodiceAttivita), "SocietaCodiceAttivita", typeof(string), true),
			 new PropertyColumnMapping(nameof(SocietaRegimeContabileCodice), "SocietaRegimeContabileCodice", typeof(int), true),
			 new PropertyColumnMapping(nameof(SocietaRegimeContabileDescrizione), "SocietaRegimeContabileDescrizione", typeof(string), true),
			 new PropertyColumnMapping(nameof(SocietaNaturaGiuridica), "SocietaNaturaGiuridica", typeof(int), true),
			 new PropertyColumnMapping(nameof(SocietaTipoTrasparenza), "SocietaTipoTrasparenza", typeof(int), true),
			 new PropertyColumnMapping(nameof(SocietaPerditeTuir), "SocietaPerditeTuir", typeof(int), true),
			 new PropertyColumnMapping(nameof(SocietaRedditoImponibile), "SocietaRedditoImponibile", typeof(double), true),
			 new PropertyColumnMapping(nameof(SocietaPerditaAttribuire), "SocietaPerditaAttribuire", typeof(double), true),
			 new PropertyColumnMapping(nameof(SocietaRedditoMinimo), "SocietaRedditoMinimo", typeof(double), true),
			 new PropertyColumnMapping(nameof(SocietaRitenute), "SocietaRitenute", typeof(double), true),
			 new PropertyColumnMapping(nameof(SocietaCreditoImposteEstere), "SocietaCreditoImposteEstere", typeof(double), true),
			 new PropertyColumnMapping(nameof(SocietaOneriDetraibili), "SocietaOneriDetraibili", typeof(double), true),
			 new PropertyColumnMapping(nameof(SocietaAccontiAttribuire), "SocietaAccontiAttribuire", typeof(double), true),
			 new PropertyColumnMapping(nameof(SocietaEccedenzaIres), "SocietaEccedenzaIres", typeof(double), true),
			 new PropertyColumnMapping(nameof(SocietaCreditiImposta), "SocietaCreditiImposta", typeof(double), true),
			 new PropertyColumnMapping(nameof(SocietaAce), "SocietaAce", typeof(double), true),
			 new PropertyColumnMapping(nameof(SocietaStartUp), "SocietaStartUp", typeof(double), true),
			 new PropertyColumnMapping(nameof(SocietaPlusvalenza), "SocietaPlusvalenza", typeof(double), true),
			 new PropertyColumnMapping(nameof(SocietaRisparmioEnergetico), "SocietaRisparmioEnergetico", typeof(double), true),
			 new PropertyColumnMapping(nameof(SocietaInterventiZoneSismiche), "SocietaInterventiZoneSismiche", typeof(double), true),
			 new PropertyColumnMapping(nameof(SocietaNote), "SocietaNote", typeof(string), true),
			 new PropertyColumnMapping(nameof(SocietaRagioneSocialeOriginale), "SocietaRagioneSocialeOriginale", typeof(string), true),
			 new PropertyColumnMapping(nameof(SocietaSedeIndirizzoOriginale), "SocietaSedeIndirizzoOriginale", typeof(string), true),
			 new PropertyColumnMapping(nameof(SocietaSedeCapOriginale), "SocietaSedeCapOriginale", typeof(string), true),
			 new PropertyColumnMapping(nameof(SocietaSedeComuneOriginale), "SocietaSedeComuneOriginale", typeof(string), true),
			 new PropertyColumnMapping(nameof(SocietaSedeProvinciaOriginale), "SocietaSedeProvinciaOriginale", typeof(string), true),
			 new PropertyColumnMapping(nameof(SocietaDomicilioIndirizzoOriginale), "SocietaDomicilioIndirizzoOriginale", typeof(string), true),
			 new PropertyColumnMapping(nameof(SocietaDomicilioCapOriginale), "SocietaDomicilioCapOriginale", typeof(string), true),
			 new PropertyColumnMapping(nameof(SocietaDomicilioComuneOriginale), "SocietaDomicilioComuneOriginale", typeof(string), true),
			 new PropertyColumnMapping(nameof(SocietaDomicilioProvinciaOriginale), "SocietaDomicilioProvinciaOriginale", typeof(string), true),
			 new PropertyColumnMapping(nameof(SocietaStartUpPerOperazioni), "SocietaStartUpPerOperazioni", typeof(double), true),
			 new PropertyColumnMapping(nameof(SocietaAcePerOperazioni), "SocietaAcePerOperazioni", typeof(double), true),
			 new PropertyColumnMapping(nameof(SocietaPerditePeriodiPerOperazioni), "SocietaPerditePeriodiPerOperazioni", typeof(double), true),
			 new PropertyColumnMapping(nameof(SocietaOperativitaPerOperazioni), "SocietaOperativitaPerOperazioni", typeof(int), true),
			 new PropertyColumnMapping(nameof(SocietaRedditoImponibileMinimoPerOperazioni), "SocietaRedditoImponibileMinimoPerOperazioni", typeof(double), true),
			 new PropertyColumnMapping(nameof(SocietaRedditoMinimoPerOperazioni), "SocietaRedditoMinimoPerOperazioni", typeof(double), true),
			 new PropertyColumnMapping(nameof(SocietaTotaleRedditoEsenteFruitoPerOperazioni), "SocietaTotaleRedditoEsenteFruitoPerOperazioni", typeof(double), true),
			 new PropertyColumnMapping(nameof(SocietaFormulaOperFullPerOperazioni), "SocietaFormulaOperFullPerOperazioni", typeof(int), true),
			 new PropertyColumnMapping(nameof(QuotaRedditoPerditaVariazione), "QuotaRedditoPerditaVariazione", typeof(double), true),
			 new PropertyColumnMapping(nameof(QuotaRedditoMinimoVariazione), "QuotaRedditoMinimoVariazione", typeof(double), true),
			 new PropertyColumnMapping(nameof(SocioCodiceFiscale), "SocioCodiceFiscale", typeof(string), true),
			 new PropertyColumnMapping(nameof(SocioCognome), "SocioCognome", typeof(string), true),
			 new PropertyColumnMapping(nameof(SocioNome), "SocioNome", typeof(string), true),
			 new PropertyColumnMapping(nameof(SocioSesso), "SocioSesso", typeof(string), true),
			 new PropertyColumnMapping(nameof(SocioComuneNascita), "SocioComuneNascita", typeof(string), true),
			 new PropertyColumnMapping(nameof(SocioProvinciaNascita), "SocioProvinciaNascita", typeof(string), true),
			 new PropertyColumnMapping(nameof(SocioDataNascita), "SocioDataNascita", typeof(string), true),
			 new PropertyColumnMapping(nameof(SocioDomicilioIndirizzo), "SocioDomicilioIndirizzo", typeof(string), true),
			 new PropertyColumnMapping(nameof(SocioDomicilioCap), "SocioDomicilioCap", typeof(string), true),
			 new PropertyColumnMapping(nameof(SocioDomicilioComune), "SocioDomicilioComune", typeof(string), true),
			 new PropertyColumnMapping(nameof(SocioDomicilioProvincia), "SocioDomicilioProvincia", typeof(string), true),
			 new PropertyColumnMapping(nameof(SocioPartecipazioneUtile), "SocioPartecipazioneUtile", typeof(double), true),
			 new PropertyColumnMapping(nameof(SocioPartecipazioneUtileAnagrafica), "SocioPartecipazioneUtileAnagrafica", typeof(double), true),
			 new PropertyColumnMapping(nameof(SocioPartecipazioneUtileForzato), "SocioPartecipazioneUtileForzato", typeof(int), true),
			 new PropertyColumnMapping(nameof(SocioPartecipazionePerdita), "SocioPartecipazionePerdita", typeof(double), true),
			 new PropertyColumnMapping(nameof(SocioPartecipazionePerditaAnagrafica), "SocioPartecipazionePerditaAnagrafica", typeof(double), true),
			 new PropertyColumnMapping(nameof(SocioPartecipazionePerditaForzato), "SocioPartecipazionePerditaForzato", typeof(int), true),
			 new PropertyColumnMapping(nameof(SocioRedditoPerdita), "SocioRedditoPerdita", typeof(double), true),
			 new PropertyColumnMapping(nameof(SocioRedditoPerditaOriginale), "SocioRedditoPerditaOriginale", typeof(double), true),
			 new PropertyColumnMapping(nameof(SocioRedditoPerditaForzato), "SocioRedditoPerditaForzato", typeof(int), true),
			 new PropertyColumnMapping(nameof(SocioRedditoMinimo), "SocioRedditoMinimo", typeof(double), true),
			 new PropertyColumnMapping(nameof(SocioRedditoMinimoOriginale), "SocioRedditoMinimoOriginale", typeof(double), true),
			 new PropertyColumnMapping(nameof(SocioRedditoMinimoForzato), "SocioRedditoMinimoForzato", typeof(int), true),
			 new PropertyColumnMapping(nameof(SocioPerditeNnCompensate), "SocioPerditeNnCompensate", typeof(double), true),
			 new PropertyColumnMapping(nameof(SocioSocietaFiduciaria), "SocioSocietaFiduciaria", typeof(int), true),
			 new PropertyColumnMapping(nameof(SocioPerditaTuir), "SocioPerditaTuir", typeof(int), true),
			 new PropertyColumnMapping(nameof(SocioQuotaRitenutaAcconto), "SocioQuotaRitenutaAcconto", typeof(double), true),
			 new PropertyColumnMapping(nameof(SocioQuoteImpostePagateEstero), "SocioQuoteImpostePagateEstero", typeof(double), true),
			 new PropertyColumnMapping(nameof(SocioQuoteOneriDetraibili), "SocioQuoteOneriDetraibili", typeof(double), true),
			 new PropertyColumnMapping(nameof(SocioQuoteAccontiAttribuiti), "SocioQuoteAccontiAttribuiti", typeof(double), true),
			 new PropertyColumnMapping(nameof(SocioQuotaEccedenzaIres), "SocioQuotaEccedenzaIres", typeof(double), true),
			 new PropertyColumnMapping(nameof(SocioQuotaCreditiImposta), "SocioQuotaCreditiImposta", typeof(double), true),
			 new PropertyColumnMapping(nameof(SocioQuotaAceAttribuita), "SocioQuotaAceAttribuita", typeof(double), true),
			 new PropertyColumnMapping(nameof(SocioQuotaStartUpAttribuita), "SocioQuotaStartUpAttribuita", typeof(double), true),
			 new PropertyColumnMapping(nameof(SocioQuotaPlusvalenzaAttribuita), "SocioQuotaPlusvalenzaAttribuita", typeof(double), true),
			 new PropertyColumnMapping(nameof(SocioQuotaRisparmioEnergetico), "SocioQuotaRisparmioEnergetico", typeof(double), true),
			 new PropertyColumnMapping(nameof(SocioQuotaInterventiZoneSismiche), "SocioQuotaInterventiZoneSismiche", typeof(double), true),
			 new PropertyColumnMapping(nameof(SocioQuotaNoleggioNavi), "SocioQuotaNoleggioNavi", typeof(double), true),
			 new PropertyColumnMapping(nameof(SocioQuotaRedditoPerditaZfu), "SocioQuotaRedditoPerditaZfu", typeof(double), true)
		};
		
		/// <summary>
		/// Holds a single entry for Id, with the same property name, column name, int type and
		/// false flag as the Id entries in DefaultMappings and InsertMappings. It is built as its
		/// own instance rather than reusing either of those.
		/// </summary>
		public static readonly PropertyColumnMapping[] WhereIdMapping = new PropertyColumnMapping[] {
			 new PropertyColumnMapping(nameof(Id), "Id", typeof(int), false)
		};
	}
}
