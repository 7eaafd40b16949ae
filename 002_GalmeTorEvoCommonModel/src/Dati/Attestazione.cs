/*
 * Holds one row of the Attestazione table as a flat set of public auto-properties, plus static
 * arrays of PropertyColumnMapping entries that pair each property name with a column of the same
 * name and its CLR type. The arrays are layered: DefaultMappings lists 23 base columns, and
 * DefaultMappingsV1 adds the two SuperAmmortamento columns and the Ditta and Coll blocks for 47
 * entries. DefaultMappingsV2 adds 13 more entries, built with an extra leading true argument, for
 * 60 in all. SetMappings and SetMappingsV2 repeat V1 and V2 with only Id removed, and three
 * one-entry arrays name CreditiImp, Id and TipoQuadro alone. Apart from these tables the class
 * only defines value equality and a hash code, both over the same 22 fields.
 */
#region

using System;
using GalmeTor.Evo.Common.Model.GbUtils;
using GalmeTor.Evo.Common.Model.ModelUtils;
using GalmeTor.Evo.Core.Data.Mapping;

#endregion

namespace GalmeTor.Evo.Common.Model.Dati
{
	/// <summary>
	/// Every member is public and settable and no constructor is declared, so a new instance starts
	/// with 0, false and null until a caller or mapper fills it in.
	/// </summary>
	public class Attestazione
	{
		#region DefaultMappings
		/// <summary>
		/// Declared as a plain static field rather than const or readonly, so assigning it changes
		/// the name that every reader of Attestazione.TableName sees for the rest of the process.
		/// </summary>
		public static string TableName = "Attestazione";

		/// <summary>
		/// 23 entries, with no SuperAmmortamento, QuotaSuperAmmortamento, Ditta or Coll columns.
		/// Property and column strings are identical in every entry, and each typeof matches the
		/// declared type of the property. Because the names are plain strings, renaming a property
		/// does not update them at compile time, and each array that lists the property has to be
		/// edited by hand.
		/// </summary>
		public static readonly PropertyColumnMapping[] DefaultMappings = {
			new PropertyColumnMapping("ACE", "ACE", typeof(double), true),
			new PropertyColumnMapping("CodFisc", "CodFisc", typeof(string), true),
			new PropertyColumnMapping("CreditiImp", "CreditiImp", typeof(double), true),
			new PropertyColumnMapping("Id", "Id", typeof(int), true),
			new PropertyColumnMapping("IdDitta", "IdDitta", typeof(string), true),
			new PropertyColumnMapping("IdSocio", "IdSocio", typeof(string), true),
			new PropertyColumnMapping("Importato", "Importato", typeof(bool), true),
			new PropertyColumnMapping("NonUtilizzate", "NonUtilizzate", typeof(double), true),
			new PropertyColumnMapping("Note", "Note", typeof(string), true),
			new PropertyColumnMapping("PercentualePart", "PercentualePart", typeof(double), true),
			new PropertyColumnMapping("QuaotaRitAcc", "QuaotaRitAcc", typeof(double), true),
			new PropertyColumnMapping("QuotaRitAccOriginale", "QuotaRitAccOriginale", typeof(double), true),
			new PropertyColumnMapping("QuotaRitAccVariazione", "QuotaRitAccVariazione", typeof(double), true),
			new PropertyColumnMapping("QuotaRitAccTotale", "QuotaRitAccTotale", typeof(double), true),
			new PropertyColumnMapping("QuotaReddImposta", "QuotaReddImposta", typeof(double), true),
			new PropertyColumnMapping("QuotaReddito", "QuotaReddito", typeof(double), true),
			new PropertyColumnMapping("QuotaRedditoEsenteZfu", "QuotaRedditoEsenteZfu", typeof(double), true),
			new PropertyColumnMapping("QuotaReddOriginale", "QuotaReddOriginale", typeof(double), true),
			new PropertyColumnMapping("QuotaReddTotale", "QuotaReddTotale", typeof(double), true),
			new PropertyColumnMapping("QuotaReddVariazione", "QuotaReddVariazione", typeof(double), true),
			new PropertyColumnMapping("RedditoPerdita", "RedditoPerdita", typeof(double), true),
			new PropertyColumnMapping("RitenutaAcconto", "RitenutaAcconto", typeof(double), true),
			new PropertyColumnMapping("TipoQuadro", "TipoQuadro", typeof(string), true)
		};
		#endregion

		#region DefaultMappingsV1
		/// <summary>
		/// 47 entries. The first 22 match DefaultMappings in the same order. SuperAmmortamento and
		/// QuotaSuperAmmortamento come next, ahead of TipoQuadro, followed by the 13 Ditta columns
		/// and the 9 Coll columns. None of the entries uses the leading true overload that the V2
		/// arrays use for their additional columns.
		/// </summary>
		public static readonly PropertyColumnMapping[] DefaultMappingsV1 = {
			new PropertyColumnMapping("ACE", "ACE", typeof(double), true),
			new PropertyColumnMapping("CodFisc", "CodFisc", typeof(string), true),
			new PropertyColumnMapping("CreditiImp", "CreditiImp", typeof(double), true),
			new PropertyColumnMapping("Id", "Id", typeof(int), true),
			new PropertyColumnMapping("IdDitta", "IdDitta", typeof(string), true),
			new PropertyColumnMapping("IdSocio", "IdSocio", typeof(string), true),
			new PropertyColumnMapping("Importato", "Importato", typeof(bool), true),
			new PropertyColumnMapping("NonUtilizzate", "NonUtilizzate", typeof(double), true),
			new PropertyColumnMapping("Note", "Note", typeof(string), true),
			new PropertyColumnMapping("PercentualePart", "PercentualePart", typeof(double), true),
			new PropertyColumnMapping("QuaotaRitAcc", "QuaotaRitAcc", typeof(double), true),
			new PropertyColumnMapping("QuotaRitAccOriginale", "QuotaRitAccOriginale", typeof(double), true),
			new PropertyColumnMapping("QuotaRitAccVariazione", "QuotaRitAccVariazione", typeof(double), true),
			new PropertyColumnMapping("QuotaRitAccTotale", "QuotaRitAccTotale", typeof(double), true),
			new PropertyColumnMapping("QuotaReddImposta", "QuotaReddImposta", typeof(double), true),
			new PropertyColumnMapping("QuotaReddito", "QuotaReddito", typeof(double), true),
			new PropertyColumnMapping("QuotaRedditoEsenteZfu", "QuotaRedditoEsenteZfu", typeof(double), true),
			new PropertyColumnMapping("QuotaReddOriginale", "QuotaReddOriginale", typeof(double), true),
			new PropertyColumnMapping("QuotaReddTotale", "QuotaReddTotale", typeof(double), true),
			new PropertyColumnMapping("QuotaReddVariazione", "QuotaReddVariazione", typeof(double), true),
			new PropertyColumnMapping("RedditoPerdita", "RedditoPerdita", typeof(double), true),
			new PropertyColumnMapping("RitenutaAcconto", "RitenutaAcconto", typeof(double), true),
			new PropertyColumnMapping("SuperAmmortamento", "SuperAmmortamento", typeof(double), true),
			new PropertyColumnMapping("QuotaSuperAmmortamento", "QuotaSuperAmmortamento", typeof(double), true),
			new PropertyColumnMapping("TipoQuadro", "TipoQuadro", typeof(string), true),
			new PropertyColumnMapping("DittaCodiceFiscale", "DittaCodiceFiscale", typeof(string), true),
			new PropertyColumnMapping("DittaRagioneSociale", "DittaRagioneSociale", typeof(string), true),
			new PropertyColumnMapping("DittaCodiceAttivita", "DittaCodiceAttivita", typeof(string), true),
			new PropertyColumnMapping("DittaRegimeContabileCodice", "DittaRegimeContabileCodice", typeof(string), true),
			new PropertyColumnMapping("DittaRegimeContabileDescrizione", "DittaRegimeContabileDescrizione", typeof(string), true),
			new PropertyColumnMapping("DittaSedeIndirizzo", "DittaSedeIndirizzo", typeof(string), true),
			new PropertyColumnMapping("DittaSedeCap", "DittaSedeCap", typeof(string), true),
			new PropertyColumnMapping("DittaSedeComune", "DittaSedeComune", typeof(string), true),
			new PropertyColumnMapping("DittaSedeProvincia", "DittaSedeProvincia", typeof(string), true),
			new PropertyColumnMapping("DittaDomicilioIndirizzo", "DittaDomicilioIndirizzo", typeof(string), true),
			new PropertyColumnMapping("DittaDomicilioCap", "DittaDomicilioCap", typeof(string), true),
			new PropertyColumnMapping("DittaDomicilioComune", "DittaDomicilioComune", typeof(string), true),
			new PropertyColumnMapping("DittaDomicilioProvincia", "DittaDomicilioProvincia", typeof(string), true),
			new PropertyColumnMapping("CollCognome", "CollCognome", typeof(string), true),
			new PropertyColumnMapping("CollNome", "CollNome", typeof(string), true),
			new PropertyColumnMapping("CollDataNascita", "CollDataNascita", typeof(string), true),
			new PropertyColumnMapping("CollComuneNascita", "CollComuneNascita", typeof(string), true),
			new PropertyColumnMapping("CollProvinciaNascita", "CollProvinciaNascita", typeof(string), true),
			new PropertyColumnMapping("CollDomicilioIndirizzo", "CollDomicilioIndirizzo", typeof(string), true),
			new PropertyColumnMapping("CollDomicilioCap", "CollDomicilioCap", typeof(string), true),
			new PropertyColumnMapping("CollDomicilioComune", "CollDomicilioComune", typeof(string), true),
			new PropertyColumnMapping("CollDomicilioProvincia", "CollDomicilioProvincia", typeof(string), true)
		};
		#endregion

		#region DefaultMappingsV2
		// V2 contiene in più rispetto a alla V1 i campi: 
		// DittaDatiSbloccati
		// DittaRagioneSocialeOriginale
		// DittaCodiceAttivitaOriginale
		// DittaRegimeContabileCodiceOriginale
		// DittaRegimeContabileDescrizioneOriginale
		// DittaSedeIndirizzoOriginale
		// DittaSedeCapOriginale
		// DittaSedeComuneOriginale
		// DittaSedeProvinciaOriginale
		// DittaDomicilioIndirizzoOriginale
		// DittaDomicilioCapOriginale
		// DittaDomicilioComuneOriginale
		// DittaDomicilioProvinciaOriginale
		public static readonly PropertyColumnMapping[] DefaultMappingsV2 = {
			new PropertyColumnMapping("ACE", "ACE", typeof(double), true),
			new PropertyColumnMapping("CodFisc", "CodFisc", typeof(string), true),
			new PropertyColumnMapping("CreditiImp", "CreditiImp", typeof(double), true),
			new PropertyColumnMapping("Id", "Id", typeof(int), true),
			new PropertyColumnMapping("IdDitta", "IdDitta", typeof(string), true),
			new PropertyColumnMapping("IdSocio", "IdSocio", typeof(string), true),
			new PropertyColumnMapping("Importato", "Importato", typeof(bool), true),
			new PropertyColumnMapping("NonUtilizzate", "NonUtilizzate", typeof(double), true),
			new PropertyColumnMapping("Note", "Note", typeof(string), true),
			new PropertyColumnMapping("PercentualePart", "PercentualePart", typeof(double), true),
			new PropertyColumnMapping("QuaotaRitAcc", "QuaotaRitAcc", typeof(double), true),
			new PropertyColumnMapping("QuotaRitAccOriginale", "QuotaRitAccOriginale", typeof(double), true),
			new PropertyColumnMapping("QuotaRitAccVariazione", "QuotaRitAccVariazione", typeof(double), true),
			new PropertyColumnMapping("QuotaRitAccTotale", "QuotaRitAccTotale", typeof(double), true),
			new PropertyColumnMapping("QuotaReddImposta", "QuotaReddImposta", typeof(double), true),
			new PropertyColumnMapping("QuotaReddito", "QuotaReddito", typeof(double), true),
			new PropertyColumnMapping("QuotaRedditoEsenteZfu", "QuotaRedditoEsenteZfu", typeof(double), true),
			new PropertyColumnMapping("QuotaReddOriginale", "QuotaReddOriginale", typeof(double), true),
			new PropertyColumnMapping("QuotaReddTotale", "QuotaReddTotale", typeof(double), true),
			new PropertyColumnMapping("QuotaReddVariazione", "QuotaReddVariazione", typeof(double), true),
			new PropertyColumnMapping("RedditoPerdita", "RedditoPerdita", typeof(double), true),
			new PropertyColumnMapping("RitenutaAcconto", "RitenutaAcconto", typeof(double), true),
			new PropertyColumnMapping("SuperAmmortamento", "SuperAmmortamento", typeof(double), true),
			new PropertyColumnMapping("QuotaSuperAmmortamento", "QuotaSuperAmmortamento", typeof(double), true),
			new PropertyColumnMapping("TipoQuadro", "TipoQuadro", typeof(string), true),
			new PropertyColumnMapping("DittaCodiceFiscale", "DittaCodiceFiscale", typeof(string), true),
			new PropertyColumnMapping("DittaRagioneSociale", "DittaRagioneSociale", typeof(string), true),
			new PropertyColumnMapping("DittaCodiceAttivita", "DittaCodiceAttivita", typeof(string), true),
			new PropertyColumnMapping("DittaRegimeContabileCodice", "DittaRegimeContabileCodice", typeof(string), true),
			new PropertyColumnMapping("DittaRegimeContabileDescrizione", "DittaRegimeContabileDescrizione", typeof(string), true),
			new PropertyColumnMapping("DittaSedeIndirizzo", "DittaSedeIndirizzo", typeof(string), true),
			new PropertyColumnMapping("DittaSedeCap", "DittaSedeCap", typeof(string), true),
			new PropertyColumnMapping("DittaSedeComune", "DittaSedeComune", typeof(string), true),
			new PropertyColumnMapping("DittaSedeProvincia", "DittaSedeProvincia", typeof(string), true),
			new PropertyColumnMapping("DittaDomicilioIndirizzo", "DittaDomicilioIndirizzo", typeof(string), true),
			new PropertyColumnMapping("DittaDomicilioCap", "DittaDomicilioCap", typeof(string), true),
			new PropertyColumnMapping("DittaDomicilioComune", "DittaDomicilioComune", typeof(string), true),
			new PropertyColumnMapping("DittaDomicilioProvincia", "DittaDomicilioProvincia", typeof(string), true),
			new PropertyColumnMapping(true, "DittaDatiSbloccati", "DittaDatiSbloccati", typeof(int), true),
			new PropertyColumnMapping(true, "DittaRagioneSocialeOriginale", "DittaRagioneSocialeOriginale", typeof(string), true),
			new PropertyColumnMapping(true, "DittaCodiceAttivitaOriginale", "DittaCodiceAttivitaOriginale", typeof(string), true),
			new PropertyColumnMapping(true, "DittaRegimeContabileCodiceOriginale", "DittaRegimeContabileCodiceOriginale", typeof(string), true),
			new PropertyColumnMapping(true, "DittaRegimeContabileDescrizioneOriginale", "DittaRegimeContabileDescrizioneOriginale", typeof(string), true),
			new PropertyColumnMapping(true, "DittaSedeIndirizzoOriginale", "DittaSedeIndirizzoOriginale", typeof(string), true),
			new PropertyColumnMapping(true, "DittaSedeCapOriginale", "DittaSedeCapOriginale", typeof(string), true),
			new PropertyColumnMapping(true, "DittaSedeComuneOriginale", "DittaSedeComuneOriginale", typeof(string), true),
			new PropertyColumnMapping(true, "DittaSedeProvinciaOriginale", "DittaSedeProvinciaOriginale", typeof(string), true),
			new PropertyColumnMapping(true, "DittaDomicilioIndirizzoOriginale", "DittaDomicilioIndirizzoOriginale", typeof(string), true),
			new PropertyColumnMapping(true, "DittaDomicilioCapOriginale", "DittaDomicilioCapOriginale", typeof(string), true),
			new PropertyColumnMapping(true, "DittaDomicilioComuneOriginale", "DittaDomicilioComuneOriginale", typeof(string), true),
			new PropertyColumnMapping(true, "DittaDomicilioProvinciaOriginale", "DittaDomicilioProvinciaOriginale", typeof(string), true),
			new PropertyColumnMapping("CollCognome", "CollCognome", typeof(string), true),
			new PropertyColumnMapping("CollNome", "CollNome", typeof(string), true),
			new PropertyColumnMapping("CollDataNascita", "CollDataNascita", typeof(string), true),
			new PropertyColumnMapping("CollComuneNascita", "CollComuneNascita", typeof(string), true),
			new PropertyColumnMapping("CollProvinciaNascita", "CollProvinciaNascita", typeof(string), true),
			new PropertyColumnMapping("CollDomicilioIndirizzo", "CollDomicilioIndirizzo", typeof(string), true),
			new PropertyColumnMapping("CollDomicilioCap", "CollDomicilioCap", typeof(string), true),
			new PropertyColumnMapping("CollDomicilioComune", "CollDomicilioComune", typeof(string), true),
			new PropertyColumnMapping("CollDomicilioProvincia", "CollDomicilioProvincia", typeof(string), true)
		};
		#endregion

		#region SetMappings
		/// <summary>
		/// 46 entries, which is DefaultMappingsV1 in the same order with Id left out. Id is the
		/// column that WhereIdMapping names, so it never appears among these columns. This array
		/// has none of the V2-only Ditta...Originale or DittaDatiSbloccati entries.
		/// </summary>
		public static readonly PropertyColumnMapping[] SetMappings = {
			new PropertyColumnMapping("ACE", "ACE", typeof(double), true),
			new PropertyColumnMapping("CodFisc", "CodFisc", typeof(string), true),
			new PropertyColumnMapping("CreditiImp", "CreditiImp", typeof(double), true),
			new PropertyColumnMapping("IdDitta", "IdDitta", typeof(string), true),
			new PropertyColumnMapping("IdSocio", "IdSocio", typeof(string), true),
			new PropertyColumnMapping("Importato", "Importato", typeof(bool), true),
			new PropertyColumnMapping("NonUtilizzate", "NonUtilizzate", typeof(double), true),
			new PropertyColumnMapping("Note", "Note", typeof(string), true),
			new PropertyColumnMapping("PercentualePart", "PercentualePart", typeof(double), true),
			new PropertyColumnMapping("QuaotaRitAcc", "QuaotaRitAcc", typeof(double), true),
			new PropertyColumnMapping("QuotaRitAccOriginale", "QuotaRitAccOriginale", typeof(double), true),
			new PropertyColumnMapping("QuotaRitAccVariazione", "QuotaRitAccVariazione", typeof(double), true),
			new PropertyColumnMapping("QuotaRitAccTotale", "QuotaRitAccTotale", typeof(double), true),
			new PropertyColumnMapping("QuotaReddImposta", "QuotaReddImposta", typeof(double), true),
			new PropertyColumnMapping("QuotaReddito", "QuotaReddito", typeof(double), true),
			new PropertyColumnMapping("QuotaRedditoEsenteZfu", "QuotaRedditoEsenteZfu", typeof(double), true),
			new PropertyColumnMapping("QuotaReddOriginale", "QuotaReddOriginale", typeof(double), true),
			new PropertyColumnMapping("QuotaReddTotale", "QuotaReddTotale", typeof(double), true),
			new PropertyColumnMapping("QuotaReddVariazione", "QuotaReddVariazione", typeof(double), true),
			new PropertyColumnMapping("RedditoPerdita", "RedditoPerdita", typeof(double), true),
			new PropertyColumnMapping("RitenutaAcconto", "RitenutaAcconto", typeof(double), true),
			new PropertyColumnMapping("SuperAmmortamento", "SuperAmmortamento", typeof(double), true),
			new PropertyColumnMapping("QuotaSuperAmmortamento", "QuotaSuperAmmortamento", typeof(double), true),
			new PropertyColumnMapping("TipoQuadro", "TipoQuadro", typeof(string), true),
			new PropertyColumnMapping("DittaCodiceFiscale", "DittaCodiceFiscale", typeof(string), true),
			new PropertyColumnMapping("DittaRagioneSociale", "DittaRagioneSociale", typeof(string), true),
			new PropertyColumnMapping("DittaCodiceAttivita", "DittaCodiceAttivita", typeof(string), true),
			new PropertyColumnMapping("DittaRegimeContabileCodice", "DittaRegimeContabileCodice", typeof(string), true),
			new PropertyColumnMapping("DittaRegimeContabileDescrizione", "DittaRegimeContabileDescrizione", typeof(string), true),
			new PropertyColumnMapping("DittaSedeIndirizzo", "DittaSedeIndirizzo", typeof(string), true),
			new PropertyColumnMapping("DittaSedeCap", "DittaSedeCap", typeof(string), true),
			new PropertyColumnMapping("DittaSedeComune", "DittaSedeComune", typeof(string), true),
			new PropertyColumnMapping("DittaSedeProvincia", "DittaSedeProvincia", typeof(string), true),
			new PropertyColumnMapping("DittaDomicilioIndirizzo", "DittaDomicilioIndirizzo", typeof(string), true),
			new PropertyColumnMapping("DittaDomicilioCap", "DittaDomicilioCap", typeof(string), true),
			new PropertyColumnMapping("DittaDomicilioComune", "DittaDomicilioComune", typeof(string), true),
			new PropertyColumnMapping("DittaDomicilioProvincia", "DittaDomicilioProvincia", typeof(string), true),
			new PropertyColumnMapping("CollCognome", "CollCognome", typeof(string), true),
			new PropertyColumnMapping("CollNome", "CollNome", typeof(string), true),
			new PropertyColumnMapping("CollDataNascita", "CollDataNascita", typeof(string), true),
			new PropertyColumnMapping("CollComuneNascita", "CollComuneNascita", typeof(string), true),
			new PropertyColumnMapping("CollProvinciaNascita", "CollProvinciaNascita", typeof(string), true),
			new PropertyColumnMapping("CollDomicilioIndirizzo", "CollDomicilioIndirizzo", typeof(string), true),
			new PropertyColumnMapping("CollDomicilioCap", "CollDomicilioCap", typeof(string), true),
			new PropertyColumnMapping("CollDomicilioComune", "CollDomicilioComune", typeof(string), true),
			new PropertyColumnMapping("CollDomicilioProvincia", "CollDomicilioProvincia", typeof(string), true)
		};
		#endregion

		#region SetMappingsV2
		/// <summary>
		/// 59 entries, which is DefaultMappingsV2 in the same order with Id left out. The 13
		/// V2-only entries keep the leading true argument exactly as they have it in
		/// DefaultMappingsV2, so an edit to one of them should be made in both arrays.
		/// </summary>
		public static readonly PropertyColumnMapping[] SetMappingsV2 = {
			new PropertyColumnMapping("ACE", "ACE", typeof(double), true),
			new PropertyColumnMapping("CodFisc", "CodFisc", typeof(string), true),
			new PropertyColumnMapping("CreditiImp", "CreditiImp", typeof(double), true),
			new PropertyColumnMapping("IdDitta", "IdDitta", typeof(string), true),
			new PropertyColumnMapping("IdSocio", "IdSocio", typeof(string), true),
			new PropertyColumnMapping("Importato", "Importato", typeof(bool), true),
			new PropertyColumnMapping("NonUtilizzate", "NonUtilizzate", typeof(double), true),
			new PropertyColumnMapping("Note", "Note", typeof(string), true),
			new PropertyColumnMapping("PercentualePart", "PercentualePart", typeof(double), true),
			new PropertyColumnMapping("QuaotaRitAcc", "QuaotaRitAcc", typeof(double), true),
			new PropertyColumnMapping("QuotaRitAccOriginale", "QuotaRitAccOriginale", typeof(double), true),
			new PropertyColumnMapping("QuotaRitAccVariazione", "QuotaRitAccVariazione", typeof(double), true),
			new PropertyColumnMapping("QuotaRitAccTotale", "QuotaRitAccTotale", typeof(double), true),
			new PropertyColumnMapping("QuotaReddImposta", "QuotaReddImposta", typeof(double), true),
			new PropertyColumnMapping("QuotaReddito", "QuotaReddito", typeof(double), true),
			new PropertyColumnMapping("QuotaRedditoEsenteZfu", "QuotaRedditoEsenteZfu", typeof(double), true),
			new PropertyColumnMapping("QuotaReddOriginale", "QuotaReddOriginale", typeof(double), true),
			new PropertyColumnMapping("QuotaReddTotale", "QuotaReddTotale", typeof(double), true),
			new PropertyColumnMapping("QuotaReddVariazione", "QuotaReddVariazione", typeof(double), true),
			new PropertyColumnMapping("RedditoPerdita", "RedditoPerdita", typeof(double), true),
			new PropertyColumnMapping("RitenutaAcconto", "RitenutaAcconto", typeof(double), true),
			new PropertyColumnMapping("SuperAmmortamento", "SuperAmmortamento", typeof(double), true),
			new PropertyColumnMapping("QuotaSuperAmmortamento", "QuotaSuperAmmortamento", typeof(double), true),
			new PropertyColumnMapping("TipoQuadro", "TipoQuadro", typeof(string), true),
			new PropertyColumnMapping("DittaCodiceFiscale", "DittaCodiceFiscale", typeof(string), true),
			new PropertyColumnMapping("DittaRagioneSociale", "DittaRagioneSociale", typeof(string), true),
			new PropertyColumnMapping("DittaCodiceAttivita", "DittaCodiceAttivita", typeof(string), true),
			new PropertyColumnMapping("DittaRegimeContabileCodice", "DittaRegimeContabileCodice", typeof(string), true),
			new PropertyColumnMapping("DittaRegimeContabileDescrizione", "DittaRegimeContabileDescrizione", typeof(string), true),
			new PropertyColumnMapping("DittaSedeIndirizzo", "DittaSedeIndirizzo", typeof(string), true),
			new PropertyColumnMapping("DittaSedeCap", "DittaSedeCap", typeof(string), true),
			new PropertyColumnMapping("DittaSedeComune", "DittaSedeComune", typeof(string), true),
			new PropertyColumnMapping("DittaSedeProvincia", "DittaSedeProvincia", typeof(string), true),
			new PropertyColumnMapping("DittaDomicilioIndirizzo", "DittaDomicilioIndirizzo", typeof(string), true),
			new PropertyColumnMapping("DittaDomicilioCap", "DittaDomicilioCap", typeof(string), true),
			new PropertyColumnMapping("DittaDomicilioComune", "DittaDomicilioComune", typeof(string), true),
			new PropertyColumnMapping("DittaDomicilioProvincia", "DittaDomicilioProvincia", typeof(string), true),
			new PropertyColumnMapping(true, "DittaDatiSbloccati", "DittaDatiSbloccati", typeof(int), true),
			new PropertyColumnMapping(true, "DittaRagioneSocialeOriginale", "DittaRagioneSocialeOriginale", typeof(string), true),
			new PropertyColumnMapping(true, "DittaCodiceAttivitaOriginale", "DittaCodiceAttivitaOriginale", typeof(string), true),
			new PropertyColumnMapping(true, "DittaRegimeContabileCodiceOriginale", "DittaRegimeContabileCodiceOriginale", typeof(string), true),
			new PropertyColumnMapping(true, "DittaRegimeContabileDescrizioneOriginale", "DittaRegimeContabileDescrizioneOriginale", typeof(string), true),
			new PropertyColumnMapping(true, "DittaSedeIndirizzoOriginale", "DittaSedeIndirizzoOriginale", typeof(string), true),
			new PropertyColumnMapping(true, "DittaSedeCapOriginale", "DittaSedeCapOriginale", typeof(string), true),
			new PropertyColumnMapping(true, "DittaSedeComuneOriginale", "DittaSedeComuneOriginale", typeof(string), true),
			new PropertyColumnMapping(true, "DittaSedeProvinciaOriginale", "DittaSedeProvinciaOriginale", typeof(string), true),
			new PropertyColumnMapping(true, "DittaDomicilioIndirizzoOriginale", "DittaDomicilioIndirizzoOriginale", typeof(string), true),
			new PropertyColumnMapping(true, "DittaDomicilioCapOriginale", "DittaDomicilioCapOriginale", typeof(string), true),
			new PropertyColumnMapping(true, "DittaDomicilioComuneOriginale", "DittaDomicilioComuneOriginale", typeof(string), true),
			new PropertyColumnMapping(true, "DittaDomicilioProvinciaOriginale", "DittaDomicilioProvinciaOriginale", typeof(string), true),
			new PropertyColumnMapping("CollCognome", "CollCognome", typeof(string), true),
			new PropertyColumnMapping("CollNome", "CollNome", typeof(string), true),
			new PropertyColumnMapping("CollDataNascita", "CollDataNascita", typeof(string), true),
			new PropertyColumnMapping("CollComuneNascita", "CollComuneNascita", typeof(string), true),
			new PropertyColumnMapping("CollProvinciaNascita", "CollProvinciaNascita", typeof(string), true),
			new PropertyColumnMapping("CollDomicilioIndirizzo", "CollDomicilioIndirizzo", typeof(string), true),
			new PropertyColumnMapping("CollDomicilioCap", "CollDomicilioCap", typeof(string), true),
			new PropertyColumnMapping("CollDomicilioComune", "CollDomicilioComune", typeof(string), true),
			new PropertyColumnMapping("CollDomicilioProvincia", "CollDomicilioProvincia", typeof(string), true)
		};
		#endregion

		#region SetCampoCreditiMappings
		/// <summary>
		/// A single entry for CreditiImp. Any rename of that property, or a change to its double
		/// type, has to be made here as well as in the five full mapping arrays that also list it.
		/// </summary>
		public static readonly PropertyColumnMapping[] SetCampoCreditiMappings = {
			new PropertyColumnMapping("CreditiImp", "CreditiImp", typeof(double), true)
		};
		#endregion

		#region WhereIdMapping
		/// <summary>
		/// A single Id entry typed int. Id appears in this array and in the three DefaultMappings
		/// arrays, but not in either Set array.
		/// </summary>
		public static readonly PropertyColumnMapping[] WhereIdMapping = {
			new PropertyColumnMapping("Id", "Id", typeof(int), true)
		};
		#endregion
		#region WhereQuadroRiferimentoMapping
		/// <summary>
		/// A single TipoQuadro entry typed string. The same property is also listed in all five
		/// full mapping arrays.
		/// </summary>
		public static readonly PropertyColumnMapping[] WhereQuadroRiferimentoMapping = {
			new PropertyColumnMapping("TipoQuadro", "TipoQuadro", typeof(string), true)
		};
		#endregion


		#region Properties

		/// <summary>
		/// Each property name below must match, character for character, the string used for it in
		/// the mapping arrays, and its type must match the typeof given there. Declaration order
		/// here differs from array order (TipoQuadro is declared before SuperAmmortamento), and
		/// nothing in this class ties the two orders together.
		/// </summary>
		public double ACE { get; set; }
		public string CodFisc { get; set; }
		/// <summary>
		/// Listed in six arrays: the five full mapping sets plus SetCampoCreditiMappings.
		/// </summary>
		public double CreditiImp { get; set; }
		/// <summary>
		/// An int that defaults to 0 on a new instance. It is never in SetMappings or
		/// SetMappingsV2.
		/// </summary>
		public int Id { get; set; }
		public string IdDitta { get; set; }
		public string IdSocio { get; set; }
		public bool Importato { get; set; }
		public double NonUtilizzate { get; set; }
		public string Note { get; set; }
		public double PercentualePart { get; set; }
		/// <summary>
		/// The spelling QuaotaRitAcc is used the same way in all five full mapping arrays. The
		/// compiler checks its uses in Equals and GetHashCode, but not the string copies in the
		/// arrays.
		/// </summary>
		public double QuaotaRitAcc { get; set; }
		/// <summary>
		/// QuotaRitAccOriginale, QuotaRitAccVariazione and QuotaRitAccTotale are mapped in every
		/// full array but are not compared in Equals or hashed in GetHashCode, so two instances
		/// that differ only in these three values are treated as equal.
		/// </summary>
		public double QuotaRitAccOriginale { get; set; }
		public double QuotaRitAccVariazione { get; set; }
		public double QuotaRitAccTotale { get; set; }
		public double QuotaReddImposta { get; set; }
		public double QuotaReddito { get; set; }
		public double QuotaRedditoEsenteZfu { get; set; }
		public double QuotaReddOriginale { get; set; }
		public double QuotaReddTotale { get; set; }
		public double QuotaReddVariazione { get; set; }
		public double RedditoPerdita { get; set; }
		public double RitenutaAcconto { get; set; }
		/// <summary>
		/// Besides the full arrays, this is the one column named by WhereQuadroRiferimentoMapping.
		/// </summary>
		public string TipoQuadro { get; set; }
		/// <summary>
		/// This property and QuotaSuperAmmortamento are absent from DefaultMappings and appear from
		/// DefaultMappingsV1 onward. Both are included in Equals and GetHashCode.
		/// </summary>
		public double SuperAmmortamento { get; set; }
		public double QuotaSuperAmmortamento { get; set; }

		/// <summary>
		/// The 13 Ditta properties from here to DittaDomicilioProvincia are mapped in
		/// DefaultMappingsV1, DefaultMappingsV2, SetMappings and SetMappingsV2, but not in
		/// DefaultMappings. None of them takes part in Equals or GetHashCode.
		/// </summary>
		public string DittaCodiceFiscale { get; set; }
		public string DittaRagioneSociale { get; set; }
		public string DittaCodiceAttivita { get; set; }
		public string DittaRegimeContabileCodice { get; set; }
		public string DittaRegimeContabileDescrizione { get; set; }
		public string DittaSedeIndirizzo { get; set; }
		public string DittaSedeCap { get; set; }
		public string DittaSedeComune { get; set; }
		public string DittaSedeProvincia { get; set; }
		public string DittaDomicilioIndirizzo { get; set; }
		public string DittaDomicilioCap { get; set; }
		public string DittaDomicilioComune { get; set; }
		public string DittaDomicilioProvincia { get; set; }

		/// <summary>
		/// This property and the 12 ...Originale strings after it are mapped only in
		/// DefaultMappingsV2 and SetMappingsV2, each through the leading true overload.
		/// DittaDatiSbloccati is an int, so it reads 0 until it is set. None of these 13 is
		/// compared in Equals.
		/// </summary>
		public int DittaDatiSbloccati { get; set; }
		public string DittaRagioneSocialeOriginale { get; set; }
		public string DittaCodiceAttivitaOriginale { get; set; }
		public string DittaRegimeContabileCodiceOriginale { get; set; }
		public string DittaRegimeContabileDescrizioneOriginale { get; set; }
		public string DittaSedeIndirizzoOriginale { get; set; }
		public string DittaSedeCapOriginale { get; set; }
		public string DittaSedeComuneOriginale { get; set; }
		public string DittaSedeProvinciaOriginale { get; set; }
		public string DittaDomicilioIndirizzoOriginale { get; set; }
		public string DittaDomicilioCapOriginale { get; set; }
		public string DittaDomicilioComuneOriginale { get; set; }
		public string DittaDomicilioProvinciaOriginale { get; set; }

		// Dati professionista incaricato alla trasmissione telematica
		public string CollCognome { get; set; }
		/// <summary>
		/// Like CollCognome, these Coll properties are mapped in V1, V2 and both Set arrays, and
		/// are left out of equality and hashing.
		/// </summary>
		public string CollNome { get; set; }
		/// <summary>
		/// Held and mapped as a string, not a date type, so this class does no date parsing or
		/// format checking on it.
		/// </summary>
		public string CollDataNascita { get; set; }
		public string CollComuneNascita { get; set; }
		public string CollProvinciaNascita { get; set; }
		public string CollDomicilioIndirizzo { get; set; }
		public string CollDomicilioCap { get; set; }
		public string CollDomicilioComune { get; set; }
		public string CollDomicilioProvincia { get; set; }
		#endregion
		#region Equals

		#region Equals
		/// <summary>
		/// Compares 22 fields, covering the financial values, CodFisc, IdDitta, IdSocio, Note,
		/// TipoQuadro, Id and Importato. The Ditta, Coll and three QuotaRitAcc... breakdown fields
		/// are not compared. Strings go through ModelUtils.CommonFunction.StringEquals. Doubles use
		/// double.Equals, which is exact with no tolerance: 0.1 + 0.2 yields 0.30000000000000004
		/// and so does not equal a stored 0.3, while NaN.Equals(NaN) is true even though NaN == NaN
		/// is false. The caller must pass a non-null other, which Equals(object) ensures. The
		/// &amp;&amp; chain stops at the first field that differs.
		/// </summary>
		protected bool Equals(Attestazione other)
		{
			return ACE.Equals(other.ACE) && ModelUtils.CommonFunction.StringEquals(CodFisc, other.CodFisc) && CreditiImp.Equals(other.CreditiImp) && Id == other.Id && ModelUtils.CommonFunction.StringEquals(IdDitta, other.IdDitta) && ModelUtils.CommonFunction.StringEquals(IdSocio, other.IdSocio) && Importato == other.Importato && NonUtilizzate.Equals(other.NonUtilizzate) && ModelUtils.CommonFunction.StringEquals(Note, other.Note) && PercentualePart.Equals(other.PercentualePart) && QuaotaRitAcc.Equals(other.QuaotaRitAcc) && QuotaReddImposta.Equals(other.QuotaReddImposta) && QuotaReddito.Equals(other.QuotaReddito) && QuotaRedditoEsenteZfu.Equals(other.QuotaRedditoEsenteZfu) && QuotaReddOriginale.Equals(other.QuotaReddOriginale) && QuotaReddTotale.Equals(other.QuotaReddTotale) && QuotaReddVariazione.Equals(other.QuotaReddVariazione) && RedditoPerdita.Equals(other.RedditoPerdita) && RitenutaAcconto.Equals(other.RitenutaAcconto) && ModelUtils.CommonFunction.StringEquals(TipoQuadro, other.TipoQuadro) && SuperAmmortamento.Equals(other.SuperAmmortamento) && QuotaSuperAmmortamento.Equals(other.QuotaSuperAmmortamento);
		}
		/// <summary>
		/// The checks run in this order: null, then same reference, then exact runtime type, and
		/// only then the field comparison. Each earlier check returns before any property of obj is
		/// read.
		/// </summary>
		public override bool Equals(object obj)
		{
			if (obj == null) return false;
			if (ReferenceEquals(this, obj)) return true;
			// Uses GetType equality rather than is, so an instance of a subclass never equals a
			// plain Attestazione, even when every compared field matches. This also means the cast
			// on the next line cannot fail.
			if (obj.GetType() != GetType()) return false;
			return Equals((Attestazione)obj);
		}
		#endregion

		/// <summary>
		/// Folds the same 22 fields that Equals compares, in the same order. Each step multiplies
		/// the running value by 397 and XORs in the next field's hash. Worked example: with every
		/// double 0.0 (hash 0), strings null or empty, Id = 5 and Importato false, the value stays
		/// 0 through ACE, CodFisc and CreditiImp. Id then gives 0*397 ^ 5 = 5. IdDitta gives 5*397
		/// = 1985, then IdSocio gives 1985*397 = 788045, and Importato keeps 788045*397 =
		/// 312853865. The next multiplication exceeds int.MaxValue and wraps. Fields outside the 22
		/// do not change the result.
		/// </summary>
		public override int GetHashCode()
		{
			// Lets the repeated multiplications by 397 wrap around silently. Under a checked
			// compilation setting, the wrap would otherwise throw OverflowException once the value
			// grows past int range.
			unchecked
			{
				int hashCode = ACE.GetHashCode();
				// A string for which Utils.IsStringNotNullOrEmpty returns false adds 0 in place of
				// its own hash, so string.GetHashCode is called only when that check passes.
				// IdDitta, IdSocio, Note and TipoQuadro follow the same pattern below.
				hashCode = (hashCode * 397) ^ (Utils.IsStringNotNullOrEmpty(CodFisc) ? CodFisc.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ CreditiImp.GetHashCode();
				// Id is XORed in as its raw int value, with no separate hash call.
				hashCode = (hashCode * 397) ^ Id;
				hashCode = (hashCode * 397) ^ (Utils.IsStringNotNullOrEmpty(IdDitta) ? IdDitta.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ (Utils.IsStringNotNullOrEmpty(IdSocio) ? IdSocio.GetHashCode() : 0);
				// bool.GetHashCode gives 1 for true and 0 for false, so with everything else
				// equal, Importato toggles only the lowest bit at this step before later
				// multiplications spread it.
				hashCode = (hashCode * 397) ^ Importato.GetHashCode();
				hashCode = (hashCode * 397) ^ NonUtilizzate.GetHashCode();
				hashCode = (hashCode * 397) ^ (Utils.IsStringNotNullOrEmpty(Note) ? Note.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ PercentualePart.GetHashCode();
				hashCode = (hashCode * 397) ^ QuaotaRitAcc.GetHashCode();
				hashCode = (hashCode * 397) ^ QuotaReddImposta.GetHashCode();
				hashCode = (hashCode * 397) ^ QuotaReddito.GetHashCode();
				hashCode = (hashCode * 397) ^ QuotaRedditoEsenteZfu.GetHashCode();
				hashCode = (hashCode * 397) ^ QuotaReddOriginale.GetHashCode();
				hashCode = (hashCode * 397) ^ QuotaReddTotale.GetHashCode();
				hashCode = (hashCode * 397) ^ QuotaReddVariazione.GetHashCode();
				hashCode = (hashCode * 397) ^ RedditoPerdita.GetHashCode();
				hashCode = (hashCode * 397) ^ RitenutaAcconto.GetHashCode();
				hashCode = (hashCode * 397) ^ (Utils.IsStringNotNullOrEmpty(TipoQuadro) ? TipoQuadro.GetHashCode() : 0);
				hashCode = (hashCode * 397) ^ SuperAmmortamento.GetHashCode();
				hashCode = (hashCode * 397) ^ QuotaSuperAmmortamento.GetHashCode();
				return hashCode;
			}
		}
		#endregion
	}
}
