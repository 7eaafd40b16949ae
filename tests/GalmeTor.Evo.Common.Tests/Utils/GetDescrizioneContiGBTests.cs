/*
 * Checks that ContiGB maps ten special account codes to their descriptions, matches keys
 * case-sensitively, and returns the same dictionary instance on every read.
 */
using GalmeTor.Evo.Common.Utils;
using Xunit;

namespace GalmeTor.Evo.Common.Tests.Utils
{
    public class GetDescrizioneContiGBTests
    {
        [Fact]
        public void ContiGB_GivesTheDescriptionOfEachSpecialAccount()
        {
            var conti = GetDescrizioneContiGB.ContiGB;

            Assert.Equal(10, conti.Count);
            Assert.Equal("Clienti non Iva", conti["40GBCLI"]);
            Assert.Equal("Totale fornitori", conti["41TOTFORNGB"]);
            Assert.False(conti.ContainsKey("40gbcli"));
            Assert.Same(conti, GetDescrizioneContiGB.ContiGB);
        }
    }
}
