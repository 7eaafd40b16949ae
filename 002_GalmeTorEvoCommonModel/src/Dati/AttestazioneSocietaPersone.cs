/*
 * Holds one flat set of values with no behaviour: an int key, then strings, int flags and double
 * amounts, each a public auto-property that any caller may read or overwrite in any order. Members
 * fall into prefixed groups (Societa, Socio, Terreni, Fabbricati, MaggiorReddito, Eccedenze,
 * UtiliDistribuiti, RedditiEstere), and several groups pair a value with an Originale, Quota,
 * Totale or Anagrafica variant. Nothing here computes one member from another, checks a range or
 * keeps pairs consistent, so whatever fills the object owns those rules. Being partial, the class
 * may gain members or logic from other declarations of the same name.
 */
namespace GalmeTor.Evo.Common.Model.Dati
{
	public partial class AttestazioneSocietaPersone
	{
		/// <summary>
		/// Defaults to 0 until assigned, and as a plain int it carries no separate marker for an
		/// unset key.
		/// </summary>
		public int Id { get; set; }
		/// <summary>
		/// Both links to other records are strings while Id is an int; no format, length or null
		/// check applies, and a new instance starts with null in each.
		/// </summary>
		public string IdSocio { get; set; }
		public string IdDitta { get; set; }
		/// <summary>
		/// Every string property starts as null, not empty, so code that concatenates or compares
		/// these values must handle null.
		/// </summary>
		public string SocietaParitaIva { get; set; }
		public string SocietaRagioneSociale { get; set; }
		public string SocietaSedeIndirizzo { get; set; }
		public string SocietaSedeComune { get; set; }
		public string SocietaSedeCap { get; set; }
		public string SocietaSedeProvincia { get; set; }
		public string SocietaDomicilioIndirizzo { get; set; }
		public string SocietaDomicilioComune { get; set; }
		public string SocietaDomicilioCap { get; set; }
		public string SocietaDomicilioProvincia { get; set; }
		public string SocietaCodiceAttivita { get; set; }
		public string SocietaRegimeContabile { get; set; }
		public string SocietaRegimeContabileDescrizione { get; set; }
		/// <summary>
		/// Kept as int rather than bool, so any integer is accepted; nothing limits it to 0 and 1,
		/// and every reader must agree on which values count as set.
		/// </summary>
		public int SocietaDatiSbloccati { get; set; }
		/// <summary>
		/// Each Originale property sits beside a same-named current value; the class never copies
		/// between them, so comparing the two only means something if the filler set both.
		/// </summary>
		public string SocietaRagioneSocialeOriginale { get; set; }
		public string SocietaSedeIndirizzoOriginale { get; set; }
		public string SocietaSedeComuneOriginale { get; set; }
		public string SocietaSedeCapOriginale { get; set; }
		public string SocietaSedeProvinciaOriginale { get; set; }
		public string SocietaDomicilioIndirizzoOriginale { get; set; }
		public string SocietaDomicilioComuneOriginale { get; set; }
		public string SocietaDomicilioCapOriginale { get; set; }
		public string SocietaDomicilioProvinciaOriginale { get; set; }
		public string SocietaCodiceAttivitaOriginale { get; set; }
		public string SocietaRegimeContabileOriginale { get; set; }
		public string SocietaRegimeContabileDescrizioneOriginale { get; set; }
		public string SocietaNaturaGiuridica { get; set; }
		/// <summary>
		/// Same int-as-flag pattern as SocietaDatiSbloccati: default 0, no range check.
		/// </summary>
		public int SocietaPerditeIllimitate { get; set; }
		public int SocietaArtigiana { get; set; }
		/// <summary>
		/// Amounts are double, so decimal fractions are not exact: 0.1 + 0.2 yields
		/// 0.30000000000000004. Rounding before display, summing or equality tests is left to the
		/// caller.
		/// </summary>
		public double SocietaRedditoPerdita { get; set; }
		public double SocietaRiserve { get; set; }
		public double SocietaRedditoMinimo { get; set; }
		public double SocietaRitenuteAcconto { get; set; }
		public double SocietaImpostePagateEstero { get; set; }
		public double SocietaCreditiImposta { get; set; }
		public double SocietaRedditiTassazioneSeparata { get; set; }
		public double SocietaPerdita { get; set; }
		/// <summary>
		/// SocietaDiCuiIllimitate and SocietaPerdita are independent doubles; nothing here keeps
		/// one within the other.
		/// </summary>
		public double SocietaDiCuiIllimitate { get; set; }
		public double SocietaOneriDeducibili { get; set; }
		public double SocietaOneriDetraibiliArt15Tuir { get; set; }
		public double SocietaOneriDetraibili50PerCento { get; set; }
		public double SocietaOneriDetraibiliArt7 { get; set; }
		public double SocietaOneriDetraibili { get; set; }
		public double SocietaCreditoArtBonus { get; set; }
		public double SocietaAceEccedente { get; set; }
		public double SocietaAceUtilizzato { get; set; }
		public double SocietaSuperAmmortamento { get; set; }
		public double SocietaBonusVerde { get; set; }
		public double SocietaPlusvalenzaTrasfResidenza { get; set; }
		public double SocietaCreditoSchoolBonus { get; set; }
		public double SocietaOneriStartUp { get; set; }
		public string SocietaNote { get; set; }
		public string SocioCodiceFiscale { get; set; }
		public string SocioCognomeDenominazione { get; set; }
		public string SocioNome { get; set; }
		/// <summary>
		/// Held as a string, so no date format or validity is enforced; parsing and culture
		/// handling belong to the code that reads it.
		/// </summary>
		public string SocioDataNascita { get; set; }
		public string SocioSesso { get; set; }
		public string SocioComuneNascita { get; set; }
		public string SocioProvinciaNascita { get; set; }
		public string SocioDomicilioIndirizzo { get; set; }
		public string SocioDomicilioCap { get; set; }
		public string SocioDomicilioComune { get; set; }
		public string SocioDomicilioProvincia { get; set; }
		/// <summary>
		/// These int members are likewise unconstrained; SocioRedditoMesi, for instance, accepts
		/// any int, negative included.
		/// </summary>
		public int SocioRedditoOccPerv { get; set; }
		public int SocioColtivatoreDirettoIapTerreni { get; set; }
		public int SocioColtivatoreDirettoIapForzato { get; set; }
		public int SocioColtivatoreDirettoIap { get; set; }
		public int SocioRedditoMesi { get; set; }
		public string SocioRedditoQualifica { get; set; }
		public string SocioRedditoQualificaDescrizione { get; set; }
		public int SocioRedditoCredito { get; set; }
		public int SocioRedditoPartecipazioneRegimeImpresa { get; set; }
		/// <summary>
		/// Each SocioRedditoQuota amount is stored as given, not derived from
		/// SocioRedditoQuotaPartecipazione and the matching Societa amount, so changing either side
		/// leaves the other untouched.
		/// </summary>
		public double SocioRedditoQuotaPartecipazione { get; set; }
		public double SocioRedditoQuotaRedditoPerdita { get; set; }
		public double SocioRedditoQuotaRiserve { get; set; }
		public double SocioRedditoQuotaRedditoMinimo { get; set; }
		public double SocioRedditoQuotaRitenuteAcconto { get; set; }
		public double SocioRedditoQuotaImpostePagateEstero { get; set; }
		public double SocioRedditoQuotaCreditiImposta { get; set; }
		public double SocioRedditoQuotaRedditiTassazioneSeparata { get; set; }
		public double SocioRedditoQuotaOneriDeducibili { get; set; }
		public double SocioRedditoQuotaOneriDetraibiliArt15Tuir { get; set; }
		public double SocioRedditoQuotaOneriDetraibili50PerCento { get; set; }
		public double SocioRedditoQuotaOneriDetraibiliArt7 { get; set; }
		public double SocioRedditoQuotaOneriDetraibili { get; set; }
		public double SocioRedditoQuotaCreditoArtBonus { get; set; }
		public double SocioRedditoQuotaAceEccedente { get; set; }
		public double SocioRedditoQuotaAceUtilizzato { get; set; }
		public double SocioRedditoQuotaSuperAmmortamento { get; set; }
		public double SocioRedditoQuotaBonusVerde { get; set; }
		public double SocioRedditoQuotaCreditoSchoolBonus { get; set; }
		public double SocioRedditoQuotaOneriStartUp { get; set; }
		public double SocioRedditoQuotaNoleggioImbarcazioniNavi { get; set; }
		public double SocioRedditoQuotaInvestimentiStartUp { get; set; }
		public double SocioRedditoQuotaImponibileRientroEstero { get; set; }
		public double SocioRedditoQuotaIndennitaAgenzia { get; set; }
		public double SocioRedditoQuotaCreditiNonUsufruiti { get; set; }
		/// <summary>
		/// Unlike its neighbours this name lacks the Quota segment; it is still a plain stored
		/// double.
		/// </summary>
		public double SocioRedditoRitenuteRiattribuite { get; set; }
		public double SocioRedditoQuotaPlusvalenzaTrasfResidenza { get; set; }
		public double SocioRedditoQuotaZfu { get; set; }
		public double SocioRedditoQuotaInvestimentiStartUpNonSpettante { get; set; }
		/// <summary>
		/// The Anagrafica members parallel many SocioRedditoQuota members, but not every one has a
		/// counterpart (there is no SuperAmmortamento Anagrafica member), so mapping code cannot
		/// assume the two sets match name for name.
		/// </summary>
		public double SocioRedditoQuotaRedditoPerditaAnagrafica { get; set; }
		public double SocioRedditoQuotaRiserveAnagrafica { get; set; }
		public double SocioRedditoQuotaRedditoMinimoAnagrafica { get; set; }
		public double SocioRedditoQuotaRitenuteAccontoAnagrafica { get; set; }
		public double SocioRedditoQuotaImpostePagateEsteroAnagrafica { get; set; }
		public double SocioRedditoQuotaCreditiImpostaAnagrafica { get; set; }
		public double SocioRedditoQuotaRedditiTassazioneSeparataAnagrafica { get; set; }
		public double SocioRedditoQuotaOneriDeducibiliAnagrafica { get; set; }
		public double SocioRedditoQuotaOneriDetraibiliArt15TuirAnagrafica { get; set; }
		public double SocioRedditoQuotaOneriDetraibili50PerCentoAnagrafica { get; set; }
		public double SocioRedditoQuotaOneriDetraibiliArt7Anagrafica { get; set; }
		public double SocioRedditoQuotaOneriDetraibiliAnagrafica { get; set; }
		public double SocioRedditoQuotaCreditoArtBonusAnagrafica { get; set; }
		public double SocioRedditoQuotaAceEccedenteAnagrafica { get; set; }
		public double SocioRedditoQuotaAceUtilizzatoAnagrafica { get; set; }
		public double SocioRedditoQuotaBonusVerdeAnagrafica { get; set; }
		public double SocioRedditoQuotaCreditoSchoolBonusAnagrafica { get; set; }
		public double SocioRedditoQuotaOneriStartUpAnagrafica { get; set; }
		public double SocioRedditoQuotaPlusvalenzaTrasfResidenzaAnagrafica { get; set; }
		public int SocioCampiSbloccatiSasInPerdita { get; set; }
		public double SocioCapitaleSocialePerdita { get; set; }
		public double SocioVariazionePerdita { get; set; }
		public string SocioNotePerdita { get; set; }
		/// <summary>
		/// The int flag and the double after it are separate stores; setting or clearing the flag
		/// does not write or restore SocioPerditaAttribuitaOriginalePerdita.
		/// </summary>
		public int SocioPerditaAttribuitaForzataPerdita { get; set; }
		public double SocioPerditaAttribuitaOriginalePerdita { get; set; }
		/// <summary>
		/// Terreni values come as Totale, Quota and Input variants of the same quantities; none is
		/// computed from the others here, so after editing a Totale the matching Quota must be
		/// updated by whoever owns that calculation.
		/// </summary>
		public double TerreniTotaleRedditoDominicaleImponibile { get; set; }
		public double TerreniTotaleRedditoDominicaleNonImponibile { get; set; }
		public double TerreniTotaleRedditoAgrario { get; set; }
		public double TerreniTotaleRedditoAgrarioNonImponibile { get; set; }
		public double TerreniQuotaRedditoDominicaleImponibile { get; set; }
		public double TerreniQuotaRedditoDominicaleNonImponibile { get; set; }
		public double TerreniQuotaRedditoAgrario { get; set; }
		public double TerreniQuotaRedditoAgrarioNonImponibile { get; set; }
		public double TerreniRedditoDominicaleInput { get; set; }
		public double TerreniRedditoDominicaleQuotaInput { get; set; }
		public double TerreniRedditoAgrarioInput { get; set; }
		public double TerreniRedditoAgrarioQuotaInput { get; set; }
		/// <summary>
		/// Fabbricati follows the same Totale, Quota and plain-value layout, again with no link
		/// between the members.
		/// </summary>
		public double FabbricatiTotaleRedditoImponibile { get; set; }
		public double FabbricatiTotaleRedditoNonImponibile { get; set; }
		public double FabbricatiQuotaRedditoImponibile { get; set; }
		public double FabbricatiQuotaRedditoNonImponibile { get; set; }
		public double FabbricatiReddito { get; set; }
		public double FabbricatiRedditoQuota { get; set; }
		/// <summary>
		/// One Totale and Quota pair each for Fabbricati, TerreniDominicale and TerreniAgrario,
		/// stored only.
		/// </summary>
		public double MaggiorRedditoTotaleFabbricati { get; set; }
		public double MaggiorRedditoQuotaFabbricati { get; set; }
		public double MaggiorRedditoTotaleTerreniDominicale { get; set; }
		public double MaggiorRedditoQuotaTerreniDominicale { get; set; }
		public double MaggiorRedditoTotaleTerreniAgrario { get; set; }
		public double MaggiorRedditoQuotaTerreniAgrario { get; set; }
		/// <summary>
		/// Three fixed numbered slots, each a string period plus two doubles; a fourth entry has no
		/// place, and an unused slot reads as a null period with zero amounts.
		/// </summary>
		public string EccedenzeDeduzioniStartUpPeriodo1 { get; set; }
		public double EccedenzeDeduzioniStartUpImporto1 { get; set; }
		public double EccedenzeDeduzioniStartUpQuota1 { get; set; }
		public string EccedenzeDeduzioniStartUpPeriodo2 { get; set; }
		public double EccedenzeDeduzioniStartUpImporto2 { get; set; }
		public double EccedenzeDeduzioniStartUpQuota2 { get; set; }
		public string EccedenzeDeduzioniStartUpPeriodo3 { get; set; }
		public double EccedenzeDeduzioniStartUpImporto3 { get; set; }
		public double EccedenzeDeduzioniStartUpQuota3 { get; set; }
		/// <summary>
		/// Same three-slot layout as the Deduzioni slots, held separately so the two sets never
		/// share entries.
		/// </summary>
		public string EccedenzeDetrazioniStartUpPeriodo1 { get; set; }
		public double EccedenzeDetrazioniStartUpImporto1 { get; set; }
		public double EccedenzeDetrazioniStartUpQuota1 { get; set; }
		public string EccedenzeDetrazioniStartUpPeriodo2 { get; set; }
		public double EccedenzeDetrazioniStartUpImporto2 { get; set; }
		public double EccedenzeDetrazioniStartUpQuota2 { get; set; }
		public string EccedenzeDetrazioniStartUpPeriodo3 { get; set; }
		public double EccedenzeDetrazioniStartUpImporto3 { get; set; }
		public double EccedenzeDetrazioniStartUpQuota3 { get; set; }
		/// <summary>
		/// Two slots only; the int beside each name is another unconstrained flag.
		/// </summary>
		public string UtiliDistribuitiCodiceFiscale1 { get; set; }
		public string UtiliDistribuitiDenominazione1 { get; set; }
		public int UtiliDistribuitiSoggNonResidente1 { get; set; }
		public string UtiliDistribuitiCodiceFiscale2 { get; set; }
		public string UtiliDistribuitiDenominazione2 { get; set; }
		public int UtiliDistribuitiSoggNonResidente2 { get; set; }
		/// <summary>
		/// Four slots of seven members each, told apart only by the numeric suffix, so code that
		/// walks them must name each property or use reflection.
		/// </summary>
		public string RedditiEstereCodiceFiscaleControllante1 { get; set; }
		public double RedditiEstereReddito1 { get; set; }
		public double RedditiEstereImpostaPagataEstero1 { get; set; }
		public double RedditiEstereQuotaReddito1 { get; set; }
		public double RedditiEstereQuotaAnnoPrecedente1 { get; set; }
		public double RedditiEstereQuotaImpostaAnnoPrecedente1 { get; set; }
		public double RedditiEstereQuotaUtiliDistribuiti1 { get; set; }
		public string RedditiEstereCodiceFiscaleControllante2 { get; set; }
		public double RedditiEstereReddito2 { get; set; }
		public double RedditiEstereImpostaPagataEstero2 { get; set; }
		public double RedditiEstereQuotaReddito2 { get; set; }
		public double RedditiEstereQuotaAnnoPrecedente2 { get; set; }
		public double RedditiEstereQuotaImpostaAnnoPrecedente2 { get; set; }
		public double RedditiEstereQuotaUtiliDistribuiti2 { get; set; }
		public string RedditiEstereCodiceFiscaleControllante3 { get; set; }
		public double RedditiEstereReddito3 { get; set; }
		public double RedditiEstereImpostaPagataEstero3 { get; set; }
		public double RedditiEstereQuotaReddito3 { get; set; }
		public double RedditiEstereQuotaAnnoPrecedente3 { get; set; }
		public double RedditiEstereQuotaImpostaAnnoPrecedente3 { get; set; }
		public double RedditiEstereQuotaUtiliDistribuiti3 { get; set; }
		/// <summary>
		/// The last slot; a fifth entry has nowhere to go in this class.
		/// </summary>
		public string RedditiEstereCodiceFiscaleControllante4 { get; set; }
		public double RedditiEstereReddito4 { get; set; }
		public double RedditiEstereImpostaPagataEstero4 { get; set; }
		public double RedditiEstereQuotaReddito4 { get; set; }
		public double RedditiEstereQuotaAnnoPrecedente4 { get; set; }
		public double RedditiEstereQuotaImpostaAnnoPrecedente4 { get; set; }
		public double RedditiEstereQuotaUtiliDistribuiti4 { get; set; }
	}
}
