/*
 * Tests how GbParam's typed properties read raw values from the process-wide GbParamDictionary.
 * Strings and numbers are parsed into each property's type, and GbParamException is raised when a
 * key is missing or its value does not parse. Each test runs under the it-IT culture, set in the
 * constructor and restored in Dispose, because decimal and date values are stored in that format.
 */
using System;
using System.Globalization;
using System.Threading;
using GalmeTor.Evo.Common.Configuration.Param;
using Xunit;

namespace GalmeTor.Evo.Common.Tests.Configuration
{
    /// <summary>
    /// GbParamDictionary is one store for the whole process: every test class that fills it runs in
    /// this collection, one at a time.
    /// </summary>
    [CollectionDefinition(Name)]
    public class GbParamDictionaryCollection
    {
        /// <summary>
        /// GbConstantValueTests uses the same name in its Collection attribute; both classes must
        /// use this exact string to run one at a time.
        /// </summary>
        public const string Name = "GbParamDictionary";
    }

    [Collection(GbParamDictionaryCollection.Name)]
    public class GbParamTests : IDisposable
    {
        private readonly CultureInfo _culture = Thread.CurrentThread.CurrentCulture;

        public GbParamTests()
        {
            Thread.CurrentThread.CurrentCulture = new CultureInfo("it-IT");
        }

        public void Dispose()
        {
            Thread.CurrentThread.CurrentCulture = _culture;
        }

        private static void Set(string key, object value) => GbParamDictionary.INSTANCE.Set(key, value);

        private static void AssertGbParamException(Func<object> read)
        {
            // ThrowsAny plus a check on the type name matches the exception without referencing
            // its type.
            var ex = Assert.ThrowsAny<Exception>(() => read());
            Assert.Equal("GbParamException", ex.GetType().Name);
            Assert.Equal("Parametro non indicato", ex.Message);
        }

        [Fact]
        public void TypedParameters_AreReadFromTheStore()
        {
            Set("Anno", "2024");
            Set("IdApp", 9999999999L);
            Set("ValSpostamento", "-3");
            // "1,5" parses to 1.5 only under it-IT, where the comma is the decimal separator.
            Set("Progr1", "1,5");
            // The date is read day first under it-IT, so this is 3 April, not 4 March.
            Set("DataInizio", "03/04/2020");
            Set("CodDitta", 42);
            Set("NomeDescBreveApp", "Contabilità");
            Set("PreJit", "1");
            Set("OpzioneElemento", 2);

            Assert.Equal(2024, GbParam.Anno);
            Assert.Equal(9999999999L, GbParam.IdApp);
            Assert.Equal(-3, GbParam.ValoreSpostamento);
            Assert.Equal(1.5, GbParam.Prog1);
            Assert.Equal(new DateTime(2020, 4, 3), GbParam.DataInizio);
            // The integer 42 is read back as the string "42".
            Assert.Equal("42", GbParam.CodDitta);
            Assert.Equal("Contabilità", GbParam.DescBreveApp);
            Assert.True(GbParam.PreJit);
            // The stored value 2 gives false, so a non-zero value does not by itself make a flag
            // true.
            Assert.False(GbParam.OpzioneElemento);
        }

        [Fact]
        public void MissingKey_ThrowsGbParamException()
        {
            // No test stores "TenantId" or "IdCont".
            AssertGbParamException(() => GbParam.TenantId);
            AssertGbParamException(() => GbParam.IdCont);
        }

        [Fact]
        public void MalformedValue_ThrowsGbParamException()
        {
            Set("ModNum", "dodici");
            // 31 February does not exist, so the date does not parse.
            Set("DataFine", "31/02/2020");
            // The word "true" is not accepted as a flag value.
            Set("PreJit", "true");
            // 3000000000 is above Int32.MaxValue (2147483647), and reading it is expected to fail.
            Set("OwnerHWND", 3000000000L);

            AssertGbParamException(() => GbParam.ModNum);
            AssertGbParamException(() => GbParam.DataFine);
            AssertGbParamException(() => GbParam.PreJit);
            AssertGbParamException(() => GbParam.OwnerHWND);
        }

        [Fact]
        public void VersioneFull_IsFalseUnlessOne_AndNeverThrows()
        {
            // Only this test stores "VersioneFull": first read while it is missing.
            Assert.False(GbParam.VersioneFull);
            Set("VersioneFull", "non numerico");
            Assert.False(GbParam.VersioneFull);
            Set("VersioneFull", 1);
            Assert.True(GbParam.VersioneFull);
        }
    }
}
