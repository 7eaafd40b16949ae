/*
 * Runs SincronizzaEntratelMultifileCloud on a fresh empty folder and expects true with nothing
 * written into it, the case the test names as off the cloud. The folder has a GUID name and is
 * deleted in finally.
 */
using System;
using System.IO;
using GalmeTor.Evo.Common.Utils.FileIO;
using Xunit;

namespace GalmeTor.Evo.Common.Tests.Utils
{
    public class SincronizzaMultifileTests
    {
        [Fact]
        public void OffTheCloud_NothingIsStartedAndTheSyncCountsAsDone()
        {
            string pathGb = Path.Combine(Path.GetTempPath(), "Multi_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(pathGb);
            try
            {
                Assert.True(SincronizzaMultifile.SincronizzaEntratelMultifileCloud(pathGb, "mario", "001", 2024, "LIC"));
                Assert.Empty(Directory.GetFileSystemEntries(pathGb));
            }
            finally
            {
                Directory.Delete(pathGb, true);
            }
        }
    }
}
