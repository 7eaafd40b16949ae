/*
 * Lists the selectable Access OLE DB providers, each tagged with its provider name string.
 */
using GalmeTor.Evo.Common.Utils.Attribute;

namespace GalmeTor.Evo.Common.Configuration.Model
{
    public enum AccessProviderType
    {
        NoValue = 0,
        [EnumDescription("Microsoft.ACE.OLEDB.12.0")]
        ACE_OLEDB_12 = 1,
        /// <summary>
        /// Takes the value 2 implicitly, following ACE_OLEDB_12.
        /// </summary>
        [EnumDescription("Microsoft.Jet.OLEDB.4.0")]
        OLEDB_4,
    }
}
