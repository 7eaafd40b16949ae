/*
 * Checks three GbUtils helpers: conversion of sized units to bytes, creation of temporary file
 * names, and a full-screen capture. The temporary file created by the name test is deleted in
 * finally.
 */
using System;
using System.IO;
using System.Windows.Forms;
using GalmeTor.Evo.Common.Utils;
using Xunit;

namespace GalmeTor.Evo.Common.Tests.Utils
{
    public class GbUtilsTests
    {
        [Fact]
        public void ConvertToByte_UsesDecimalAndBinaryMultiples()
        {
            Assert.Equal(5, GbUtils.ConvertToByte(5, GbEnum.SuffixDimension.B));
            // Decimal suffixes multiply by powers of 1000 and binary ones by powers of 1024: 2 kB
            // is 2000, 2 kiB is 2048, and 3 MiB is 3 × 1048576 = 3145728.
            Assert.Equal(2000, GbUtils.ConvertToByte(2, GbEnum.SuffixDimension.kB));
            Assert.Equal(2048, GbUtils.ConvertToByte(2, GbEnum.SuffixDimension.kiB));
            Assert.Equal(3145728, GbUtils.ConvertToByte(3, GbEnum.SuffixDimension.MiB));
            // 1 EB is 10^18 bytes, which still fits in a long.
            Assert.Equal(1000000000000000000, GbUtils.ConvertToByte(1, GbEnum.SuffixDimension.EB));
            // An undefined enum value raises a plain Exception; Assert.Throws demands that exact
            // type, not a subclass.
            Assert.Throws<Exception>(() => GbUtils.ConvertToByte(1, (GbEnum.SuffixDimension)999));
        }

        [Fact]
        public void TemporaryNames_AreUniqueAndOnlyTheTmpFileIsCreated()
        {
            // GetRevision only builds a .tmpl name under the temp folder; it does not create the
            // file.
            string revisione = GbUtils.GetRevision();
            Assert.StartsWith(Path.GetTempPath(), revisione);
            Assert.EndsWith(".tmpl", revisione);
            Assert.False(File.Exists(revisione));

            // The inner dot of the requested extension is dropped, so .tar.gz becomes .targz, and
            // an empty file is created at that name.
            string tmp = GbUtils.GetTmpUniqueFile(".tar.gz");
            try
            {
                Assert.EndsWith(".targz", tmp);
                Assert.Equal(0, new FileInfo(tmp).Length);
                // A second call, with the extension written without dots, still returns a
                // different name.
                Assert.NotEqual(tmp, GbUtils.GetTmpUniqueFile("targz"));
            }
            finally
            {
                File.Delete(tmp);
            }
        }

        [Fact]
        public void GetScreenshot_CapturesTheWholeVirtualScreen()
        {
            using (var bitmap = GbUtils.GetScreenshot())
            {
                // The capture covers the virtual screen, which spans every monitor, not only the
                // primary one.
                Assert.Equal(SystemInformation.VirtualScreen.Size, bitmap.Size);
            }
        }
    }
}
