/*
 * Holds one year entry with its Disp and Engine flags. DefaultMappings binds each of the three
 * properties to a column of the same name, and every mapping has CanBeNull set.
 */
using GalmeTor.Evo.Core.Data;
using GalmeTor.Evo.Core.Data.Mapping;

namespace GalmeTor.Evo.Common.Model.Fix
{
    /// <summary>
    /// GalmeTor.Evo.Common.Model.Fix.AnniDisp
    /// Anni Attivi
    /// </summary>
    public partial class AnniDisp
    {
        public long Anno { get; set; }
        public bool Disp { get; set; }
        public bool Engine { get; set; }

        /// <summary>
        /// Default property mappings for AnniDisp
        /// </summary>
        public static readonly PropertyColumnMapping[] DefaultMappings = new PropertyColumnMapping[] {
            new PropertyColumnMapping("Anno", "Anno", typeof(long))
			{CanBeNull = true},
            new PropertyColumnMapping("Disp", "Disp", typeof(bool))
			{CanBeNull = true},
            new PropertyColumnMapping("Engine", "Engine", typeof(bool))
			{CanBeNull = true}};
    }
}
