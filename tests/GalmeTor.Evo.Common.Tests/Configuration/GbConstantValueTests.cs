/*
 * Exercises GbConstantValue's path and date helpers against a temporary PathGb folder made for
 * each test and against keys under the local machine's App Paths registry branch. The class joins
 * the GbParamDictionary collection because it writes PathGb into the shared parameter store. The
 * browser-detection test creates and removes its keys in a finally block, so later tests find no
 * leftover keys.
 */
using System;
using System.IO;
using GalmeTor.Evo.Common.Configuration.Param;
using Microsoft.Win32;
using Xunit;

namespace GalmeTor.Evo.Common.Tests.Configuration
{
    /// <summary>
    /// Writes the Adobe Reader App Paths key before GbConstantValue is first touched, since
    /// PATH_PDF_ADOBEREADER is read once, during the class's static initialization.
    /// </summary>
    public class AdobeReaderRegistryFixture
    {
        /// <summary>
        /// The fixture writes this value as the key's default entry, and the PDF reader path test
        /// expects to read exactly this string back.
        /// </summary>
        public const string AdobeReaderPath = @"C:\Programmi\Adobe\Reader\AcroRd32.exe";

        public AdobeReaderRegistryFixture()
        {
            using (var key = Registry.LocalMachine.CreateSubKey(GbConstantValueTests.AppPaths + "AcroRd32.exe"))
                key.SetValue("", AdobeReaderPath);
        }
    }

    [Collection(GbParamDictionaryCollection.Name)]
    public class GbConstantValueTests : IClassFixture<AdobeReaderRegistryFixture>, IDisposable
    {
        public const string AppPaths = @"Software\Microsoft\Windows\CurrentVersion\App Paths\";

        /// <summary>
        /// Each test instance gets its own folder, ending in a separator because ConfigFolderPath
        /// is expected to be built by appending to it.
        /// </summary>
        private readonly string _pathGb = Path.Combine(Path.GetTempPath(), "GbConstantValueTests_" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;

        public GbConstantValueTests()
        {
            Directory.CreateDirectory(_pathGb);
        }

        public void Dispose()
        {
            Directory.Delete(_pathGb, true);
        }

        [Fact]
        public void ConfigFolderPath_CreatesTheConfigFolderUnderPathGb()
        {
            GbParamDictionary.INSTANCE.Set("PathGb", _pathGb);

            // The expected string appends backslash segments to PathGb, while the existence check
            // uses Path.Combine, so both the returned path and the folder made on disk are
            // checked.
            Assert.Equal(_pathGb + @"App\Dati\Config\", GbConstantValue.ConfigFolderPath);
            Assert.True(Directory.Exists(Path.Combine(_pathGb, "App", "Dati", "Config")));
        }

        [Fact]
        public void PathPdfAdobeReader_IsReadFromTheAppPathsKey()
        {
            Assert.Equal(AdobeReaderRegistryFixture.AdobeReaderPath, GbConstantValue.PATH_PDF_ADOBEREADER);
        }

        [Fact]
        public void OpenPdfWithBrowser_NeedsTheBrowserAndTheMarkerFile()
        {
            try
            {
                Registry.LocalMachine.CreateSubKey(AppPaths + "chrome.exe").Dispose();
                Registry.LocalMachine.DeleteSubKeyTree(AppPaths + "msedge.exe", false);
                // The browser key is present but there is no marker file under Servizio yet, so
                // the check is expected to fail.
                Assert.False(GbConstantValue.OpenPdfWithChrome(_pathGb));

                Directory.CreateDirectory(Path.Combine(_pathGb, "Servizio"));
                File.WriteAllText(Path.Combine(_pathGb, "Servizio", "OpenPdfWithChrome.gb"), "");
                File.WriteAllText(Path.Combine(_pathGb, "Servizio", "OpenPdfWithEdge.gb"), "");
                Assert.True(GbConstantValue.OpenPdfWithChrome(_pathGb));
                // A marker file alone is not enough, because the msedge.exe key was deleted above.
                Assert.False(GbConstantValue.OpenPdfWithEdge(_pathGb));

                Registry.LocalMachine.CreateSubKey(AppPaths + "msedge.exe").Dispose();
                Assert.True(GbConstantValue.OpenPdfWithEdge(_pathGb));
            }
            finally
            {
                Registry.LocalMachine.DeleteSubKeyTree(AppPaths + "chrome.exe", false);
                Registry.LocalMachine.DeleteSubKeyTree(AppPaths + "msedge.exe", false);
            }
        }

        [Fact]
        public void DateEqualsAndHashCode_TreatEveryDateUpTo1900AsOne()
        {
            // DateTime.MinValue and GB_Date1899 compare equal and also hash alike.
            Assert.True(GbConstantValue.DateEquals(DateTime.MinValue, GbConstantValue.GB_Date1899));
            Assert.Equal(GbConstantValue.GetDateHashCode(DateTime.MinValue), GbConstantValue.GetDateHashCode(GbConstantValue.GB_Date1899));

            var day = new DateTime(2024, 5, 1);
            Assert.True(GbConstantValue.DateEquals(day, new DateTime(2024, 5, 1)));
            Assert.False(GbConstantValue.DateEquals(day, day.AddTicks(1)));
            // GB_MinDate is not folded into that single value: adding one tick makes it unequal.
            Assert.False(GbConstantValue.DateEquals(GbConstantValue.GB_MinDate, GbConstantValue.GB_MinDate.AddTicks(1)));
            // For an ordinary date the hash is the plain DateTime hash, which keeps
            // GetDateHashCode consistent with DateEquals.
            Assert.Equal(day.GetHashCode(), GbConstantValue.GetDateHashCode(day));
        }
    }
}
