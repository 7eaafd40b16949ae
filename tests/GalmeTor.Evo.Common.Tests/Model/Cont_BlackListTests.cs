/*
 * Checks that Ana_CodiceAnagrafica drops a leading "40" or "41" from Ana_Codice and keeps any
 * other code whole. A null code gives an empty string.
 */
using GalmeTor.Evo.Common.Model.ContDitta;
using Xunit;

namespace GalmeTor.Evo.Common.Tests.Model
{
    public class Cont_BlackListTests
    {
        [Theory]
        [InlineData("40123", "123")]
        [InlineData("41007", "007")]
        [InlineData("42123", "42123")]
        [InlineData("4", "4")]
        [InlineData("40", "")]
        [InlineData(null, "")]
        public void CustomerOrSupplierPrefixIsStripped(string codice, string atteso)
        {
            Assert.Equal(atteso, new Cont_BlackList { Ana_Codice = codice }.Ana_CodiceAnagrafica);
        }
    }
}
