/*
 * Contract for reading and setting which database provider kind and which Access OLE DB provider
 * kind are selected.
 */
using GalmeTor.Evo.Common.Configuration.Model;

namespace GalmeTor.Evo.Common.Configuration.Contracts
{
    public interface IConfigurationManager
    {
        DataBaseProviderType GetDataBaseType { get; set; }
        AccessProviderType GetAccessProviderType { get; set; }
    }
}
