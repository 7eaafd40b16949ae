/*
 * Holds one row per combination of Anno, IdCont, Mese, NumRegIva and RegIva, carrying a page
 * number, a print DateTime, a user string and an extra int. Three mapping arrays describe its
 * columns, and every entry in them passes a final true.
 */
using System;

using GalmeTor.Evo.Core.Data.Mapping;

namespace GalmeTor.Evo.Common.Model.ContDitta
{
  public class Cont_PagRegIva
  {
    public int Anno { get; set; }
    public int IdCont { get; set; }
    public int Mese { get; set; }
    public int NumRegIva { get; set; }
    public string RegIva { get; set; }
    public int UltimaPaginaRegIva { get; set; }
    public DateTime DataStampa { get; set; }
    public string UtenteStampa { get; set; }
		public int SezioniAggiuntiveIncluse { get; set; }

    public static readonly PropertyColumnMapping[] DefaultMappings = new[] 
		{
			new PropertyColumnMapping("Anno","Anno",typeof(int),true),
			new PropertyColumnMapping("IdCont","IdCont",typeof(int),true),
			new PropertyColumnMapping("Mese","Mese",typeof(int),true),
			new PropertyColumnMapping("NumRegIva","NumRegIva",typeof(int),true),
			new PropertyColumnMapping("RegIva","RegIva",typeof(string),true),
			new PropertyColumnMapping("UltimaPaginaRegIva","UltimaPaginaRegIva",typeof(int),true),
			new PropertyColumnMapping("DataStampa","DataStampa",typeof(DateTime),true),
			new PropertyColumnMapping("UtenteStampa","UtenteStampa",typeof(string),true),
			new PropertyColumnMapping("SezioniAggiuntiveIncluse","SezioniAggiuntiveIncluse",typeof(int),true)
		};

		/// <summary>
		/// These five columns, together with UltimaPaginaRegIva in SetMappings, leave DataStampa,
		/// UtenteStampa and SezioniAggiuntiveIncluse out of both arrays, so only DefaultMappings
		/// reaches those three columns.
		/// </summary>
		public static readonly PropertyColumnMapping[] WhereMappings = new[] 
		{
			new PropertyColumnMapping("Anno","Anno",typeof(int),true),
			new PropertyColumnMapping("IdCont","IdCont",typeof(int),true),
			new PropertyColumnMapping("Mese","Mese",typeof(int),true),
			new PropertyColumnMapping("NumRegIva","NumRegIva",typeof(int),true),
			new PropertyColumnMapping("RegIva","RegIva",typeof(string),true)
		};

		/// <summary>
		/// UltimaPaginaRegIva is the only entry, so no other column of a row is covered by this
		/// array.
		/// </summary>
		public static readonly PropertyColumnMapping[] SetMappings = new[] 
		{
			new PropertyColumnMapping("UltimaPaginaRegIva","UltimaPaginaRegIva",typeof(int),true)
		};
  }
}
