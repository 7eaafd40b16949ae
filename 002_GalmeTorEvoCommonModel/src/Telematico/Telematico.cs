/*
 * Data classes for telematic record descriptions: NonPosizionali and Posizionali hold only
 * settable properties, and Tipi adds a DefaultMappings array that links each of its 22 properties
 * to a column exactly once. Tipi's properties are declared in alphabetical order, but its array
 * follows a different order, so the array order cannot be inferred from the declarations. None of
 * the classes has any behaviour, so lengths, positions and type codes are kept exactly as they are
 * set.
 */
using System;
using System.Text;

namespace GalmeTor.Evo.Common.Model.Telematico
{
	/// <summary>
	/// Classe dell'entità NonPosizionali
	/// </summary>
	public class NonPosizionali
	{

		#region Properties
		/// <summary>
		/// Ascii, Formato and Record are free strings, and nothing here limits their length or
		/// content.
		/// </summary>
		public string Ascii { get; set; }
		public string Formato { get; set; }
		public string Record { get; set; }
		public int Tipo { get; set; }
		public int Lunghezza { get; set; }
		public int IdApp { get; set; }
		public string CodMsk { get; set; }
		/// <summary>
		/// Matrice is an int in this class but a string in Posizionali, so a value cannot move
		/// between the two classes without a conversion.
		/// </summary>
		public int Matrice { get; set; }
		public string Eccezioni { get; set; }
		public int TipoEcc { get; set; }
		public string Campi { get; set; }
		#endregion

	}
	/// <summary>
	/// Classe dell'entità Posizionali
	/// </summary>
	public class Posizionali
	{

		#region Properties
		public int TipoTele { get; set; }
		public int IdApp { get; set; }
		public string TipoRecord { get; set; }
		public int IdCampo { get; set; }
		/// <summary>
		/// Posizione and Lunghezza are plain ints, and nothing here rejects negative values or
		/// overlapping ranges between fields.
		/// </summary>
		public int Posizione { get; set; }
		public int Lunghezza { get; set; }
		public string TipoDato { get; set; }
		public string CodMsk { get; set; }
		public string Matrice { get; set; }
		public string Eccezioni { get; set; }
		/// <summary>
		/// Fisso is the only bool in this class; the other flag-named fields here are ints.
		/// </summary>
		public bool Fisso { get; set; }
		public int TipoEcc { get; set; }
		public int Sezione { get; set; }
		public int Colonna { get; set; }
		/// <summary>
		/// Eccezioni2 and TipoEcc2 form a second exception pair alongside Eccezioni and TipoEcc,
		/// and NonPosizionali has only one such pair.
		/// </summary>
		public string Eccezioni2 { get; set; }
		public int TipoEcc2 { get; set; }
		#endregion

	}
	/// <summary>
	/// Classe dell'entità Tipi
	/// </summary>
	public class Tipi
	{

		#region Properties
		/// <summary>
		/// Each type argument matches its property's declared type, including Int64 for
		/// LunghezzaRecord and Boolean for Engine. Engine is the only entry that passes false as
		/// the fourth argument, followed by an extra true; every other entry passes only true.
		/// </summary>
		public static readonly Core.Data.Mapping.PropertyColumnMapping[] DefaultMappings =
		{
			new Core.Data.Mapping.PropertyColumnMapping(nameof(Tipi.Tipo), "Tipo", typeof(System.Int32), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(Tipi.IdApp), "IdApp", typeof(System.Int32), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(Tipi.Descrizione), "Descrizione", typeof(System.String), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(Tipi.DescBreve), "DescBreve", typeof(System.String), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(Tipi.Path), "Path", typeof(System.String), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(Tipi.NomeFile), "NomeFile", typeof(System.String), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(Tipi.LunghezzaRecord), "LunghezzaRecord", typeof(System.Int64), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(Tipi.NumeroElementi), "NumeroElementi", typeof(System.Int32), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(Tipi.TabNonPos), "TabNonPos", typeof(System.String), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(Tipi.IniModNum), "IniModNum", typeof(System.Int32), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(Tipi.LunghModNum), "LunghModNum", typeof(System.Int32), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(Tipi.Anno), "Anno", typeof(System.Int32), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(Tipi.Engine), "Engine", typeof(System.Boolean), false, true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(Tipi.PercorsoSchemaXsd), "PercorsoSchemaXsd", typeof(System.String), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(Tipi.CodiceFornitura), "CodiceFornitura", typeof(System.String), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(Tipi.QuadroChkCorrettivaIntegrativa), "QuadroChkCorrettivaIntegrativa", typeof(System.String), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(Tipi.ChkCorrettiva), "ChkCorrettiva", typeof(System.Int32), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(Tipi.ChkIntegrativa), "ChkIntegrativa", typeof(System.Int32), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(Tipi.ChkIntegrativaFavore), "ChkIntegrativaFavore", typeof(System.Int32), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(Tipi.ChkIntegrativaArt8), "ChkIntegrativaArt8", typeof(System.Int32), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(Tipi.ChkAnnullamento), "ChkAnnullamento", typeof(System.Int32), true),
			new Core.Data.Mapping.PropertyColumnMapping(nameof(Tipi.ChkSostituzione), "ChkSostituzione", typeof(System.Int32), true)
		};
		public int Anno { get; set; }
		public int ChkAnnullamento { get; set; }
		public int ChkCorrettiva { get; set; }
		public int ChkIntegrativa { get; set; }
		public int ChkIntegrativaArt8 { get; set; }
		public int ChkIntegrativaFavore { get; set; }
		public int ChkSostituzione { get; set; }
		public string CodiceFornitura { get; set; }
		public string DescBreve { get; set; }
		public string Descrizione { get; set; }
		/// <summary>
		/// Engine is a bool while the Chk fields are ints, which matches their Boolean and Int32
		/// mappings.
		/// </summary>
		public bool Engine { get; set; }
		public int IdApp { get; set; }
		public int IniModNum { get; set; }
		/// <summary>
		/// LunghezzaRecord is a long, the only 64-bit field in this class, and it is mapped as
		/// Int64.
		/// </summary>
		public long LunghezzaRecord { get; set; }
		public int LunghModNum { get; set; }
		public string NomeFile { get; set; }
		public int NumeroElementi { get; set; }
		public string Path { get; set; }
		public string PercorsoSchemaXsd { get; set; }
		public string QuadroChkCorrettivaIntegrativa { get; set; }
		public string TabNonPos { get; set; }
		public int Tipo { get; set; }
		#endregion

	}
}
