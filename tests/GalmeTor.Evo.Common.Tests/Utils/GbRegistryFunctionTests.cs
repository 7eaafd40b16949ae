/*
 * Checks that GbRegistryFunction maps a file extension to its MIME type, and a MIME type back to
 * its default extension, by reading HKEY_CLASSES_ROOT. The test writes a made-up extension key and
 * the matching MIME database key. It removes both in finally, so the registry is restored even
 * when an assertion fails.
 */
using GalmeTor.Evo.Common.Utils.FileIO;
using Microsoft.Win32;
using Xunit;

namespace GalmeTor.Evo.Common.Tests.Utils
{
    public class GbRegistryFunctionTests
    {
        private const string Estensione = ".gbtestsei";
        private const string Mime = "application/x-gbtestsei";
        private const string ChiaveMime = @"MIME\Database\Content Type\" + Mime;

        [Fact]
        public void MimeTypeAndDefaultExtension_AreReadFromClassesRoot()
        {
            using (var k = Registry.ClassesRoot.CreateSubKey(Estensione)) k.SetValue("Content Type", Mime);
            using (var k = Registry.ClassesRoot.CreateSubKey(ChiaveMime)) k.SetValue("Extension", Estensione);
            try
            {
                // The upper-case extension in the path still finds the lower-case key.
                Assert.Equal(Mime, GbRegistryFunction.GetMimeType(@"C:\Doc\Allegato.GBTESTSEI"));
                // Unknown extensions and paths without any extension both fall back to
                // application/unknown.
                Assert.Equal("application/unknown", GbRegistryFunction.GetMimeType(@"C:\Doc\Allegato.nessuna"));
                Assert.Equal("application/unknown", GbRegistryFunction.GetMimeType(@"C:\Doc\Allegato"));

                Assert.Equal(Estensione, GbRegistryFunction.GetDefaultExtension(Mime));
                // An unknown MIME type yields an empty string, not null.
                Assert.Equal(string.Empty, GbRegistryFunction.GetDefaultExtension("application/x-nessuno"));
            }
            finally
            {
                // The false argument keeps deletion from throwing if a key was never created.
                Registry.ClassesRoot.DeleteSubKeyTree(Estensione, false);
                Registry.ClassesRoot.DeleteSubKeyTree(ChiaveMime, false);
            }
        }
    }
}
