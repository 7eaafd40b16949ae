/*
 * Exercises MergerPdf's two steps. MoveFileToDefaultMergingDirectory first stages a PDF under
 * pathGb/MergeTemp with a zero-padded order prefix, and the source file stays in place. MergeFiles
 * then joins the staged files into one output and removes the staging folder. A second test shows
 * that a non-PDF is refused before any folder is made.
 */
using System.IO;
using System.Linq;
using GalmeTor.Evo.Common.Utils.Merger;
using Xunit;

namespace GalmeTor.Evo.Common.Tests.Utils
{
    public class MergerPdfTests
    {
        [Fact]
        public void MergeFiles_JoinsTheMovedFilesInOrderWithBlankPagesAfterOddOnes()
        {
            string dir = PdfTestFiles.NewTempDir();
            try
            {
                string pathGb = Path.Combine(dir, "GB");
                string a = PdfTestFiles.Create(Path.Combine(dir, "a.pdf"), "A1");
                string b = PdfTestFiles.Create(Path.Combine(dir, "b.pdf"), "B1", "B2", "B3");
                string c = PdfTestFiles.Create(Path.Combine(dir, "c.pdf"), "C1");
                // The files are staged in the order 10, 1, 2, so the prefix decides the merge
                // order and the call order does not; 1 becomes 0000000001_a.pdf.
                Assert.True(MergerPdf.MoveFileToDefaultMergingDirectory(pathGb, c, 10));
                Assert.True(MergerPdf.MoveFileToDefaultMergingDirectory(pathGb, a, 1));
                Assert.True(MergerPdf.MoveFileToDefaultMergingDirectory(pathGb, b, 2));
                string mergingDirectory = Path.Combine(pathGb, "MergeTemp");
                Assert.Equal(new[] { "0000000001_a.pdf", "0000000002_b.pdf", "0000000010_c.pdf" }, Directory.GetFiles(mergingDirectory).Select(Path.GetFileName).OrderBy(n => n));

                // With both flags true, the expected result has the blank pages added and the
                // staging folder deleted.
                MergerPdf.MergeFiles(mergingDirectory, Path.Combine(dir, "stampe"), "unito.pdf", true, true);

                // Worked count: a (1 page) and b (3 pages) are each followed by an empty page; c
                // is last and gets none, so the result has 7 pages.
                Assert.Equal(new[] { "A1", "", "B1", "B2", "B3", "", "C1" }, PdfTestFiles.PageTexts(Path.Combine(dir, "stampe", "unito.pdf")));
                Assert.False(Directory.Exists(mergingDirectory));
                Assert.True(File.Exists(a));
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void MoveFileToDefaultMergingDirectory_RefusesAFileThatIsNotAPdf()
        {
            string dir = PdfTestFiles.NewTempDir();
            try
            {
                string nota = Path.Combine(dir, "nota.txt");
                File.WriteAllText(nota, "testo");

                // The refusal comes before MergeTemp exists, so no empty staging folder is left
                // behind.
                Assert.False(MergerPdf.MoveFileToDefaultMergingDirectory(dir, nota, 1));
                Assert.False(Directory.Exists(Path.Combine(dir, "MergeTemp")));
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }
    }
}
