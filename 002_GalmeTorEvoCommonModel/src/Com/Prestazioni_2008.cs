/*
 * Holds one row of eight values keyed by Id, with Ditta and several int fields, and pairs each
 * property with a same-named column through PropertyColumnMapping arrays. DefaultMappings lists
 * all eight with the same arguments pattern. MappingsSet marks the first five differently from the
 * last three, and two single-entry arrays hold only Id.
 */
using GalmeTor.Evo.Core.Data.Mapping;

namespace GalmeTor.Evo.Common.Model.Com
{
    public class Prestazioni_2008
    {
        public Prestazioni_2008() { }

        public int Id { get; set; }
        public string Ditta { get; set; }
        public string Descrizione { get; set; }
        public int Tipo { get; set; }
        public int Rischio { get; set; }
        public int Continuativa { get; set; }
        public string RegoleCondotta { get; set; }
        public int CalcolaAspettiConnessiCliente { get; set; }

        #region Costants
        /// <summary>
        /// Every entry, Id included, uses the four-argument constructor ending in true, in property
        /// declaration order.
        /// </summary>
        public static readonly PropertyColumnMapping[] DefaultMappings = 
		{
			new PropertyColumnMapping("Id","Id",typeof(int),true),
			new PropertyColumnMapping("Ditta","Ditta",typeof(string),true),
			new PropertyColumnMapping("Descrizione","Descrizione",typeof(string),true),
			new PropertyColumnMapping("Tipo","Tipo",typeof(int),true),
			new PropertyColumnMapping("Rischio","Rischio",typeof(int),true),
			new PropertyColumnMapping("Continuativa","Continuativa",typeof(int),true),
			new PropertyColumnMapping("RegoleCondotta","RegoleCondotta",typeof(string),true),
			new PropertyColumnMapping("CalcolaAspettiConnessiCliente","CalcolaAspettiConnessiCliente",typeof(int),true)
		};

        /// <summary>
        /// Holds only Id, like MappingsWhereId; the two arrays are separate instances with
        /// identical content.
        /// </summary>
        public static readonly PropertyColumnMapping[] DeleteMappingsToId = 
		{
			new PropertyColumnMapping("Id","Id",typeof(int),false) 
		};
        public static readonly PropertyColumnMapping[] MappingsWhereId =
        {
            new PropertyColumnMapping("Id","Id",typeof(int),false) 
        };

        /// <summary>
        /// Lists every property. Id, Ditta, Descrizione, Tipo and Rischio are built with false in
        /// both boolean positions, while Continuativa, RegoleCondotta and
        /// CalcolaAspettiConnessiCliente use true in both. Only those last three are flagged the
        /// way every DefaultMappings entry is.
        /// </summary>
        public static readonly PropertyColumnMapping[] MappingsSet =
        {
            new PropertyColumnMapping(false, "Id", "Id", typeof(int), false),
			new PropertyColumnMapping(false,"Ditta","Ditta",typeof(string),false),
			new PropertyColumnMapping(false,"Descrizione","Descrizione",typeof(string),false),
			new PropertyColumnMapping(false,"Tipo","Tipo",typeof(int),false),
			new PropertyColumnMapping(false,"Rischio","Rischio",typeof(int),false),
			new PropertyColumnMapping(true,"Continuativa","Continuativa",typeof(int),true),
			new PropertyColumnMapping(true,"RegoleCondotta","RegoleCondotta",typeof(string),true),
			new PropertyColumnMapping(true,"CalcolaAspettiConnessiCliente","CalcolaAspettiConnessiCliente",typeof(int),true)
        };
 
        #endregion
    }
}
