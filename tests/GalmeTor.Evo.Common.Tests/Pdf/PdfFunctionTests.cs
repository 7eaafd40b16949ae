/*
 * Tests PdfFunction's merge, page numbering and watermark by writing small PDFs with PdfSharp into
 * a temporary folder and reading the output back with PdfPig. Blank pages of different widths let
 * a test tell pages apart after a merge, and the words PdfPig extracts, with their positions and
 * sizes, show where text was drawn. Each operation is expected to return true on success, and the
 * folder is deleted with all its content in Dispose.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using GalmeTor.Evo.Common.Pdf.Business;
using PdfSharp.Pdf;
using PigDocument = UglyToad.PdfPig.PdfDocument;
using Xunit;

namespace GalmeTor.Evo.Common.Tests.Pdf
{
    public class PdfFunctionTests : IDisposable
    {
        /// <summary>
        /// A GUID in the name gives each test instance its own folder; xUnit creates a new instance
        /// for each test, so Dispose removes only that test's files.
        /// </summary>
        private readonly string _folder = Path.Combine(Path.GetTempPath(), "PdfFunctionTests_" + Guid.NewGuid().ToString("N"));

        public PdfFunctionTests()
        {
            Directory.CreateDirectory(_folder);
        }

        public void Dispose()
        {
            Directory.Delete(_folder, true);
        }

        /// <summary>
        /// Writes a PDF of blank pages whose widths (in points) tell the pages apart.
        /// </summary>
        private string MakePdf(string name, params int[] widths)
        {
            // Each page gets the given width and a fixed height of 600 points.
            var document = new PdfDocument();
            foreach (var width in widths)
            {
                var page = document.AddPage();
                page.Width = PdfSharp.Drawing.XUnit.FromPoint(width);
                page.Height = PdfSharp.Drawing.XUnit.FromPoint(600);
            }
            string path = Path.Combine(_folder, name);
            document.Save(path);
            return path;
        }

        [Fact]
        public void Merge_JoinsThePagesInListOrder()
        {
            var first = MakePdf("a.pdf", 300);
            var second = MakePdf("b.pdf", 400, 500);
            // The "out" folder is not created beforehand, so Merge has to create it.
            var destination = Path.Combine(_folder, "out");

            // The sources are passed b first, so the expected 400, 500, 300 shows that list order
            // wins over file names.
            Assert.True(PdfFunction.Instance.Merge(new List<string> { second, first }, destination, "unito.pdf"));

            using (var merged = PigDocument.Open(Path.Combine(destination, "unito.pdf")))
                Assert.Equal(new[] { 400, 500, 300 }, merged.GetPages().Select(p => (int)Math.Round(p.Width)).ToArray());
        }

        [Fact]
        public void Merge_NullList_ReturnsFalse()
        {
            // A null list returns false and writes no output file.
            Assert.False(PdfFunction.Instance.Merge(null, _folder, "unito.pdf"));
            Assert.False(File.Exists(Path.Combine(_folder, "unito.pdf")));
        }

        [Fact]
        public void PageNumber_WritesEachNumberAtTheBottomCentre()
        {
            var source = MakePdf("doc.pdf", 400, 400, 400);

            Assert.True(PdfFunction.Instance.PageNumber(source, _folder, "numerato.pdf"));

            using (var numbered = PigDocument.Open(Path.Combine(_folder, "numerato.pdf")))
            {
                Assert.Equal(3, numbered.NumberOfPages);
                foreach (var page in numbered.GetPages())
                {
                    var word = Assert.Single(page.GetWords());
                    Assert.Equal(page.Number.ToString(), word.Text);
                    // Pages are 400 points wide, so the number's centre should fall within 10
                    // points of 200, and its bottom within 40 points of the page's lower edge.
                    Assert.InRange(word.BoundingBox.Centroid.X, 190, 210);
                    Assert.InRange(word.BoundingBox.Bottom, 0, 40);
                    // Font size 9 fixed by PdfFunction.
                    Assert.Equal(9, Math.Round(word.Letters[0].PointSize));
                }
            }
        }

        [Fact]
        public void Watermark_StampsTheTextOnEveryPage()
        {
            var source = MakePdf("doc.pdf", 400, 500);

            Assert.True(PdfFunction.Instance.Watermark(source, _folder, "filigrana.pdf", "BOZZA"));

            using (var stamped = PigDocument.Open(Path.Combine(_folder, "filigrana.pdf")))
            {
                Assert.Equal(2, stamped.NumberOfPages);
                foreach (var page in stamped.GetPages())
                {
                    // The pages are blank, so the watermark must be their only text.
                    Assert.Equal("BOZZA", page.Text);
                    // The centre must lie within 10 points of half the width on both the 400- and
                    // the 500-point page.
                    Assert.InRange(page.GetWords().Single().BoundingBox.Centroid.X, page.Width / 2 - 10, page.Width / 2 + 10);
                }
            }
        }
    }
}
