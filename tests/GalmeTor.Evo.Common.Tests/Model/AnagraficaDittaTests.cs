/*
 * Tests for AnagraficaDitta's field-by-field comparison and its equality and hash code. Each test
 * builds two records from the same baseline, changes a few fields and checks the result.
 * DatiAnagraficiPrincipaliEquals should report which fields differ, in a fixed order. Equality and
 * hashing should treat null, empty and "0" alike, ignore the letter case of the city, and read the
 * registration date under the Italian culture.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Threading;
using GalmeTor.Evo.Common.Model.Anagrafica;
using Xunit;

namespace GalmeTor.Evo.Common.Tests.Model
{
    public class AnagraficaDittaTests
    {
        public AnagraficaDittaTests()
        {
            // xUnit makes a new instance of the class for each test, so every test runs under
            // it-IT. That lets "01/02/2010" and "1/2/2010" parse as the same day-first date.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("it-IT");
        }

        private static AnagraficaDitta Ditta()
        {
            // Shared baseline: two calls give records that are equal field for field, and each
            // test changes only what it checks.
            return new AnagraficaDitta { CodDitta = "D001", Sub = 2, RagSoc = "Rossi Srl", Res_Citta = "Roma", PIVA = "01234567897", Telefono = "06123" };
        }

        [Fact]
        public void DatiAnagraficiPrincipaliEqualsListsEveryDifferingField()
        {
            var a = Ditta();
            var b = Ditta();
            b.RagSoc = "Bianchi Srl";
            b.Res_Citta = "Milano";
            b.Fax = "0299";
            // Null, empty and "0" are the same "no value".
            a.Nome = null; b.Nome = "";
            a.Prov = ""; b.Prov = "0";

            var res = a.DatiAnagraficiPrincipaliEquals(b);

            Assert.False(res.IsEqual);
            Assert.Equal("D001", res.CodDitta);
            Assert.Equal(2, res.Sub);
            // The order follows the field order, not the order the test set them in. Nome (null vs
            // "") and Prov ("" vs "0") are missing because they count as equal.
            Assert.Equal(new[] { "RagSoc", "Res_Citta", "Fax" }, res.ListPropertyDiverse.Select(x => x.PropertyInfo.Name).ToArray());
            // The value shown is this record's.
            Assert.Equal("Rossi Srl", res.ListPropertyDiverse[0].Value);
            Assert.True(a.DatiAnagraficiPrincipaliEquals(Ditta()).IsEqual);
        }

        [Fact]
        public void EqualsIsTolerantOnEmptyStringsAndCityCase()
        {
            var a = Ditta();
            var b = Ditta();
            a.Note = null; b.Note = "";
            b.Res_Citta = "ROMA";
            // Fields that take no part in the comparison.
            b.Archiviata = true;
            b.Iscr_AppartGruppo = "1";

            Assert.True(a == b);
            // The hash must follow the same loose rules as ==, or equal records would land in
            // different hash buckets.
            Assert.Equal(a.GetHashCode(), b.GetHashCode());

            // "0" counts as no value too.
            a.Cellulare = "0";
            Assert.True(a == b);

            b.Telefono = "06124";
            Assert.False(a == b);
            // A subclass never equals the base record.
            Assert.False(Ditta().Equals(new AnagraficaDittaExt { CodDitta = "D001", Sub = 2, RagSoc = "Rossi Srl", Res_Citta = "Roma", PIVA = "01234567897", Telefono = "06123" }));
        }

        [Fact]
        public void ChamberOfCommerceDateTakesPartInTheHash()
        {
            var a = Ditta();
            var b = Ditta();
            a.Iscr_CCIAA_Del = "01/02/2010";
            b.Iscr_CCIAA_Del = "01/02/2011";
            // Different years must give different hashes, so the date is part of the hash and not
            // only of ==.
            Assert.NotEqual(a.GetHashCode(), b.GetHashCode());

            // Same date written differently: equal, same hash.
            b.Iscr_CCIAA_Del = "1/2/2010";
            Assert.True(a == b);
            Assert.Equal(a.GetHashCode(), b.GetHashCode());
        }
    }
}
