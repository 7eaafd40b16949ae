/*
 * Tests for ContIv's VAT-code filters, which mirror ContCo's. One keeps codes flagged for any
 * listed accounting regime. The other keeps codes allowed under the special-register rules of any
 * activity, giving the union without repeats.
 */
using System.Collections.Generic;
using System.Linq;
using GalmeTor.Evo.Common.Model.Anagrafica;
using GalmeTor.Evo.Common.Model.ContComune;
using Xunit;

namespace GalmeTor.Evo.Common.Tests.Model
{
    public class ContIvTests
    {
        [Fact]
        public void FiltraRegContKeepsCodesOfAnyListedRegime()
        {
            var lista = new List<ContIv>
            {
                new ContIv { Codice = "22", RG1 = true },
                new ContIv { Codice = "10", RG2 = true },
                new ContIv { Codice = "4", RG15 = true }
            };

            // "22" passes through RG1 and "4" through RG15. "10" only has RG2.
            Assert.Equal(new[] { "22", "4" }, ContIv.FiltraRegCont(lista, new List<int> { 1, 15 }).Select(x => x.Codice));
            // Regimes with no RG property are ignored; none left keeps everything.
            Assert.Equal(3, ContIv.FiltraRegCont(lista, new List<int> { 999 }).Count);
        }

        [Fact]
        public void FiltraRegSpeKeepsVatCodesAllowedByAnyActivity()
        {
            var codici = new List<ContIv>
            {
                new ContIv { Codice = "22" },
                new ContIv { Codice = "M1", TIPOREGSPECIALI = "1", RGSPEC_53 = true },
                new ContIv { Codice = "X2", TIPOREGSPECIALI = "2", RGSPEC_53 = true }
            };

            // With register 53, type "1" codes need the 53 flag (M1 passes) and type "2" codes
            // with that flag are dropped (X2). Plain codes always pass.
            Assert.Equal(new[] { "22", "M1" }, ContIv.FiltraRegSpe(codici, new List<CodAttDitte> { new CodAttDitte { RegCont = 32, RegIvaSpeciale = 53 } }).Select(x => x.Codice));
            // With no special register, type "1" codes are dropped and type "2" codes pass.
            Assert.Equal(new[] { "22", "X2" }, ContIv.FiltraRegSpe(codici, new List<CodAttDitte> { new CodAttDitte { RegCont = 31, RegIvaSpeciale = 0 } }).Select(x => x.Codice));
            // Two activities: the union, each code once.
            Assert.Equal(new[] { "22", "M1", "X2" }, ContIv.FiltraRegSpe(codici, new List<CodAttDitte> { new CodAttDitte { RegCont = 32, RegIvaSpeciale = 53 }, new CodAttDitte { RegCont = 31 } }).Select(x => x.Codice));
        }
    }
}
