/*
 * Tests for Anagrafica_SociAmmFlat, which holds the dated versions (Sub, Dal, Al, Stor) of one
 * record under a code. Storicizza closes the version that covers a date and opens a new one from
 * the next day. It copies the closed version's data and renumbers any later versions. The lookups
 * pick a version by date or by year, with fallbacks. Equality compares the sets of versions and
 * ignores their order.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using GalmeTor.Evo.Common.Model.Anagrafica;
using Xunit;

namespace GalmeTor.Evo.Common.Tests.Model
{
    public class Anagrafica_SociAmmFlatTests
    {
        public Anagrafica_SociAmmFlatTests()
        {
            Thread.CurrentThread.CurrentCulture = new CultureInfo("it-IT");
        }

        /// <summary>
        /// Each version has the same code and first name. Only the sub number, the closed flag
        /// (stor), the dates and the surname vary.
        /// </summary>
        private static Anagrafica_SociAmmExt Versione(int sub, bool stor, DateTime dal, DateTime al, string cognome)
        {
            return new Anagrafica_SociAmmExt { Codice = "S1", Sub = sub, Stor = stor, Dal = dal, Al = al, CognomeDenominazione = cognome, Nome = "Mario" };
        }

        [Fact]
        public void StoricizzaClosesTheLastVersionAndOpensANewOne()
        {
            // A single open version running to 9999-12-31, the far-future end date the tests use
            // for "still open".
            var flat = new Anagrafica_SociAmmFlat("S1", new List<Anagrafica_SociAmmExt>
            {
                Versione(1, false, new DateTime(2015, 1, 1), new DateTime(9999, 12, 31), "Rossi")
            });

            // The first date ends the version that covers it, the second starts the new version,
            // and the note is stored on the closed one.
            flat.Storicizza(new DateTime(2020, 6, 30), new DateTime(2020, 7, 1), "cambio residenza");

            Assert.True(flat.IsStoricizzata);
            Assert.Equal(2, flat.ListaAnagrafiche.Count);
            var vecchia = flat.ListaAnagrafiche.Single(x => x.Sub == 1);
            var nuova = flat.ListaAnagrafiche.Single(x => x.Sub == 2);
            Assert.True(vecchia.Stor);
            Assert.Equal(new DateTime(2020, 6, 30), vecchia.Al);
            Assert.Equal("cambio residenza", vecchia.NoteStoricizzazione);
            Assert.False(nuova.Stor);
            Assert.Equal(new DateTime(2020, 7, 1), nuova.Dal);
            Assert.Equal(new DateTime(9999, 12, 31), nuova.Al);
            Assert.Same(nuova, flat.AnagraficaCorrente);
            // The full name is built as surname then first name, from the current open version.
            Assert.Equal("Rossi Mario", flat.NomeCompleto);
            // The new version is a copy: editing it leaves the closed one alone.
            nuova.CognomeDenominazione = "Bianchi";
            Assert.Equal("Rossi", vecchia.CognomeDenominazione);
        }

        [Fact]
        public void StoricizzaInTheMiddleShiftsLaterVersions()
        {
            // Version 1 is closed (2010 to 2015) and version 2 is open from 2016.
            var flat = new Anagrafica_SociAmmFlat("S1", new List<Anagrafica_SociAmmExt>
            {
                Versione(1, true, new DateTime(2010, 1, 1), new DateTime(2015, 12, 31), "A"),
                Versione(2, false, new DateTime(2016, 1, 1), new DateTime(9999, 12, 31), "B")
            });

            // 2012-12-31 falls inside version 1. Version 1 is cut there, and a copy of "A" becomes
            // Sub 2 from 2013-01-01 to version 1's old end, 2015-12-31. The old Sub 2 ("B") moves
            // up to Sub 3.
            flat.Storicizza(new DateTime(2012, 12, 31), new DateTime(2013, 1, 1), "nota");

            Assert.Equal(new[] { 1, 2, 3 }, flat.ListaAnagrafiche.Select(x => x.Sub).OrderBy(x => x));
            var primo = flat.ListaAnagrafiche.Single(x => x.Sub == 1);
            var inserito = flat.ListaAnagrafiche.Single(x => x.Sub == 2);
            Assert.Equal(new DateTime(2012, 12, 31), primo.Al);
            Assert.Equal("A", inserito.CognomeDenominazione);
            Assert.Equal(new DateTime(2013, 1, 1), inserito.Dal);
            Assert.Equal(new DateTime(2015, 12, 31), inserito.Al);
            Assert.Equal("B", flat.ListaAnagrafiche.Single(x => x.Sub == 3).CognomeDenominazione);
        }

        [Fact]
        public void StoricizzaWithNoVersionBeforeTheDateDoesNothing()
        {
            var flat = new Anagrafica_SociAmmFlat("S1", new List<Anagrafica_SociAmmExt>
            {
                Versione(1, false, new DateTime(2015, 1, 1), new DateTime(9999, 12, 31), "Rossi")
            });

            // The date falls before 2015-01-01, the start of the only version, so no version
            // covers it and nothing is split or added.
            flat.Storicizza(new DateTime(2009, 12, 31), new DateTime(2010, 1, 1), "");

            Assert.False(flat.IsStoricizzata);
            Assert.Single(flat.ListaAnagrafiche);
        }

        [Fact]
        public void GetSubStoricizzazionePrefersTheVersionCoveringTheDate()
        {
            var flat = new Anagrafica_SociAmmFlat("S1", new List<Anagrafica_SociAmmExt>
            {
                Versione(1, true, new DateTime(2010, 1, 1), new DateTime(2015, 12, 31), "A"),
                // Open version with no end date: found by the second rule.
                Versione(2, false, new DateTime(2016, 1, 1), DateTime.MinValue, "B")
            });

            // The first argument is left at MinValue. 2012-05-05 lies inside version 1, and
            // 2020-05-05 matches version 2 only because its end is MinValue. 2005-05-05 comes
            // before every version, so the result is null.
            Assert.Equal(1, flat.GetSubStoricizzazione(DateTime.MinValue, new DateTime(2012, 5, 5)).Sub);
            Assert.Equal(2, flat.GetSubStoricizzazione(DateTime.MinValue, new DateTime(2020, 5, 5)).Sub);
            Assert.Null(flat.GetSubStoricizzazione(DateTime.MinValue, new DateTime(2005, 5, 5)));
        }

        [Fact]
        public void GetAnagraficaAnnoFallsBackToLaterThenCurrentVersion()
        {
            var flat = new Anagrafica_SociAmmFlat("S1", new List<Anagrafica_SociAmmExt>
            {
                Versione(1, true, new DateTime(2010, 1, 1), new DateTime(2012, 12, 31), "A"),
                Versione(2, false, new DateTime(2016, 1, 1), new DateTime(2030, 12, 31), "B")
            });

            // 2011 lies inside version 1 (2010 to 2012), and 2020 lies inside version 2 (2016 to
            // 2030).
            Assert.Equal("A", flat.GetAnagraficaAnno(2011).CognomeDenominazione);
            Assert.Equal("B", flat.GetAnagraficaAnno(2020).CognomeDenominazione);
            // Gap year: the first version starting after it.
            Assert.Equal("B", flat.GetAnagraficaAnno(2014).CognomeDenominazione);
            // Past every version: the current one.
            Assert.Equal("B", flat.GetAnagraficaAnno(2040).CognomeDenominazione);
        }

        [Fact]
        public void FlatsWithTheSameVersionsInAnyOrderAreEqual()
        {
            // Same two versions as b but in the opposite order.
            var a = new Anagrafica_SociAmmFlat("S1", new List<Anagrafica_SociAmmExt> { Versione(1, true, new DateTime(2010, 1, 1), new DateTime(2012, 12, 31), "A"), Versione(2, false, new DateTime(2013, 1, 1), new DateTime(9999, 12, 31), "B") });
            var b = new Anagrafica_SociAmmFlat("S1", new List<Anagrafica_SociAmmExt> { Versione(2, false, new DateTime(2013, 1, 1), new DateTime(9999, 12, 31), "B"), Versione(1, true, new DateTime(2010, 1, 1), new DateTime(2012, 12, 31), "A") });
            // Same as a except the surname of version 2, so it should compare unequal.
            var c = new Anagrafica_SociAmmFlat("S1", new List<Anagrafica_SociAmmExt> { Versione(1, true, new DateTime(2010, 1, 1), new DateTime(2012, 12, 31), "A"), Versione(2, false, new DateTime(2013, 1, 1), new DateTime(9999, 12, 31), "C") });

            Assert.True(a == b);
            Assert.False(a == c);
        }
    }
}
