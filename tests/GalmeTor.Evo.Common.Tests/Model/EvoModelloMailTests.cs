/*
 * Checks that a mail template is savable with only its name and prints as that name. Its unset
 * dates read as a fixed minimum value that takes part in equality and hashing, unlike the audit
 * dates of the mail configuration.
 */
using System;
using GalmeTor.Evo.Common.Model.Com;
using Xunit;

namespace GalmeTor.Evo.Common.Tests.Model
{
    public class EvoModelloMailTests
    {
        [Fact]
        public void TemplateNeedsOnlyAName()
        {
            Assert.True(new EvoModelloMail { NomeModello = "Sollecito" }.IsSalvabile);
            Assert.False(new EvoModelloMail { Oggetto = "Oggetto", Testo = "Testo" }.IsSalvabile);
            Assert.Equal("Sollecito", new EvoModelloMail { NomeModello = "Sollecito" }.ToString());
        }

        [Fact]
        public void UnsetDatesReadAsTheMinimumAndTakePartInEquality()
        {
            var a = new EvoModelloMail { NomeModello = "Sollecito" };
            Assert.Equal(new DateTime(1900, 1, 1), a.DataCreazione);

            var b = new EvoModelloMail { NomeModello = "Sollecito", DataCreazione = new DateTime(1900, 1, 1) };
            Assert.True(a == b);
            Assert.Equal(a.GetHashCode(), b.GetHashCode());

            // A changed modification date on its own makes the two templates unequal.
            b.DataModifica = new DateTime(2023, 5, 1);
            Assert.False(a == b);
        }
    }
}
