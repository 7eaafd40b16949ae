/*
 * Tests for AppDitte's fiscal-year flags, which are worked out from two day-first date strings and
 * the Anno year. The tests cover the calendar year (01/01 to 31/12), a year that crosses into the
 * next (12 months ending before 31/12), and a year longer than twelve months that must end on
 * 31/12 of Anno. They also cover empty or unparsable dates.
 */
using System.Globalization;
using System.Threading;
using GalmeTor.Evo.Common.Model.Com;
using Xunit;

namespace GalmeTor.Evo.Common.Tests.Model
{
    public class AppDitteTests
    {
        public AppDitteTests()
        {
            Thread.CurrentThread.CurrentCulture = new CultureInfo("it-IT");
        }

        /// <summary>
        /// The dates are strings read under it-IT (dd/MM/yyyy). Anno defaults to 2023 to match the
        /// end dates used.
        /// </summary>
        private static AppDitte Esercizio(string dal, string al, int anno = 2023)
        {
            return new AppDitte { Anno = anno, PrimoGiornoEsecizio = dal, UltimoGiornoEsecizio = al };
        }

        [Fact]
        public void FiscalYearTypeFollowsTheDates()
        {
            var solare = Esercizio("01/01/2023", "31/12/2023");
            Assert.True(solare.EsercizioSolare);
            Assert.False(solare.EsercizioInfrannuale);
            Assert.False(solare.EsercizioUltrannuale);

            // July to June is twelve months ending inside 2023, so it counts as crossing into the
            // next year and not as a calendar year.
            var infrannuale = Esercizio("01/07/2022", "30/06/2023");
            Assert.False(infrannuale.EsercizioSolare);
            Assert.True(infrannuale.EsercizioInfrannuale);
            Assert.True(infrannuale.IsEsercizioInfrannuale);
            Assert.False(infrannuale.EsercizioUltrannuale);

            // More than twelve months up to 31/12 of Anno.
            var ultrannuale = Esercizio("01/07/2022", "31/12/2023");
            Assert.True(ultrannuale.EsercizioUltrannuale);
            Assert.False(Esercizio("01/01/2023", "31/12/2023").EsercizioUltrannuale);
            // The end must be 31/12 of Anno itself.
            Assert.False(Esercizio("01/07/2022", "31/12/2023", 2024).EsercizioUltrannuale);
        }

        [Fact]
        public void MissingDatesCountAsCalendarYearOnlyWhenBothAreEmpty()
        {
            // Only two empty strings count as a calendar year. One empty or unparsable date makes
            // both flags false.
            Assert.True(Esercizio("", "").EsercizioSolare);
            Assert.False(Esercizio("01/01/2023", "").EsercizioSolare);
            Assert.False(Esercizio("non data", "31/12/2023").EsercizioSolare);
            Assert.False(Esercizio("", "").IsEsercizioInfrannuale);
            // IntegratoAllaContabilita is true when SoloDaInput is false.
            Assert.True(new AppDitte { SoloDaInput = false }.IntegratoAllaContabilita);
        }
    }
}
