/*
 * Holds one row of string codes, integer year and month fields, two bool flags and a double
 * amount. Every property maps to a same-named column through the single DefaultMappings array.
 * Here IdSQL, not Id, is the entry given the distinct false, true, false flags, and Id sits among
 * the ordinary columns. Values such as DataImport, PerDa and PerA are kept as plain strings.
 */
using System;
using GalmeTor.Evo.Core.Data;
using GalmeTor.Evo.Core.Data.Mapping;


namespace GalmeTor.Evo.Common.Model.DatiExt
{
    public class Utilizzi
    {
        public Utilizzi() {}

		public int Anno { get; set; }
		public int Anno_Mod { get; set; }
		public string CausContr { get; set; }
		/// <summary>
		/// Check and Verticale are bool properties mapped as Boolean columns, and nothing in this
		/// class converts between them.
		/// </summary>
		public bool Check { get; set; }
		public string CodDitta { get; set; }
		public string CodEnte { get; set; }
		public string CodPosiz { get; set; }
		public string CodReg { get; set; }
		public string CodSede { get; set; }
		public string CodTrib { get; set; }
		/// <summary>
		/// DataImport, PerA and PerDa are text mapped as String, so nothing here checks their
		/// format or order.
		/// </summary>
		public string DataImport { get; set; }
		public string Descrizione { get; set; }
		/// <summary>
		/// Id is mapped as an ordinary column with the true, false, false flags. IdSQL carries the
		/// false, true, false flags that Id has in the other classes.
		/// </summary>
		public int Id { get; set; }
		/// <summary>
		/// This is a float mapped with typeof(float), so it keeps only single precision. Whole
		/// numbers above 16,777,216 are not all exact; for example, 16,777,217 is stored as
		/// 16,777,216.
		/// </summary>
		public float Id_Old { get; set; }
		public int IdSQL { get; set; }
		public string Matricola { get; set; }
		public int Mese { get; set; }
		public int Mese_Mod { get; set; }
		public int ModNum_Mod { get; set; }
		public string NRif { get; set; }
		public string PerA { get; set; }
		public string PerDa { get; set; }
		public double Prenotato { get; set; }
		public string Rate { get; set; }
		public int Sezione { get; set; }
		public int TypeApp { get; set; }
		/// <summary>
		/// The lowercase name is used unchanged for both the property and the column in
		/// DefaultMappings, so renaming one side means renaming both.
		/// </summary>
		public string user { get; set; }
		public bool Verticale { get; set; }
		public int AnnoRif { get; set; }

		/// <summary>
		/// Lists each of the 29 properties exactly once, with IdSQL first and AnnoRif last. This
		/// type has no separate delete, set or where array.
		/// </summary>
		public static readonly PropertyColumnMapping[] DefaultMappings = new PropertyColumnMapping[]
		{
			new PropertyColumnMapping("IdSQL", "IdSQL", typeof(Int32), false, true, false),
			new PropertyColumnMapping("Anno", "Anno", typeof(Int32), true, false, false),
			new PropertyColumnMapping("Anno_Mod", "Anno_Mod", typeof(Int32), true, false, false),
			new PropertyColumnMapping("CausContr", "CausContr", typeof(String), true, false, false),
			new PropertyColumnMapping("Check", "Check", typeof(Boolean), true, false, false),
			new PropertyColumnMapping("CodDitta", "CodDitta", typeof(String), true, false, false),
			new PropertyColumnMapping("CodEnte", "CodEnte", typeof(String), true, false, false),
			new PropertyColumnMapping("CodPosiz", "CodPosiz", typeof(String), true, false, false),
			new PropertyColumnMapping("CodReg", "CodReg", typeof(String), true, false, false),
			new PropertyColumnMapping("CodSede", "CodSede", typeof(String), true, false, false),
			new PropertyColumnMapping("CodTrib", "CodTrib", typeof(String), true, false, false),
			new PropertyColumnMapping("DataImport", "DataImport", typeof(String), true, false, false),
			new PropertyColumnMapping("Descrizione", "Descrizione", typeof(String), true, false, false),
			new PropertyColumnMapping("Id", "Id", typeof(Int32), true, false, false),
			new PropertyColumnMapping("Id_Old", "Id_Old", typeof(float), true, false, false),
			new PropertyColumnMapping("Matricola", "Matricola", typeof(String), true, false, false),
			new PropertyColumnMapping("Mese", "Mese", typeof(Int32), true, false, false),
			new PropertyColumnMapping("Mese_Mod", "Mese_Mod", typeof(Int32), true, false, false),
			new PropertyColumnMapping("ModNum_Mod", "ModNum_Mod", typeof(Int32), true, false, false),
			new PropertyColumnMapping("NRif", "NRif", typeof(String), true, false, false),
			new PropertyColumnMapping("PerA", "PerA", typeof(String), true, false, false),
			new PropertyColumnMapping("PerDa", "PerDa", typeof(String), true, false, false),
			new PropertyColumnMapping("Prenotato", "Prenotato", typeof(double), true, false, false),
			new PropertyColumnMapping("Rate", "Rate", typeof(String), true, false, false),
			new PropertyColumnMapping("Sezione", "Sezione", typeof(Int32), true, false, false),
			new PropertyColumnMapping("TypeApp", "TypeApp", typeof(Int32), true, false, false),
			new PropertyColumnMapping("user", "user", typeof(String), true, false, false),
			new PropertyColumnMapping("Verticale", "Verticale", typeof(Boolean), true, false, false),
			new PropertyColumnMapping("AnnoRif", "AnnoRif", typeof(Int32), true, false, false)
		};
	}

}
