/*
 * Checks that GbDirectoryInfo lists only the subfolders of a directory, with each folder's name
 * and last-write time. It accepts either a plain path or a full dir command. Each test instance
 * gets its own uniquely named temporary folder, which Dispose removes with everything in it.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using GalmeTor.Evo.Common.Utils.FileIO;
using Xunit;

namespace GalmeTor.Evo.Common.Tests.Utils
{
    public class GbDirectoryInfoTests : IDisposable
    {
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "DirInfo_" + Guid.NewGuid().ToString("N"));

        public GbDirectoryInfoTests()
        {
            // Pins the thread culture to Italian so every run sees the same culture whatever the
            // machine's regional settings.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("it-IT");
        }

        public void Dispose()
        {
            // The existence check lets Dispose succeed even when a test stopped before the folder
            // was created.
            if (Directory.Exists(_dir)) Directory.Delete(_dir, true);
        }

        [Fact]
        public void GetDirectories_ListsSubfoldersWithNameAndDate()
        {
            // The path ends in file.txt, yet the test expects folder Alfa to appear in the
            // listing.
            GbDirectory.Create(Path.Combine(_dir, "Alfa", "file.txt"));
            Directory.CreateDirectory(Path.Combine(_dir, "Beta Gamma"));
            // A plain file beside the folders must not appear among the results.
            File.WriteAllText(Path.Combine(_dir, "nota.txt"), "non è una cartella");
            Directory.SetLastWriteTime(Path.Combine(_dir, "Alfa"), new DateTime(2023, 2, 13, 9, 45, 30));

            var cartelle = new GbDirectoryInfo().GetDirectories(_dir).OrderBy(d => d.Nome).ToList();

            Assert.Equal(new[] { "Alfa", "Beta Gamma" }, cartelle.Select(d => d.Nome));
            // The expected seconds are zero because the listing keeps minutes only: the 9:45:30
            // write time comes back as 9:45:00.
            Assert.Equal(new DateTime(2023, 2, 13, 9, 45, 0), cartelle[0].DataModifica);
        }

        [Fact]
        public void GetDirectories_RunsAGivenDirCommandAsIs()
        {
            Directory.CreateDirectory(Path.Combine(_dir, "Uno"));

            // The argument is already a dir command (/ad selects directories), so it is run
            // unchanged rather than treated as a path.
            var cartelle = new GbDirectoryInfo().GetDirectories("dir /ad \"" + _dir + "\"");

            Assert.Equal("Uno", Assert.Single(cartelle).Nome);
        }
    }
}
