/*
 * Holds one row of int, short, double, bool and string values and pairs it with three static
 * arrays of PropertyColumnMapping entries, each naming a property, its column and its CLR type.
 * DefaultMappings covers all 34 properties, InsertMappings the same list without Id, and
 * DeleteMappings Id alone. Adding, renaming or retyping a property therefore means editing every
 * array that lists it as well. Entries follow the alphabetical order of the properties, and every
 * column name matches its property name except Id, whose column is ID.
 */
using GalmeTor.Evo.Core.Data.Mapping;

namespace GalmeTor.Evo.Common.Model.DatiExt
{
	public class Dati_Terreni_Irpef
	{
		public int AnnoApp { get; set; }
		public string CasDom { get; set; }
		public string Caso { get; set; }
		public bool ColDirIAP { get; set; }
		public bool ColDirIAPCalcolo { get; set; }
		public bool EsenzioneImu { get; set; }
		public bool EsenzioneImuCalcolo { get; set; }
		/// <summary>
		/// Id is the one property whose column name differs, in case only (ID). It is listed in
		/// DefaultMappings and DeleteMappings but not in InsertMappings.
		/// </summary>
		public int Id { get; set; }
		public int IdTerreno { get; set; }
		public bool Impo { get; set; }
		/// <summary>
		/// ImuNonDovuta is the only short property, and its mapping entries also say typeof(short),
		/// so the two must change together.
		/// </summary>
		public short ImuNonDovuta { get; set; }
		public int ModNumTerr { get; set; }
		public bool NonRip { get; set; }
		public bool NoNScaricaIrpef { get; set; }
		public int Ordine { get; set; }
		public double Redd_Agr { get; set; }
		public double Redd_Dom { get; set; }
		public double Redd_Dom_NonImponibile { get; set; }
		public double RedditoAgrarioAccontoIrpef { get; set; }
		public double RedditoDominicaleAccontoIrpef { get; set; }
		public double RedditoDominicaleNonImponibile { get; set; }
		/// <summary>
		/// The Tab properties mix types: Tab1, Tab1Bis, Tab3, Tab3Bis, Tab5, Tab6 and Tab6Bis are
		/// double; Tab2, Tab4, Tab7, Tab9 and Tab10 are int; Tab8 is bool. Each mapping entry
		/// repeats that type, so a type change here must also be made in DefaultMappings and
		/// InsertMappings.
		/// </summary>
		public double Tab1 { get; set; }
		public int Tab10 { get; set; }
		public double Tab1Bis { get; set; }
		public int Tab2 { get; set; }
		public double Tab3 { get; set; }
		public double Tab3Bis { get; set; }
		public int Tab4 { get; set; }
		public double Tab5 { get; set; }
		public double Tab6 { get; set; }
		public double Tab6Bis { get; set; }
		public int Tab7 { get; set; }
		public bool Tab8 { get; set; }
		public int Tab9 { get; set; }


		/// <summary>
		/// One entry per property in declaration order, 34 in all. readonly fixes only the array
		/// reference, so its elements stay replaceable and the single array is shared by every user
		/// of the class.
		/// </summary>
		static public readonly PropertyColumnMapping[] DefaultMappings =
{
new PropertyColumnMapping("AnnoApp", "AnnoApp", typeof(int), true)
,new PropertyColumnMapping("CasDom", "CasDom", typeof(string), true)
,new PropertyColumnMapping("Caso", "Caso", typeof(string), true)
,new PropertyColumnMapping("ColDirIAP", "ColDirIAP", typeof(bool), true)
,new PropertyColumnMapping("ColDirIAPCalcolo", "ColDirIAPCalcolo", typeof(bool), true)
,new PropertyColumnMapping("EsenzioneImu", "EsenzioneImu", typeof(bool), true)
,new PropertyColumnMapping("EsenzioneImuCalcolo", "EsenzioneImuCalcolo", typeof(bool), true)
,new PropertyColumnMapping("Id", "ID", typeof(int), true)
,new PropertyColumnMapping("IdTerreno", "IdTerreno", typeof(int), true)
,new PropertyColumnMapping("Impo", "Impo", typeof(bool), true)
,new PropertyColumnMapping("ImuNonDovuta", "ImuNonDovuta", typeof(short), true)
,new PropertyColumnMapping("ModNumTerr", "ModNumTerr", typeof(int), true)
,new PropertyColumnMapping("NonRip", "NonRip", typeof(bool), true)
,new PropertyColumnMapping("NoNScaricaIrpef", "NoNScaricaIrpef", typeof(bool), true)
,new PropertyColumnMapping("Ordine", "Ordine", typeof(int), true)
,new PropertyColumnMapping("Redd_Agr", "Redd_Agr", typeof(double), true)
,new PropertyColumnMapping("Redd_Dom", "Redd_Dom", typeof(double), true)
,new PropertyColumnMapping("Redd_Dom_NonImponibile", "Redd_Dom_NonImponibile", typeof(double), true)
,new PropertyColumnMapping("RedditoAgrarioAccontoIrpef", "RedditoAgrarioAccontoIrpef", typeof(double), true)
,new PropertyColumnMapping("RedditoDominicaleAccontoIrpef", "RedditoDominicaleAccontoIrpef", typeof(double), true)
,new PropertyColumnMapping("RedditoDominicaleNonImponibile", "RedditoDominicaleNonImponibile", typeof(double), true)
,new PropertyColumnMapping("Tab1", "Tab1", typeof(double), true)
,new PropertyColumnMapping("Tab10", "Tab10", typeof(int), true)
,new PropertyColumnMapping("Tab1Bis", "Tab1Bis", typeof(double), true)
,new PropertyColumnMapping("Tab2", "Tab2", typeof(int), true)
,new PropertyColumnMapping("Tab3", "Tab3", typeof(double), true)
,new PropertyColumnMapping("Tab3Bis", "Tab3Bis", typeof(double), true)
,new PropertyColumnMapping("Tab4", "Tab4", typeof(int), true)
,new PropertyColumnMapping("Tab5", "Tab5", typeof(double), true)
,new PropertyColumnMapping("Tab6", "Tab6", typeof(double), true)
,new PropertyColumnMapping("Tab6Bis", "Tab6Bis", typeof(double), true)
,new PropertyColumnMapping("Tab7", "Tab7", typeof(int), true)
,new PropertyColumnMapping("Tab8", "Tab8", typeof(bool), true)
,new PropertyColumnMapping("Tab9", "Tab9", typeof(int), true)
};


		/// <summary>
		/// The DefaultMappings list minus its Id entry, 33 entries, so Id is not among the values
		/// this array names. Keep the two arrays aligned when a property is added.
		/// </summary>
		static public readonly PropertyColumnMapping[] InsertMappings =
{
new PropertyColumnMapping("AnnoApp", "AnnoApp", typeof(int), true)
,new PropertyColumnMapping("CasDom", "CasDom", typeof(string), true)
,new PropertyColumnMapping("Caso", "Caso", typeof(string), true)
,new PropertyColumnMapping("ColDirIAP", "ColDirIAP", typeof(bool), true)
,new PropertyColumnMapping("ColDirIAPCalcolo", "ColDirIAPCalcolo", typeof(bool), true)
,new PropertyColumnMapping("EsenzioneImu", "EsenzioneImu", typeof(bool), true)
,new PropertyColumnMapping("EsenzioneImuCalcolo", "EsenzioneImuCalcolo", typeof(bool), true)
,new PropertyColumnMapping("IdTerreno", "IdTerreno", typeof(int), true)
,new PropertyColumnMapping("Impo", "Impo", typeof(bool), true)
,new PropertyColumnMapping("ImuNonDovuta", "ImuNonDovuta", typeof(short), true)
,new PropertyColumnMapping("ModNumTerr", "ModNumTerr", typeof(int), true)
,new PropertyColumnMapping("NonRip", "NonRip", typeof(bool), true)
,new PropertyColumnMapping("NoNScaricaIrpef", "NoNScaricaIrpef", typeof(bool), true)
,new PropertyColumnMapping("Ordine", "Ordine", typeof(int), true)
,new PropertyColumnMapping("Redd_Agr", "Redd_Agr", typeof(double), true)
,new PropertyColumnMapping("Redd_Dom", "Redd_Dom", typeof(double), true)
,new PropertyColumnMapping("Redd_Dom_NonImponibile", "Redd_Dom_NonImponibile", typeof(double), true)
,new PropertyColumnMapping("RedditoAgrarioAccontoIrpef", "RedditoAgrarioAccontoIrpef", typeof(double), true)
,new PropertyColumnMapping("RedditoDominicaleAccontoIrpef", "RedditoDominicaleAccontoIrpef", typeof(double), true)
,new PropertyColumnMapping("RedditoDominicaleNonImponibile", "RedditoDominicaleNonImponibile", typeof(double), true)
,new PropertyColumnMapping("Tab1", "Tab1", typeof(double), true)
,new PropertyColumnMapping("Tab10", "Tab10", typeof(int), true)
,new PropertyColumnMapping("Tab1Bis", "Tab1Bis", typeof(double), true)
,new PropertyColumnMapping("Tab2", "Tab2", typeof(int), true)
,new PropertyColumnMapping("Tab3", "Tab3", typeof(double), true)
,new PropertyColumnMapping("Tab3Bis", "Tab3Bis", typeof(double), true)
,new PropertyColumnMapping("Tab4", "Tab4", typeof(int), true)
,new PropertyColumnMapping("Tab5", "Tab5", typeof(double), true)
,new PropertyColumnMapping("Tab6", "Tab6", typeof(double), true)
,new PropertyColumnMapping("Tab6Bis", "Tab6Bis", typeof(double), true)
,new PropertyColumnMapping("Tab7", "Tab7", typeof(int), true)
,new PropertyColumnMapping("Tab8", "Tab8", typeof(bool), true)
,new PropertyColumnMapping("Tab9", "Tab9", typeof(int), true)
};


		/// <summary>
		/// A single entry, Id mapped to column ID, the same pair used in DefaultMappings.
		/// </summary>
		static public readonly PropertyColumnMapping[] DeleteMappings =
{
new PropertyColumnMapping("Id", "ID", typeof(int), true)
};
	}
}
