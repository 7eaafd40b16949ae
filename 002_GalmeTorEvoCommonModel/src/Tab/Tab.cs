/*
 * Plain data classes for tabular entities, each made of settable auto-properties and, for most
 * classes, a static DefaultMappings array of Core.Data.Mapping.PropertyColumnMapping entries. Each
 * entry ties a property, named through nameof, to a column string, a CLR type and one or two
 * boolean arguments. The arrays are built once, when each class's static fields are initialised,
 * and every instance shares them. Nothing here reads or writes the mapped values, so the classes
 * impose no order of calls. Two Ateco classes also expose a static TableName whose value differs
 * from the class name.
 */
using System;

namespace GalmeTor.Evo.Common.Model.Tab
{
	/// <summary>
	/// Classe dell'entità AnaCliForn_Struttura_ColonnaVisibile
	/// </summary>
	public class AnaCliForn_Struttura_ColonnaVisibile
	{

		#region Properties
		/// <summary>
		/// Every entry repeats the property name as the column string and passes the typeof that
		/// matches the property's declared type. A rename changes the nameof argument, or breaks
		/// the build, but never the column string, so the column name and type must be kept in step
		/// by hand. The last four entries pass a fifth true argument that the first four omit, so
		/// whatever that argument selects applies only to the int columns after Descrizione.
		/// </summary>
		public static readonly Core.Data.Mapping.PropertyColumnMapping[] DefaultMappings =
		{
			new Core.Data.Mapping.PropertyColumnMapping(nameof(AnaCliForn_Struttura_ColonnaVisibile.Id), "Id", typeof(System.Int32), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(AnaCliForn_Struttura_ColonnaVisibile.KeyAuto), "KeyAuto", typeof(System.Int32), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(AnaCliForn_Struttura_ColonnaVisibile.NomeProperty), "NomeProperty", typeof(System.String), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(AnaCliForn_Struttura_ColonnaVisibile.Descrizione), "Descrizione", typeof(System.String), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(AnaCliForn_Struttura_ColonnaVisibile.ImpostazioneIniziale), "ImpostazioneIniziale", typeof(System.Int32), true, true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(AnaCliForn_Struttura_ColonnaVisibile.OrdinamentoIniziale), "OrdinamentoIniziale", typeof(System.Int32), true, true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(AnaCliForn_Struttura_ColonnaVisibile.Ordine), "Ordine", typeof(System.Int32), true, true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(AnaCliForn_Struttura_ColonnaVisibile.Visibile), "Visibile", typeof(System.Int32), true, true)
		};
		public int Id { get; set; }
		public int KeyAuto { get; set; }
		public string NomeProperty { get; set; }
		public string Descrizione { get; set; }
		/// <summary>
		/// ImpostazioneIniziale, OrdinamentoIniziale, Ordine and Visibile are ints, not bools, so
		/// Visibile can hold any integer rather than only 0 or 1, and code that tests it must
		/// decide how values such as 2 or -1 count.
		/// </summary>
		public int ImpostazioneIniziale { get; set; }
		public int OrdinamentoIniziale { get; set; }
		public int Ordine { get; set; }
		public int Visibile { get; set; }
		#endregion

	}
	/// <summary>
	/// Classe dell'entità AnaCliForn_Struttura_Raggruppamento
	/// </summary>
	public class AnaCliForn_Struttura_Raggruppamento
	{

		#region Properties
		/// <summary>
		/// The entries follow the same order as the property declarations below, with Descrizione
		/// before NomeProperty; unlike the ColonnaVisibile array above, no entry here passes a
		/// fifth argument.
		/// </summary>
		public static readonly Core.Data.Mapping.PropertyColumnMapping[] DefaultMappings =
		{
			new Core.Data.Mapping.PropertyColumnMapping(nameof(AnaCliForn_Struttura_Raggruppamento.Id), "Id", typeof(System.Int32), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(AnaCliForn_Struttura_Raggruppamento.KeyAuto), "KeyAuto", typeof(System.Int32), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(AnaCliForn_Struttura_Raggruppamento.Descrizione), "Descrizione", typeof(System.String), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(AnaCliForn_Struttura_Raggruppamento.NomeProperty), "NomeProperty", typeof(System.String), true)
		};
		public int Id { get; set; }
		public int KeyAuto { get; set; }
		public string Descrizione { get; set; }
		public string NomeProperty { get; set; }
		#endregion

	}
	/// <summary>
	/// Classe dell'entità AnagraficaDitte_RicalcoloGestioni
	/// </summary>
	public class AnagraficaDitte_RicalcoloGestioni
	{

		#region Members
		/// <summary>
		/// This array is declared static but not readonly, unlike the other mapping arrays in this
		/// file, so the array reference itself can be replaced at run time and every later reader
		/// sees the replacement. The Modulo entry maps as Int16 to match its short property.
		/// </summary>
		public static Core.Data.Mapping.PropertyColumnMapping[] DefaultMappings =
			{
			new Core.Data.Mapping.PropertyColumnMapping(nameof(AnagraficaDitte_RicalcoloGestioni.Id), "Id", typeof(System.Int32), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(AnagraficaDitte_RicalcoloGestioni.AnnoStor), "AnnoStor", typeof(System.Int32), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(AnagraficaDitte_RicalcoloGestioni.Modulo), "Modulo", typeof(System.Int16), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(AnagraficaDitte_RicalcoloGestioni.NomeClasse), "NomeClasse", typeof(System.String), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(AnagraficaDitte_RicalcoloGestioni.Property), "Property", typeof(System.String), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(AnagraficaDitte_RicalcoloGestioni.TagGestione), "TagGestione", typeof(System.String), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(AnagraficaDitte_RicalcoloGestioni.IdApp), "IdApp", typeof(System.Int32), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(AnagraficaDitte_RicalcoloGestioni.Anno), "Anno", typeof(System.Int32), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(AnagraficaDitte_RicalcoloGestioni.Verifica31_12), "Verifica31_12", typeof(System.Int32), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(AnagraficaDitte_RicalcoloGestioni.Verifica_Dal), "Verifica_Dal", typeof(DateTime), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(AnagraficaDitte_RicalcoloGestioni.Verifica_Al), "Verifica_Al", typeof(DateTime), true)
			};
		#endregion

		#region Properties
		public int Id { get; set; }
		public int AnnoStor { get; set; }
		/// <summary>
		/// Modulo is a short, the only 16-bit property in this file, so it cannot hold values above
		/// 32767 or below -32768.
		/// </summary>
		public short Modulo { get; set; }
		public string NomeClasse { get; set; }
		public string Property { get; set; }
		public string TagGestione { get; set; }
		public int IdApp { get; set; }
		public int Anno { get; set; }
		public int Verifica31_12 { get; set; }
		/// <summary>
		/// Verifica_Dal and Verifica_Al are non-nullable DateTime values, so an unset date reads as
		/// DateTime.MinValue, the struct default, and the type cannot represent null.
		/// </summary>
		public DateTime Verifica_Dal { get; set; }
		public DateTime Verifica_Al { get; set; }
		#endregion

	}
	/// <summary>
	/// Classe dell'entità AntiriciclaggioStrutturaRischio
	/// </summary>
	public class AntiriciclaggioStrutturaRischio
	{

		#region Properties
		/// <summary>
		/// There are five mapped columns, listed in the same order as the properties. Codice and
		/// TipologiaValutazione are strings, so any comparison against them is made as text.
		/// </summary>
		public static readonly Core.Data.Mapping.PropertyColumnMapping[] DefaultMappings =
		{
			new Core.Data.Mapping.PropertyColumnMapping(nameof(AntiriciclaggioStrutturaRischio.Id), "Id", typeof(System.Int32), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(AntiriciclaggioStrutturaRischio.Codice), "Codice", typeof(System.String), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(AntiriciclaggioStrutturaRischio.Descrizione), "Descrizione", typeof(System.String), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(AntiriciclaggioStrutturaRischio.TipologiaValutazione), "TipologiaValutazione", typeof(System.String), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(AntiriciclaggioStrutturaRischio.Ordine), "Ordine", typeof(System.Int32), true)
		};
		public int Id { get; set; }
		public string Codice { get; set; }
		public string Descrizione { get; set; }
		public string TipologiaValutazione { get; set; }
		/// <summary>
		/// Ordine is an int, so sorting on it is numeric; sorting on the Codice string instead
		/// would be textual and would put "10" before "9".
		/// </summary>
		public int Ordine { get; set; }
		#endregion

	}
	/// <summary>
	/// Classe dell'entità AntiriciclaggioStrutturaRischioSingolaVoceV1
	/// </summary>
	public class AntiriciclaggioStrutturaRischioSingolaVoceV1
	{

		#region Properties
		/// <summary>
		/// This array has the same shape as the V2 array below, plus NomeColonnaDatabaseRischio,
		/// which only V1 carries. A change to a column the two variants share must be made in both
		/// arrays.
		/// </summary>
		public static readonly Core.Data.Mapping.PropertyColumnMapping[] DefaultMappings =
		{
			new Core.Data.Mapping.PropertyColumnMapping(nameof(AntiriciclaggioStrutturaRischioSingolaVoceV1.Id), "Id", typeof(System.Int32), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(AntiriciclaggioStrutturaRischioSingolaVoceV1.IdAntiriciclaggioStutturaRischio), "IdAntiriciclaggioStutturaRischio", typeof(System.Int32), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(AntiriciclaggioStrutturaRischioSingolaVoceV1.Descrizione), "Descrizione", typeof(System.String), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(AntiriciclaggioStrutturaRischioSingolaVoceV1.NomeColonnaDatabaseRischio), "NomeColonnaDatabaseRischio", typeof(System.String), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(AntiriciclaggioStrutturaRischioSingolaVoceV1.Ordine), "Ordine", typeof(System.Int32), true)
		};
		public int Id { get; set; }
		/// <summary>
		/// The column string repeats the exact property spelling IdAntiriciclaggioStutturaRischio,
		/// so the property and the string must change together if either one is edited.
		/// </summary>
		public int IdAntiriciclaggioStutturaRischio { get; set; }
		public string Descrizione { get; set; }
		public string NomeColonnaDatabaseRischio { get; set; }
		public int Ordine { get; set; }
		#endregion

	}
	/// <summary>
	/// Classe dell'entità AntiriciclaggioStrutturaRischioSingolaVoceV2
	/// </summary>
	public class AntiriciclaggioStrutturaRischioSingolaVoceV2
	{

		#region Properties
		public static readonly Core.Data.Mapping.PropertyColumnMapping[] DefaultMappings =
		{
			new Core.Data.Mapping.PropertyColumnMapping(nameof(AntiriciclaggioStrutturaRischioSingolaVoceV2.Id), "Id", typeof(System.Int32), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(AntiriciclaggioStrutturaRischioSingolaVoceV2.IdAntiriciclaggioStutturaRischio), "IdAntiriciclaggioStutturaRischio", typeof(System.Int32), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(AntiriciclaggioStrutturaRischioSingolaVoceV2.Descrizione), "Descrizione", typeof(System.String), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(AntiriciclaggioStrutturaRischioSingolaVoceV2.Ordine), "Ordine", typeof(System.Int32), true)
		};
		public int Id { get; set; }
		public int IdAntiriciclaggioStutturaRischio { get; set; }
		public string Descrizione { get; set; }
		public int Ordine { get; set; }
		#endregion

	}
	/// <summary>
	/// Classe dell'entità Antiriciclaggio_TipiDoc
	/// </summary>
	public class Antiriciclaggio_TipiDoc
	{

		#region Properties
		/// <summary>
		/// Antir is mapped first, and Id here is a string rather than the int used by the other
		/// classes in this file. Id values therefore compare as text, so "01" and "1" are different
		/// values.
		/// </summary>
		public static readonly Core.Data.Mapping.PropertyColumnMapping[] DefaultMappings =
		{
			new Core.Data.Mapping.PropertyColumnMapping(nameof(Antiriciclaggio_TipiDoc.Antir), "Antir", typeof(System.String), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(Antiriciclaggio_TipiDoc.Id), "Id", typeof(System.String), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(Antiriciclaggio_TipiDoc.TipoReg), "TipoReg", typeof(System.Int32), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(Antiriciclaggio_TipiDoc.Descrizione), "Descrizione", typeof(System.String), true)
		};
		public string Antir { get; set; }
		public string Id { get; set; }
		public int TipoReg { get; set; }
		public string Descrizione { get; set; }
		#endregion

	}
	/// <summary>
	/// Classe dell'entità Ateco04SenzaAnno
	/// </summary>
	public class Ateco04SenzaAnno
	{

		#region Members
		/// <summary>
		/// The returned name drops the SenzaAnno suffix of the class name. It is a getter over a
		/// constant string, so callers cannot reassign it.
		/// </summary>
		public static string TableName { get { return "Ateco04"; } }
		#endregion

		#region Properties
		/// <summary>
		/// All nine entries are strings except AnnoDecorrenza and Rivauto, which map as Int32. The
		/// first two entries carry the 93 and 04 code columns; Ateco07SenzaAnno below carries the
		/// 04 and 07 code columns, and its other columns are identical.
		/// </summary>
		public static readonly Core.Data.Mapping.PropertyColumnMapping[] DefaultMappings =
		{
			new Core.Data.Mapping.PropertyColumnMapping(nameof(Ateco04SenzaAnno.Atecofin93), "Atecofin93", typeof(System.String), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(Ateco04SenzaAnno.Atecofin04), "Atecofin04", typeof(System.String), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(Ateco04SenzaAnno.Descrizione), "Descrizione", typeof(System.String), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(Ateco04SenzaAnno.Note), "Note", typeof(System.String), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(Ateco04SenzaAnno.CodiceStudio), "CodiceStudio", typeof(System.String), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(Ateco04SenzaAnno.CodiceStudio2), "CodiceStudio2", typeof(System.String), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(Ateco04SenzaAnno.AnnoDecorrenza), "AnnoDecorrenza", typeof(System.Int32), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(Ateco04SenzaAnno.Sperimentale), "Sperimentale", typeof(System.String), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(Ateco04SenzaAnno.Rivauto), "Rivauto", typeof(System.Int32), true)
		};
		public string Atecofin93 { get; set; }
		public string Atecofin04 { get; set; }
		public string Descrizione { get; set; }
		public string Note { get; set; }
		public string CodiceStudio { get; set; }
		public string CodiceStudio2 { get; set; }
		public int AnnoDecorrenza { get; set; }
		public string Sperimentale { get; set; }
		public int Rivauto { get; set; }
		#endregion

	}
	/// <summary>
	/// Classe dell'entità Ateco07SenzaAnno
	/// </summary>
	public class Ateco07SenzaAnno
	{

		#region Members
		/// <summary>
		/// This getter returns "Ateco07" and mirrors Ateco04SenzaAnno.TableName, which returns
		/// "Ateco04".
		/// </summary>
		public static string TableName { get { return "Ateco07"; } }
		#endregion

		#region Properties
		/// <summary>
		/// The layout is the same as the Ateco04SenzaAnno array except for the code pair, which
		/// here is Atecofin04 and Atecofin07. The columns from Descrizione onward match that array
		/// by name, order and type.
		/// </summary>
		public static readonly Core.Data.Mapping.PropertyColumnMapping[] DefaultMappings =
		{
			new Core.Data.Mapping.PropertyColumnMapping(nameof(Ateco07SenzaAnno.Atecofin04), "Atecofin04", typeof(System.String), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(Ateco07SenzaAnno.Atecofin07), "Atecofin07", typeof(System.String), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(Ateco07SenzaAnno.Descrizione), "Descrizione", typeof(System.String), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(Ateco07SenzaAnno.Note), "Note", typeof(System.String), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(Ateco07SenzaAnno.CodiceStudio), "CodiceStudio", typeof(System.String), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(Ateco07SenzaAnno.CodiceStudio2), "CodiceStudio2", typeof(System.String), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(Ateco07SenzaAnno.AnnoDecorrenza), "AnnoDecorrenza", typeof(System.Int32), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(Ateco07SenzaAnno.Sperimentale), "Sperimentale", typeof(System.String), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(Ateco07SenzaAnno.Rivauto), "Rivauto", typeof(System.Int32), true)
		};
		public string Atecofin04 { get; set; }
		public string Atecofin07 { get; set; }
		public string Descrizione { get; set; }
		public string Note { get; set; }
		public string CodiceStudio { get; set; }
		public string CodiceStudio2 { get; set; }
		public int AnnoDecorrenza { get; set; }
		public string Sperimentale { get; set; }
		public int Rivauto { get; set; }
		#endregion

	}
	/// <summary>
	/// Classe dell'entità BeAmmDetrLimitate
	/// </summary>
	public class BeAmmDetrLimitate
	{

		#region Properties
		/// <summary>
		/// Unlike most classes in this file, this class declares only properties and no
		/// DefaultMappings array. ImportoDed, PercDed and ImportoMass each have a _SuperAmmTo twin
		/// of the same decimal type, which avoids binary floating-point rounding. Nothing in the
		/// class links each value to its twin, so keeping them consistent is up to whoever sets
		/// them.
		/// </summary>
		public int Anno { get; set; }
		public int Id { get; set; }
		public string Descrizione { get; set; }
		public decimal ImportoDed { get; set; }
		public decimal PercDed { get; set; }
		public decimal ImportoMass { get; set; }
		public decimal ImportoDed_SuperAmmTo { get; set; }
		public decimal PercDed_SuperAmmTo { get; set; }
		public decimal ImportoMass_SuperAmmTo { get; set; }
		/// <summary>
		/// SuperAmmTo is an int and not a bool, so it can hold any integer.
		/// </summary>
		public int SuperAmmTo { get; set; }
		#endregion

	}
	/// <summary>
	/// Classe dell'entità CodCliFornEsclusi
	/// </summary>
	public class CodCliFornEsclusi
	{

		#region Properties
		/// <summary>
		/// This is the smallest mapping array in the file: an int Id and a string Codice, each
		/// mapped to a column of the same name.
		/// </summary>
		public static readonly Core.Data.Mapping.PropertyColumnMapping[] DefaultMappings =
		{
			new Core.Data.Mapping.PropertyColumnMapping(nameof(CodCliFornEsclusi.Id), "Id", typeof(System.Int32), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(CodCliFornEsclusi.Codice), "Codice", typeof(System.String), true)
		};
		public int Id { get; set; }
		public string Codice { get; set; }
		#endregion

	}
}
