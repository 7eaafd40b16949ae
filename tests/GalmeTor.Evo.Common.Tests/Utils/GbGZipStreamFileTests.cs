/*
 * Exercises the GbGZipStreamFile round trips. Plain compression writes a .gz beside the output
 * name, and keyed compression writes a .gzc that only the same key reads back. The tests also
 * cover in-memory streams and the skipping of inputs already named .gz. The payload mixes accented
 * UTF-8 text with 5000 repeated characters so the compressed file is measurably smaller than the
 * source. Each test works inside its own temporary folder, created in the constructor and deleted
 * recursively in Dispose.
 */
using System;
using System.IO;
using System.Text;
using GalmeTor.Evo.Common.Utils.FileIO;
using Xunit;

namespace GalmeTor.Evo.Common.Tests.Utils
{
    public class GbGZipStreamFileTests : IDisposable
    {
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "GZip_" + Guid.NewGuid().ToString("N"));
        private readonly byte[] _dati = Encoding.UTF8.GetBytes("Dichiarazione IVA 2024 - àèìòù\r\n" + new string('x', 5000));

        public GbGZipStreamFileTests()
        {
            Directory.CreateDirectory(_dir);
        }

        public void Dispose() => Directory.Delete(_dir, true);

        private string Sorgente()
        {
            string file = Path.Combine(_dir, "dati.txt");
            // Rewritten on every call, so each test starts from the same bytes at the same path.
            File.WriteAllBytes(file, _dati);
            return file;
        }

        [Fact]
        public void CompressFile_WithoutKey_RoundTripsThroughGz()
        {
            string outFile = Path.Combine(_dir, "out", "dati.txt");
            // The out subfolder does not exist yet, so CompressFile has to create it, and it
            // appends .gz to the given name.
            GbGZipStreamFile.CompressFile(Sorgente(), outFile);

            string gz = outFile + ".gz";
            Assert.True(new FileInfo(gz).Length < _dati.Length);
            Assert.Equal(_dati, GbGZipStreamFile.DecompressFile(gz).ToArray());

            // Decompress writes the original next to the .gz with the suffix removed, which is
            // exactly outFile.
            GbGZipStreamFile.Decompress(new FileInfo(gz));
            Assert.Equal(_dati, File.ReadAllBytes(outFile));
        }

        [Fact]
        public void CompressFile_WithKey_NeedsTheSameKeyToComeBack()
        {
            string outFile = Path.Combine(_dir, "dati.txt");
            GbGZipStreamFile.CompressFile(Sorgente(), Path.Combine(_dir, "cifrato"), "Chiave$egreta");

            string gzc = Path.Combine(_dir, "cifrato.gzc");
            Assert.Equal(_dati, GbGZipStreamFile.DecompressFile(gzc, "Chiave$egreta").ToArray());
            // Without the key the bytes come back still scrambled instead of failing, so they
            // differ from the source. A wrong key, by contrast, makes decompression throw.
            Assert.NotEqual(_dati, GbGZipStreamFile.DecompressFile(gzc).ToArray());
            Assert.ThrowsAny<Exception>(() => GbGZipStreamFile.DecompressFile(gzc, "AltraChiave"));
        }

        [Fact]
        public void CompressStreams_RoundTripWithAndWithoutKey()
        {
            var compresso = GbGZipStreamFile.CompressFile(Sorgente());
            Assert.Equal(_dati, GbGZipStreamFile.DecompressFile(new MemoryStream(compresso.ToArray())).ToArray());

            // The target name has no extension, and because a key is given the written file ends
            // in .gzc.
            GbGZipStreamFile.CompressFile(new MemoryStream(_dati), Path.Combine(_dir, "flusso"), "k");
            Assert.Equal(_dati, GbGZipStreamFile.DecompressFile(Path.Combine(_dir, "flusso.gzc"), "k").ToArray());
        }

        [Fact]
        public void CompressFile_SkipsFilesAlreadyGzipped()
        {
            string gia = Path.Combine(_dir, "gia.gz");
            File.WriteAllBytes(gia, _dati);

            // The source already ends in .gz, so nothing is written and no exception is raised.
            GbGZipStreamFile.CompressFile(gia, Path.Combine(_dir, "nuovo"));

            Assert.False(File.Exists(Path.Combine(_dir, "nuovo.gz")));
        }
    }
}
