/*
 * Checks that the provider enums used by the configuration return their description text through
 * the GetDescription extension, and fixes the integer value of one Access provider member.
 */
using GalmeTor.Evo.Common.Configuration.Model;
using GalmeTor.Evo.Common.Model.GbEnum;
using Xunit;

namespace GalmeTor.Evo.Common.Tests.Configuration
{
    public class ConfigurationEnumTests
    {
        [Fact]
        public void ProviderTypes_GiveTheirEnumDescriptionThroughGetDescription()
        {
            Assert.Equal("System.Data.OleDb", DataBaseProviderType.Access.GetDescription());
            Assert.Equal("System.Data.SqlClient", DataBaseProviderType.SqlServer.GetDescription());
            Assert.Equal("NoValue", DataBaseProviderType.NoValue.GetDescription());
            Assert.Equal("Microsoft.ACE.OLEDB.12.0", AccessProviderType.ACE_OLEDB_12.GetDescription());
            Assert.Equal("Microsoft.Jet.OLEDB.4.0", AccessProviderType.OLEDB_4.GetDescription());
            // Fixes the stored integer, so reordering or renumbering the enum members would fail
            // here.
            Assert.Equal(2, (int)AccessProviderType.OLEDB_4);
        }
    }
}
