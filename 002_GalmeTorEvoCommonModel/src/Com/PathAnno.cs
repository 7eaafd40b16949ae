/*
 * Holds the seven values for one Anno, six of them path strings, and pairs each property with a
 * same-named column through DefaultMappings.
 */
using GalmeTor.Evo.Core.Data.Mapping;

namespace GalmeTor.Evo.Common.Model.Com
{
    public class PathAnno
    {
        public PathAnno() { }

        public int Anno { get; set; }
        public string PathGerico { get; set; }
        public string PathParametri { get; set; }
        public string PathGericoTelematici { get; set; }
        public string PathParametriTelematici { get; set; }
        public string PathISA { get; set; }
        public string PathISATelematici { get; set; }

        #region Costants
        /// <summary>
        /// All seven entries, Anno included, use the four-argument constructor ending in true. This
        /// type declares no separate key, set or delete array.
        /// </summary>
        public static readonly PropertyColumnMapping[] DefaultMappings = 
		{
			new PropertyColumnMapping("Anno","Anno",typeof(int),true),
			new PropertyColumnMapping("PathGerico","PathGerico",typeof(string),true),
			new PropertyColumnMapping("PathParametri","PathParametri",typeof(string),true),
			new PropertyColumnMapping("PathGericoTelematici","PathGericoTelematici",typeof(string),true),
			new PropertyColumnMapping("PathParametriTelematici","PathParametriTelematici",typeof(string),true),
			new PropertyColumnMapping("PathISA","PathISA",typeof(string),true),
			new PropertyColumnMapping("PathISATelematici","PathISATelematici",typeof(string),true)
		};

        #endregion
    }
}
