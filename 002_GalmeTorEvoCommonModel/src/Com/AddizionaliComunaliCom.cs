/*
 * Holds one row of the AddizionaliComunali table as five properties, with static arrays that pair
 * each property with a same-named column and its CLR type. WhereMappings takes Anno, CodCat and
 * Acconto, and UpdateAliquotaEsenzioneMappings takes Aliquota and Esenzione. Together the two
 * split DefaultMappings' five entries with no overlap.
 */
using GalmeTor.Evo.Core.Data.Mapping;

namespace GalmeTor.Evo.Common.Model.Com
{
	public class AddizionaliComunaliCom	
	{
        /// <summary>
        /// The table name is kept as a static string literal. It lacks the class name's Com suffix,
        /// so a table rename has to be made here by hand.
        /// </summary>
        public static string TableName
        {
            get { return "AddizionaliComunali"; }
        }
		public AddizionaliComunaliCom() { }
		public int Anno { get; set; }
		public string CodCat { get; set; }
		public double Aliquota { get; set; }
		public double Esenzione { get; set; }
		public int Acconto { get; set; }


		public static readonly PropertyColumnMapping[] DefaultMappings = new PropertyColumnMapping[]
		{
			 new PropertyColumnMapping("Anno", "Anno", typeof(int), true)
			,new PropertyColumnMapping("CodCat", "CodCat", typeof(string), true)
			,new PropertyColumnMapping("Aliquota", "Aliquota", typeof(double), true)
			,new PropertyColumnMapping("Esenzione", "Esenzione", typeof(double), true)
			,new PropertyColumnMapping("Acconto", "Acconto", typeof(int), true)
		};

		public static readonly PropertyColumnMapping[] WhereMappings = new PropertyColumnMapping[]
		{
			 new PropertyColumnMapping("Anno", "Anno", typeof(int), true)
			,new PropertyColumnMapping("CodCat", "CodCat", typeof(string), true)
			,new PropertyColumnMapping("Acconto", "Acconto", typeof(int), true)
		};

        public static readonly PropertyColumnMapping[] UpdateAliquotaEsenzioneMappings = new PropertyColumnMapping[]
		{
			 new PropertyColumnMapping("Aliquota", "Aliquota", typeof(double), true)
			,new PropertyColumnMapping("Esenzione", "Esenzione", typeof(double), true)
		};
	}
}
