/*
 * Holds one record of integer, boolean, string and date values and pairs it with a static table
 * that maps each property to a column of the same name and type. The class has no behaviour of its
 * own: callers fill or read the properties, and some other code is expected to use DefaultMappings
 * to move values between the properties and a data source. Every property declared here has
 * exactly one entry in DefaultMappings, and each entry's type matches that property's declared
 * type. When a property is added, renamed or retyped, its mapping entry has to change with it.
 */
using System;
using GalmeTor.Evo.Core.Data;
using GalmeTor.Evo.Core.Data.Mapping;


namespace GalmeTor.Evo.Common.Model.ContDitta
{
	/// <summary>
	/// Plain mutable data holder with a public parameterless constructor, so it can be created
	/// empty and populated property by property; until assigned, ints are 0, bools false, strings
	/// null and DateTime values default(DateTime), that is DateTime.MinValue.
	/// </summary>
	public class VerificaOperativita
	{


		/// <summary>
		/// The first of ten groups laid out the same way (A10, Abitativi, Altre, Beni, Immobili,
		/// Incrementi, Proventi, Ricavi, Titoli, Totali): three ints, X, X1 and X2, each with a
		/// bool named XForzato, X1Forzato or X2Forzato; the class ties no int to its bool, the link
		/// is in the names only.
		/// </summary>
		public int A10Medio { get; set; }

		public int A10Medio1 { get; set; }

		public bool A10Medio1Forzato { get; set; }

		public int A10Medio2 { get; set; }

		public bool A10Medio2Forzato { get; set; }

		public bool A10MedioForzato { get; set; }

		/// <summary>
		/// Same six-member layout as the A10 group, and DefaultMappings lists all six in the same
		/// alphabetical order as the declarations.
		/// </summary>
		public int AbitativiMedio { get; set; }

		public int AbitativiMedio1 { get; set; }

		public bool AbitativiMedio1Forzato { get; set; }

		public int AbitativiMedio2 { get; set; }

		public bool AbitativiMedio2Forzato { get; set; }

		public bool AbitativiMedioForzato { get; set; }

		/// <summary>
		/// A single int with no Forzato companion, unlike the grouped properties around it; it
		/// defaults to 0.
		/// </summary>
		public int Agevolazioni { get; set; }

		/// <summary>
		/// Another six-member group; nothing in the class checks that the 1 and 2 values agree with
		/// the unnumbered one.
		/// </summary>
		public int AltreMedio { get; set; }

		public int AltreMedio1 { get; set; }

		public bool AltreMedio1Forzato { get; set; }

		public int AltreMedio2 { get; set; }

		public bool AltreMedio2Forzato { get; set; }

		public bool AltreMedioForzato { get; set; }

		/// <summary>
		/// Plain int with no range check, so any value, including 0 when never set, is stored as
		/// given.
		/// </summary>
		public int Anno { get; set; }

		/// <summary>
		/// Six-member group following the same int plus Forzato bool pattern as A10.
		/// </summary>
		public int BeniMedio { get; set; }

		public int BeniMedio1 { get; set; }

		public bool BeniMedio1Forzato { get; set; }

		public int BeniMedio2 { get; set; }

		public bool BeniMedio2Forzato { get; set; }

		public bool BeniMedioForzato { get; set; }

		/// <summary>
		/// String property, null until assigned; its mapping entry declares typeof(string), so a
		/// null here is passed to whatever consumes the mapping as is.
		/// </summary>
		public string Casi { get; set; }

		/// <summary>
		/// Three separate bools rather than a collection, so each has its own mapping entry; adding
		/// a fourth would need both a property and an entry.
		/// </summary>
		public bool ChkAnno1 { get; set; }

		public bool ChkAnno2 { get; set; }

		public bool ChkAnno3 { get; set; }

		/// <summary>
		/// When this is never assigned it stays DateTime.MinValue rather than null, because the
		/// property is a non-nullable DateTime.
		/// </summary>
		public DateTime DataOra { get; set; }

		/// <summary>
		/// Stored as int, not bool, and mapped with typeof(int).
		/// </summary>
		public int DatiNonInLinea { get; set; }

		public string Esclusione { get; set; }

		/// <summary>
		/// Int key-like value; the class enforces no uniqueness or positivity, and 0 is its value
		/// until set.
		/// </summary>
		public int IdCont { get; set; }

		/// <summary>
		/// Six-member group; as elsewhere the Forzato flags are independent bools, so setting one
		/// does not change the matching int.
		/// </summary>
		public int ImmobiliMedio { get; set; }

		public int ImmobiliMedio1 { get; set; }

		public bool ImmobiliMedio1Forzato { get; set; }

		public int ImmobiliMedio2 { get; set; }

		public bool ImmobiliMedio2Forzato { get; set; }

		public bool ImmobiliMedioForzato { get; set; }

		/// <summary>
		/// Six-member group with the same shape as the others, mapped in the same order as
		/// declared.
		/// </summary>
		public int IncrementiMedio { get; set; }

		public int IncrementiMedio1 { get; set; }

		public bool IncrementiMedio1Forzato { get; set; }

		public int IncrementiMedio2 { get; set; }

		public bool IncrementiMedio2Forzato { get; set; }

		public bool IncrementiMedioForzato { get; set; }

		/// <summary>
		/// Three bools declared side by side, each mapped with typeof(bool).
		/// </summary>
		public bool Interpello1 { get; set; }

		public bool Interpello2 { get; set; }

		public bool Interpello3 { get; set; }

		/// <summary>
		/// The ten New-prefixed members are all ints, not bools, and each is mapped with
		/// typeof(int); changing one to another type also means changing its typeof in
		/// DefaultMappings.
		/// </summary>
		public int NewCasiParticolari { get; set; }

		public int NewEsclusione { get; set; }

		public int NewImpegnoScioglimento { get; set; }

		public int NewInterpelloIrap { get; set; }

		public int NewInterpelloIva { get; set; }

		public int NewInterpelloReddito { get; set; }

		public int NewInterpelloSocNonOperative { get; set; }

		public int NewPerditaSistematica { get; set; }

		public int NewSocComodo { get; set; }

		public int NewStartUp { get; set; }

		/// <summary>
		/// Free-form string, null until assigned.
		/// </summary>
		public string Note { get; set; }

		/// <summary>
		/// Six-member group with the usual int plus Forzato bool layout.
		/// </summary>
		public int ProventiMedio { get; set; }

		public int ProventiMedio1 { get; set; }

		public bool ProventiMedio1Forzato { get; set; }

		public int ProventiMedio2 { get; set; }

		public bool ProventiMedio2Forzato { get; set; }

		public bool ProventiMedioForzato { get; set; }

		/// <summary>
		/// Breaks the group pattern: only one numbered int with one Forzato bool, no unnumbered or
		/// 2 variant, and RedditoEsclusoACE below has no Forzato bool at all.
		/// </summary>
		public int RedditoEscluso1 { get; set; }

		public bool RedditoEscluso1Forzato { get; set; }

		public int RedditoEsclusoACE { get; set; }

		/// <summary>
		/// Six-member group; like every other property here it has a mapping entry of matching
		/// type.
		/// </summary>
		public int RicaviMedio { get; set; }

		public int RicaviMedio1 { get; set; }

		public bool RicaviMedio1Forzato { get; set; }

		public int RicaviMedio2 { get; set; }

		public bool RicaviMedio2Forzato { get; set; }

		public bool RicaviMedioForzato { get; set; }

		/// <summary>
		/// Bool, false until set.
		/// </summary>
		public bool Societa { get; set; }

		/// <summary>
		/// Declared as int, while SoggettoPerditaSistematica below is a bool; each mapping entry
		/// uses that member's own type.
		/// </summary>
		public int SoggettoOperativo { get; set; }

		public bool SoggettoPerditaSistematica { get; set; }

		/// <summary>
		/// Six-member group following the standard pattern.
		/// </summary>
		public int TitoliMedio { get; set; }

		public int TitoliMedio1 { get; set; }

		public bool TitoliMedio1Forzato { get; set; }

		public int TitoliMedio2 { get; set; }

		public bool TitoliMedio2Forzato { get; set; }

		public bool TitoliMedioForzato { get; set; }

		/// <summary>
		/// Despite the group name, nothing in this class adds up the other groups; these six
		/// members hold whatever values are assigned to them.
		/// </summary>
		public int TotaliMedio { get; set; }

		public int TotaliMedio1 { get; set; }

		public bool TotaliMedio1Forzato { get; set; }

		public int TotaliMedio2 { get; set; }

		public bool TotaliMedio2Forzato { get; set; }

		public bool TotaliMedioForzato { get; set; }

		/// <summary>
		/// String, null until assigned, mapped as typeof(string).
		/// </summary>
		public string UserName { get; set; }

		public int VariazioniAumento { get; set; }

		/// <summary>
		/// Bool, false until set.
		/// </summary>
		public bool VerificaEffettuata { get; set; }

		/// <summary>
		/// These three are declared as a block and mapped as a block just after VerificaEffettuata,
		/// outside the alphabetical order of the earlier members.
		/// </summary>
		public int VerificaDatiIva { get; set; }
		public string VerificaDatiIvaUtente { get; set; }
		public DateTime VerificaDatiIvaDataOra { get; set; }

		/// <summary>
		/// Three ints declared last and mapped last; the order of entries in DefaultMappings
		/// follows declaration order here, not alphabetical order.
		/// </summary>
		public int TotaleRicaviPresunti { get; set; }
		public int TotaleRicaviEffettivi { get; set; }
		public int RedditoMinimo { get; set; }


		/// <summary>
		/// One array shared by every caller: readonly fixes only the field's reference, not its
		/// elements. Each entry passes the property name twice via nameof, so a rename keeps the
		/// property and column names equal, then the property's CLR type and true for every entry.
		/// Example: DataOra yields the name "DataOra" for both arguments plus typeof(DateTime). The
		/// typeof values are written by hand, so retyping a property without updating its entry
		/// leaves a mismatch that nameof does not catch.
		/// </summary>
		public static readonly PropertyColumnMapping[] DefaultMappings = new PropertyColumnMapping[] {
            
			new PropertyColumnMapping(nameof(A10Medio), nameof(A10Medio), typeof(int), true),

			new PropertyColumnMapping(nameof(A10Medio1), nameof(A10Medio1), typeof(int), true),

			new PropertyColumnMapping(nameof(A10Medio1Forzato), nameof(A10Medio1Forzato), typeof(bool), true),

			new PropertyColumnMapping(nameof(A10Medio2), nameof(A10Medio2), typeof(int), true),

			new PropertyColumnMapping(nameof(A10Medio2Forzato), nameof(A10Medio2Forzato), typeof(bool), true),

			new PropertyColumnMapping(nameof(A10MedioForzato), nameof(A10MedioForzato), typeof(bool), true),

			new PropertyColumnMapping(nameof(AbitativiMedio), nameof(AbitativiMedio), typeof(int), true),

			new PropertyColumnMapping(nameof(AbitativiMedio1), nameof(AbitativiMedio1), typeof(int), true),

			new PropertyColumnMapping(nameof(AbitativiMedio1Forzato), nameof(AbitativiMedio1Forzato), typeof(bool), true),

			new PropertyColumnMapping(nameof(AbitativiMedio2), nameof(AbitativiMedio2), typeof(int), true),

			new PropertyColumnMapping(nameof(AbitativiMedio2Forzato), nameof(AbitativiMedio2Forzato), typeof(bool), true),

			new PropertyColumnMapping(nameof(AbitativiMedioForzato), nameof(AbitativiMedioForzato), typeof(bool), true),

			new PropertyColumnMapping(nameof(Agevolazioni), nameof(Agevolazioni), typeof(int), true),

			new PropertyColumnMapping(nameof(AltreMedio), nameof(AltreMedio), typeof(int), true),

			new PropertyColumnMapping(nameof(AltreMedio1), nameof(AltreMedio1), typeof(int), true),

			new PropertyColumnMapping(nameof(AltreMedio1Forzato), nameof(AltreMedio1Forzato), typeof(bool), true),

			new PropertyColumnMapping(nameof(AltreMedio2), nameof(AltreMedio2), typeof(int), true),

			new PropertyColumnMapping(nameof(AltreMedio2Forzato), nameof(AltreMedio2Forzato), typeof(bool), true),

			new PropertyColumnMapping(nameof(AltreMedioForzato), nameof(AltreMedioForzato), typeof(bool), true),

			new PropertyColumnMapping(nameof(Anno), nameof(Anno), typeof(int), true),

			new PropertyColumnMapping(nameof(BeniMedio), nameof(BeniMedio), typeof(int), true),

			new PropertyColumnMapping(nameof(BeniMedio1), nameof(BeniMedio1), typeof(int), true),

			new PropertyColumnMapping(nameof(BeniMedio1Forzato), nameof(BeniMedio1Forzato), typeof(bool), true),

			new PropertyColumnMapping(nameof(BeniMedio2), nameof(BeniMedio2), typeof(int), true),

			new PropertyColumnMapping(nameof(BeniMedio2Forzato), nameof(BeniMedio2Forzato), typeof(bool), true),

			new PropertyColumnMapping(nameof(BeniMedioForzato), nameof(BeniMedioForzato), typeof(bool), true),

			new PropertyColumnMapping(nameof(Casi), nameof(Casi), typeof(string), true),

			new PropertyColumnMapping(nameof(ChkAnno1), nameof(ChkAnno1), typeof(bool), true),

			new PropertyColumnMapping(nameof(ChkAnno2), nameof(ChkAnno2), typeof(bool), true),

			new PropertyColumnMapping(nameof(ChkAnno3), nameof(ChkAnno3), typeof(bool), true),

			new PropertyColumnMapping(nameof(DataOra), nameof(DataOra), typeof(DateTime), true),

			new PropertyColumnMapping(nameof(DatiNonInLinea), nameof(DatiNonInLinea), typeof(int), true),

			new PropertyColumnMapping(nameof(Esclusione), nameof(Esclusione), typeof(string), true),

			new PropertyColumnMapping(nameof(IdCont), nameof(IdCont), typeof(int), true),

			new PropertyColumnMapping(nameof(ImmobiliMedio), nameof(ImmobiliMedio), typeof(int), true),

			new PropertyColumnMapping(nameof(ImmobiliMedio1), nameof(ImmobiliMedio1), typeof(int), true),

			new PropertyColumnMapping(nameof(ImmobiliMedio1Forzato), nameof(ImmobiliMedio1Forzato), typeof(bool), true),

			new PropertyColumnMapping(nameof(ImmobiliMedio2), nameof(ImmobiliMedio2), typeof(int), true),

			new PropertyColumnMapping(nameof(ImmobiliMedio2Forzato), nameof(ImmobiliMedio2Forzato), typeof(bool), true),

			new PropertyColumnMapping(nameof(ImmobiliMedioForzato), nameof(ImmobiliMedioForzato), typeof(bool), true),

			new PropertyColumnMapping(nameof(IncrementiMedio), nameof(IncrementiMedio), typeof(int), true),

			new PropertyColumnMapping(nameof(IncrementiMedio1), nameof(IncrementiMedio1), typeof(int), true),

			new PropertyColumnMapping(nameof(IncrementiMedio1Forzato), nameof(IncrementiMedio1Forzato), typeof(bool), true),

			new PropertyColumnMapping(nameof(IncrementiMedio2), nameof(IncrementiMedio2), typeof(int), true),

			new PropertyColumnMapping(nameof(IncrementiMedio2Forzato), nameof(IncrementiMedio2Forzato), typeof(bool), true),

			new PropertyColumnMapping(nameof(IncrementiMedioForzato), nameof(IncrementiMedioForzato), typeof(bool), true),

			new PropertyColumnMapping(nameof(Interpello1), nameof(Interpello1), typeof(bool), true),

			new PropertyColumnMapping(nameof(Interpello2), nameof(Interpello2), typeof(bool), true),

			new PropertyColumnMapping(nameof(Interpello3), nameof(Interpello3), typeof(bool), true),

			new PropertyColumnMapping(nameof(NewCasiParticolari), nameof(NewCasiParticolari), typeof(int), true),

			new PropertyColumnMapping(nameof(NewEsclusione), nameof(NewEsclusione), typeof(int), true),

			new PropertyColumnMapping(nameof(NewImpegnoScioglimento), nameof(NewImpegnoScioglimento), typeof(int), true),

			new PropertyColumnMapping(nameof(NewInterpelloIrap), nameof(NewInterpelloIrap), typeof(int), true),

			new PropertyColumnMapping(nameof(NewInterpelloIva), nameof(NewInterpelloIva), typeof(int), true),

			new PropertyColumnMapping(nameof(NewInterpelloReddito), nameof(NewInterpelloReddito), typeof(int), true),

			new PropertyColumnMapping(nameof(NewInterpelloSocNonOperative), nameof(NewInterpelloSocNonOperative), typeof(int), true),

			new PropertyColumnMapping(nameof(NewPerditaSistematica), nameof(NewPerditaSistematica), typeof(int), true),

			new PropertyColumnMapping(nameof(NewSocComodo), nameof(NewSocComodo), typeof(int), true),

			new PropertyColumnMapping(nameof(NewStartUp), nameof(NewStartUp), typeof(int), true),

			new PropertyColumnMapping(nameof(Note), nameof(Note), typeof(string), true),

			new PropertyColumnMapping(nameof(ProventiMedio), nameof(ProventiMedio), typeof(int), true),

			new PropertyColumnMapping(nameof(ProventiMedio1), nameof(ProventiMedio1), typeof(int), true),

			new PropertyColumnMapping(nameof(ProventiMedio1Forzato), nameof(ProventiMedio1Forzato), typeof(bool), true),

			new PropertyColumnMapping(nameof(ProventiMedio2), nameof(ProventiMedio2), typeof(int), true),

			new PropertyColumnMapping(nameof(ProventiMedio2Forzato), nameof(ProventiMedio2Forzato), typeof(bool), true),

			new PropertyColumnMapping(nameof(ProventiMedioForzato), nameof(ProventiMedioForzato), typeof(bool), true),

			new PropertyColumnMapping(nameof(RedditoEscluso1), nameof(RedditoEscluso1), typeof(int), true),

			new PropertyColumnMapping(nameof(RedditoEscluso1Forzato), nameof(RedditoEscluso1Forzato), typeof(bool), true),

			new PropertyColumnMapping(nameof(RedditoEsclusoACE), nameof(RedditoEsclusoACE), typeof(int), true),

			new PropertyColumnMapping(nameof(RicaviMedio), nameof(RicaviMedio), typeof(int), true),

			new PropertyColumnMapping(nameof(RicaviMedio1), nameof(RicaviMedio1), typeof(int), true),

			new PropertyColumnMapping(nameof(RicaviMedio1Forzato), nameof(RicaviMedio1Forzato), typeof(bool), true),

			new PropertyColumnMapping(nameof(RicaviMedio2), nameof(RicaviMedio2), typeof(int), true),

			new PropertyColumnMapping(nameof(RicaviMedio2Forzato), nameof(RicaviMedio2Forzato), typeof(bool), true),

			new PropertyColumnMapping(nameof(RicaviMedioForzato), nameof(RicaviMedioForzato), typeof(bool), true),

			new PropertyColumnMapping(nameof(Societa), nameof(Societa), typeof(bool), true),

			new PropertyColumnMapping(nameof(SoggettoOperativo), nameof(SoggettoOperativo), typeof(int), true),

			new PropertyColumnMapping(nameof(SoggettoPerditaSistematica), nameof(SoggettoPerditaSistematica), typeof(bool), true),

			new PropertyColumnMapping(nameof(TitoliMedio), nameof(TitoliMedio), typeof(int), true),

			new PropertyColumnMapping(nameof(TitoliMedio1), nameof(TitoliMedio1), typeof(int), true),

			new PropertyColumnMapping(nameof(TitoliMedio1Forzato), nameof(TitoliMedio1Forzato), typeof(bool), true),

			new PropertyColumnMapping(nameof(TitoliMedio2), nameof(TitoliMedio2), typeof(int), true),

			new PropertyColumnMapping(nameof(TitoliMedio2Forzato), nameof(TitoliMedio2Forzato), typeof(bool), true),

			new PropertyColumnMapping(nameof(TitoliMedioForzato), nameof(TitoliMedioForzato), typeof(bool), true),

			new PropertyColumnMapping(nameof(TotaliMedio), nameof(TotaliMedio), typeof(int), true),

			new PropertyColumnMapping(nameof(TotaliMedio1), nameof(TotaliMedio1), typeof(int), true),

			new PropertyColumnMapping(nameof(TotaliMedio1Forzato), nameof(TotaliMedio1Forzato), typeof(bool), true),

			new PropertyColumnMapping(nameof(TotaliMedio2), nameof(TotaliMedio2), typeof(int), true),

			new PropertyColumnMapping(nameof(TotaliMedio2Forzato), nameof(TotaliMedio2Forzato), typeof(bool), true),

			new PropertyColumnMapping(nameof(TotaliMedioForzato), nameof(TotaliMedioForzato), typeof(bool), true),

			new PropertyColumnMapping(nameof(UserName), nameof(UserName), typeof(string), true),

			new PropertyColumnMapping(nameof(VariazioniAumento), nameof(VariazioniAumento), typeof(int), true),

			new PropertyColumnMapping(nameof(VerificaEffettuata), nameof(VerificaEffettuata), typeof(bool), true),
			
			new PropertyColumnMapping(nameof(VerificaDatiIva), nameof(VerificaDatiIva), typeof(int), true),
			new PropertyColumnMapping(nameof(VerificaDatiIvaUtente), nameof(VerificaDatiIvaUtente), typeof(string), true),
			new PropertyColumnMapping(nameof(VerificaDatiIvaDataOra), nameof(VerificaDatiIvaDataOra), typeof(DateTime), true),

			new PropertyColumnMapping(nameof(TotaleRicaviPresunti), nameof(TotaleRicaviPresunti), typeof(int), true),
			new PropertyColumnMapping(nameof(TotaleRicaviEffettivi), nameof(TotaleRicaviEffettivi), typeof(int), true),
			new PropertyColumnMapping(nameof(RedditoMinimo), nameof(RedditoMinimo), typeof(int), true),
                
		};


	}

}
