/*
 * Holds one row of message data as properties and describes how each property maps to a column
 * through three static PropertyColumnMapping arrays. DefaultMappings lists all 17 properties,
 * while SetMappings and WhereMappings split them into 14 and 2 with no overlap, leaving Html in
 * neither. Three entries use a constructor overload with an extra leading true argument, and one
 * column name differs in case from its property.
 */
using GalmeTor.Evo.Core.Data.Mapping;
using GalmeTor.Evo.Core.Data;

namespace GalmeTor.Evo.Common.Model.Fix
{
  public class Messaggi
    {
      public  int Anno { get; set;}
      public  int AnnoFine { get; set;}
      public  int AnnoInizio { get; set;}
      /// <summary>
      /// ChiusuraMessaggio, Html, IsPaginaInternet, NonVisualizzarePiu and SceltaMultipla are
      /// declared byte, and every mapping entry for them uses typeof(byte), so a type change must
      /// be repeated in each array that lists the field.
      /// </summary>
      public  byte ChiusuraMessaggio { get; set;}
      public  string Descrizione { get; set;}
      public  string Evento { get; set;}
      public  byte Html { get; set;}
      public  int IconEnum { get; set;}
      public  int IdApp { get; set;}
      public  int IdMess { get; set;}
      public  int IdVar { get; set;}
      public  byte IsPaginaInternet { get; set;}
      public  string Messaggio { get; set;}
      public  byte NonVisualizzarePiu { get; set;}
      public  byte SceltaMultipla { get; set;}
      public  int TempoLettura { get; set;}
      public  string Titolo { get; set;}
    
     #region Mapping
     /// <summary>
     /// Evento, IsPaginaInternet and TempoLettura use the overload with a leading true, and
     /// IsPaginaInternet maps to the column spelled isPaginaInternet with a lower-case i. The
     /// length 17 must match the entry count for the class to compile.
     /// </summary>
     public static readonly PropertyColumnMapping[] DefaultMappings = new PropertyColumnMapping[17] {
			new PropertyColumnMapping("Anno", "Anno", typeof(int), true),
			new PropertyColumnMapping("AnnoFine", "AnnoFine", typeof(int), true),
			new PropertyColumnMapping("AnnoInizio", "AnnoInizio", typeof(int), true),
			new PropertyColumnMapping("ChiusuraMessaggio", "ChiusuraMessaggio", typeof(byte), true),
			new PropertyColumnMapping("Descrizione", "Descrizione", typeof(string), true),
			new PropertyColumnMapping(true, "Evento", "Evento", typeof(string), true),
			new PropertyColumnMapping("Html", "Html", typeof(byte), true),
			new PropertyColumnMapping("IconEnum", "IconEnum", typeof(int), true),
			new PropertyColumnMapping("IdApp", "IdApp", typeof(int), true),
			new PropertyColumnMapping("IdMess", "IdMess", typeof(int), true),
			new PropertyColumnMapping("IdVar", "IdVar", typeof(int), true),
			new PropertyColumnMapping(true, "IsPaginaInternet", "isPaginaInternet", typeof(byte), true),
			new PropertyColumnMapping("Messaggio", "Messaggio", typeof(string), true),
			new PropertyColumnMapping("NonVisualizzarePiu", "NonVisualizzarePiu", typeof(byte), true),
			new PropertyColumnMapping("SceltaMultipla", "SceltaMultipla", typeof(byte), true),
			new PropertyColumnMapping(true, "TempoLettura", "TempoLettura", typeof(int), true),
			new PropertyColumnMapping("Titolo", "Titolo", typeof(string), true)
		};
	/// <summary>
	/// Has the same entries as DefaultMappings, including the overloads and the isPaginaInternet
	/// spelling, minus Html, IdMess and IdVar, which brings the count to 14.
	/// </summary>
	public static readonly PropertyColumnMapping[] SetMappings = new PropertyColumnMapping[14] {
			new PropertyColumnMapping("Anno", "Anno", typeof(int), true),
			new PropertyColumnMapping("AnnoFine", "AnnoFine", typeof(int), true),
			new PropertyColumnMapping("AnnoInizio", "AnnoInizio", typeof(int), true),
			new PropertyColumnMapping("ChiusuraMessaggio", "ChiusuraMessaggio", typeof(byte), true),
			new PropertyColumnMapping("Descrizione", "Descrizione", typeof(string), true),
			new PropertyColumnMapping(true, "Evento", "Evento", typeof(string), true),
			new PropertyColumnMapping("IconEnum", "IconEnum", typeof(int), true),
			new PropertyColumnMapping("IdApp", "IdApp", typeof(int), true),
			new PropertyColumnMapping(true, "IsPaginaInternet", "isPaginaInternet", typeof(byte), true),
			new PropertyColumnMapping("Messaggio", "Messaggio", typeof(string), true),
			new PropertyColumnMapping("NonVisualizzarePiu", "NonVisualizzarePiu", typeof(byte), true),
			new PropertyColumnMapping("SceltaMultipla", "SceltaMultipla", typeof(byte), true),
			new PropertyColumnMapping(true, "TempoLettura", "TempoLettura", typeof(int), true),
			new PropertyColumnMapping("Titolo", "Titolo", typeof(string), true)
		};
	/// <summary>
	/// Holds exactly the IdMess and IdVar columns that SetMappings omits, so no column sits in both
	/// arrays.
	/// </summary>
	public static readonly PropertyColumnMapping[] WhereMappings = new PropertyColumnMapping[2] {
			new PropertyColumnMapping("IdMess", "IdMess", typeof(int), true),
			new PropertyColumnMapping("IdVar", "IdVar", typeof(int), true)
		};
	#endregion
    }
}
