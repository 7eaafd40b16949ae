/*
 * Checks that ModelloRaccordoImportConti keeps a list of user account codes tied to the account
 * given in its constructor. The list is exposed both as ContiUtente and as the semicolon-joined
 * CodiciContoAggregati string. Adds and removals take effect only when their first argument
 * matches that account, duplicates are refused without regard to case, and assigning the string
 * splits it again into the list.
 */
using System;
using System.Collections.Generic;
using GalmeTor.Evo.Common.Model.Com;
using Xunit;

namespace GalmeTor.Evo.Common.Tests.Model
{
    public class ModelloRaccordoImportContiTests
    {
        [Fact]
        public void UserAccountsAreAddedAndRemovedForTheirOwnAccountOnly()
        {
            // The fifth argument is the owning account, checked by every add and remove; the sixth
            // is the first user account code.
            var raccordo = new ModelloRaccordoImportConti(1, "D1", "Mario", DateTime.Today, "0101001", "C100");

            raccordo.AddContoUtente("0101001", "C200");
            // Already there, whatever the case.
            raccordo.AddContoUtente("0101001", "c100");
            // Another account of ours: ignored.
            raccordo.AddContoUtente("0202002", "C300");
            Assert.Equal("C100;C200", raccordo.CodiciContoAggregati);

            // Removal also ignores case, so "c200" removes "C200".
            raccordo.RemoveContoUtente("0101001", "c200");
            Assert.Equal(new List<string> { "C100" }, raccordo.ContiUtente);
            // A removal naming another account leaves the list as it was.
            raccordo.RemoveContoUtente("0202002", "C100");
            Assert.Equal("C100", raccordo.CodiciContoAggregati);
        }

        [Fact]
        public void AggregatedCodesAreSplitTrimmedAndSkipEmptyParts()
        {
            var raccordo = new ModelloRaccordoImportConti();
            // A new instance with no codes yields an empty string.
            Assert.Equal(string.Empty, raccordo.CodiciContoAggregati);

            raccordo.CodiciContoAggregati = " A1 ;;B2;";

            Assert.Equal(new List<string> { "A1", "B2" }, raccordo.ContiUtente);
            Assert.Equal("A1;B2", raccordo.CodiciContoAggregati);
        }
    }
}
