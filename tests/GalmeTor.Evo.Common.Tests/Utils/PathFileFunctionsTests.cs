/*
 * Checks PathFileFunctions' helpers under the it-IT culture, which the constructor sets on the
 * test thread. The helpers covered are the one-shot marker file under App/Mods, the builders of
 * company and console paths, the path normalisers and the time-stamped file names. The backslash
 * literals pin the exact separators that a helper emits. Expectations built with Path.Combine
 * accept the platform's separator.
 */
using System;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;
using System.Threading;
using GalmeTor.Evo.Common.Utils.Function;
using Xunit;

namespace GalmeTor.Evo.Common.Tests.Utils
{
    public class PathFileFunctionsTests
    {
        public PathFileFunctionsTests()
        {
            // xUnit builds a new instance per test, so each test runs with the dates of generated
            // names formatted under one known culture.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("it-IT");
        }

        [Fact]
        public void CreaFileEvoAgg_WritesTheMarkerOnceUnderMods()
        {
            string pathGb = Path.Combine(Path.GetTempPath(), "EvoAgg_" + Guid.NewGuid().ToString("N"));
            try
            {
                PathFileFunctions.CreaFileEvoAgg(pathGb, 2024, "IVA", "001", "Evo.agg");
                string file = Path.Combine(pathGb, "App", "Mods", "2024", "IVA", "001", "Evo.agg");
                Assert.Equal("AGGIORNA", File.ReadAllText(file));

                // The marker is overwritten by hand, and the second call must leave that text
                // untouched instead of writing AGGIORNA again.
                File.WriteAllText(file, "GIA PRESENTE");
                PathFileFunctions.CreaFileEvoAgg(pathGb, 2024, "IVA", "001", "Evo.agg");
                Assert.Equal("GIA PRESENTE", File.ReadAllText(file));
            }
            finally
            {
                if (Directory.Exists(pathGb)) Directory.Delete(pathGb, true);
            }
        }

        [Fact]
        public void PathBuilders_JoinTheCompanyAndConsoleFolders()
        {
            Assert.Equal(Path.Combine("/gb", "App", "Ditte", "001", "Gb_DatiExt.Mdb"), PathFileFunctions.DatiExtFullFilePath("/gb", "001"));
            Assert.Equal(@"ConsoleTelematica\IVA\2024\001", PathFileFunctions.GetPercorsoBaseConsoleTelematicaAnno("IVA", "001", 2024));
            // The optional fourth argument adds one more folder: 3 gives ...\001\3.
            Assert.Equal(@"ConsoleTelematica\IVA\2024\001\3", PathFileFunctions.GetPercorsoBaseConsoleTelematicaAnno("IVA", "001", 2024, 3));
            Assert.Equal(@"C:\Gb\App\Ditte\001\Doc\FatturaElettronica\2024\Anteprima\",
                PathFileFunctions.GetPathXmlAnteprimaFatturaPaHtml("001", @"C:\Gb".GetPathConBarraFinale(), "2024"));
            // Removing the base C:\Gb\ keeps the remainder's leading backslash.
            Assert.Equal(@"\App\Ditte\001\a.pdf", PathFileFunctions.GetPercorsoFileDaFolderApp(@"C:\Gb\App\Ditte\001\a.pdf", @"C:\Gb\"));
        }

        [Fact]
        public void PathNormalisers_CollapseDoubledSeparatorsKeepingTheServerPrefix()
        {
            // The value is trimmed, and a backslash is added only when it is missing; an all-blank
            // string gives empty, not a lone backslash.
            Assert.Equal(@"C:\Gb\", @"  C:\Gb ".GetPathConBarraFinale());
            Assert.Equal(@"C:\Gb\", @"C:\Gb\".GetPathConBarraFinale());
            Assert.Equal(string.Empty, "   ".GetPathConBarraFinale());

            // Both helpers collapse runs of backslashes into one, but only NormalizzaPathServer
            // keeps the leading double backslash of a server path.
            Assert.Equal(@"\srv\Gb\App\", @"\\srv\\Gb\\\App\".NormalizzaPathCompleta());
            Assert.Equal(@"\\srv\Gb\App\", @"\\srv\\Gb\\\App\".NormalizzaPathServer());
            Assert.Equal(@"C:\Gb\App", @"C:\\Gb\\App".NormalizzaPathServer());
        }

        [Fact]
        public void FileNameBuilders_CarryTheFieldsAndATimeStampWithoutSeparators()
        {
            // The fourth argument lands before the year, followed by an 8-digit date and a 6-digit
            // time.
            Assert.Matches(new Regex(@"^001_IVA_LIPE_2024_\d{8}_\d{6}\.pdf$"), PathFileFunctions.NomeFileStampaPdfDitta("001", "IVA", 2024, "LIPE"));
            Assert.Matches(new Regex(@"^\d{8}_\d{6}_\d{1,4}$"), PathFileFunctions.DataOraRandomStringPerFile());

            string merger = PathFileFunctions.NomeFileCompletoMergerV1(@"C:\Gb", "001", "IVA", 2024);
            // The folder part may use either separator, but the file name follows a backslash, and
            // its time field has nine digits.
            Assert.Matches(new Regex(@"^C:\\Gb[\\/]App[\\/]Stampe[\\/]001[\\/]TmpMerger\\001_IVA_2024_\d{8}_\d{9}\.pdf$"), merger);
        }
    }
}
