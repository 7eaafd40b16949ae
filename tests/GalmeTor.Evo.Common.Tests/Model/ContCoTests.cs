/*
 * Tests for the two static filters on ContCo posting reasons. FiltraRegCont keeps reasons that
 * have the RG flag of any listed accounting regime. FiltraRegSpe applies the rules for special VAT
 * registers once for each activity of the company. It joins the results with no repeats, in the
 * order of the input list.
 */
using System.Collections.Generic;
using System.Linq;
using GalmeTor.Evo.Common.Model.Anagrafica;
using GalmeTor.Evo.Common.Model.ContComune;
using Xunit;

namespace GalmeTor.Evo.Common.Tests.Model
{
    public class ContCoTests
    {
        [Fact]
        public void FiltraRegContKeepsReasonsOfAnyListedRegime()
        {
            var lista = new List<ContCo>
            {
                new ContCo { Codice = "A", RG1 = true },
                new ContCo { Codice = "B", RG31 = true },
                new ContCo { Codice = "C", RG2 = true }
            };

            // A is kept through RG1 and B through RG31. C only has RG2. An empty list of regimes
            // filters nothing.
            Assert.Equal(new[] { "A", "B" }, ContCo.FiltraRegCont(lista, new List<int> { 1, 31 }).Select(x => x.Codice));
            Assert.Equal(3, ContCo.FiltraRegCont(lista, new List<int>()).Count);
        }

        /// <summary>
        /// N has no special-register type. S1 and S2 are type "1" with flags 51 and 52. E1 is type
        /// "2" with flag 51.
        /// </summary>
        private static List<ContCo> Causali()
        {
            return new List<ContCo>
            {
                new ContCo { Codice = "N" },
                new ContCo { Codice = "S1", TIPOREGSPECIALI = "1", RGSPEC_51 = true },
                new ContCo { Codice = "S2", TIPOREGSPECIALI = "1", RGSPEC_52 = true },
                new ContCo { Codice = "E1", TIPOREGSPECIALI = "2", RGSPEC_51 = true }
            };
        }

        [Fact]
        public void FiltraRegSpeAppliesTheSpecialRegisterRules()
        {
            // Regime 1 with special register 51: type 1 needs the flag, type 2 is dropped by it.
            var conRegistro = new List<CodAttDitte> { new CodAttDitte { RegCont = 1, RegIvaSpeciale = 51 } };
            // Type "1" is kept only when its flag matches the activity's register: S1 (51) is kept
            // and S2 (52) is not. E1 is type "2" with flag 51, so it is excluded.
            Assert.Equal(new[] { "N", "S1" }, ContCo.FiltraRegSpe(Causali(), conRegistro).Select(x => x.Codice));

            // No special register: type 1 never, type 2 always.
            var senzaRegistro = new List<CodAttDitte> { new CodAttDitte { RegCont = 2, RegIvaSpeciale = 0 } };
            Assert.Equal(new[] { "N", "E1" }, ContCo.FiltraRegSpe(Causali(), senzaRegistro).Select(x => x.Codice));

            // Other regimes take everything.
            Assert.Equal(4, ContCo.FiltraRegSpe(Causali(), new List<CodAttDitte> { new CodAttDitte { RegCont = 5, RegIvaSpeciale = 51 } }).Count);
        }

        [Fact]
        public void FiltraRegSpeJoinsActivitiesWithoutDuplicates()
        {
            var attivita = new List<CodAttDitte>
            {
                new CodAttDitte { RegCont = 1, RegIvaSpeciale = 51 },
                new CodAttDitte { RegCont = 1, RegIvaSpeciale = 52 }
            };

            // The activity with 51 yields N and S1. The activity with 52 yields N and S2, and E1
            // too, since E1 lacks flag 52. The union keeps each reason once.
            Assert.Equal(new[] { "N", "S1", "S2", "E1" }, ContCo.FiltraRegSpe(Causali(), attivita).Select(x => x.Codice));
            // Unlike FiltraRegCont with no regimes, no activities means no reasons at all.
            Assert.Empty(ContCo.FiltraRegSpe(Causali(), new List<CodAttDitte>()));
        }
    }
}
