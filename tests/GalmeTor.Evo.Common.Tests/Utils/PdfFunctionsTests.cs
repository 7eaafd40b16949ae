/*
 * Tests PdfFunctions on PDFs that PdfTestFiles writes into a per-instance temp folder and PdfPig
 * reads back. Page numbering needs a system font, so FontDiSistema redirects the SystemRoot
 * variable. Dispose puts the variable back and deletes the folder. Other tests cover page
 * counting, HTML conversion, the draft watermark compared with the library's own resource bitmaps,
 * and PDF/A conversion through a gswin32c.exe placed under pathGB.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GalmeTor.Evo.Common.Utils.Function;
using Xunit;
using PigDocument = UglyToad.PdfPig.PdfDocument;

namespace GalmeTor.Evo.Common.Tests.Utils
{
    public class PdfFunctionsTests : IDisposable
    {
        /// <summary>
        /// xUnit creates one instance per test, so every test gets its own folder.
        /// </summary>
        private readonly string _dir = PdfTestFiles.NewTempDir();
        /// <summary>
        /// Read at construction, before any test changes it, so that Dispose can put the original
        /// value back.
        /// </summary>
        private readonly string _systemRoot = Environment.GetEnvironmentVariable("SystemRoot");

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("SystemRoot", _systemRoot);
            Directory.Delete(_dir, true);
        }

        /// <summary>
        /// Points SystemRoot at a folder whose fonts\ holds Debian's DejaVu Sans under the Windows name.
        /// </summary>
        private void FontDiSistema(string nomeFile)
        {
            string fonts = Path.Combine(_dir, "windows", "fonts");
            Directory.CreateDirectory(fonts);
            // File.Copy throws if the target already exists, so a test may call this at most once;
            // it also needs that font file on the host.
            File.Copy("/usr/share/fonts/truetype/dejavu/DejaVuSans.ttf", Path.Combine(fonts, nomeFile));
            Environment.SetEnvironmentVariable("SystemRoot", Path.Combine(_dir, "windows"));
        }

        [Fact]
        public void AddCountPage_WritesPaginaXDiYOnEveryPage()
        {
            FontDiSistema("segoeui.ttf");
            string file = PdfTestFiles.Create(Path.Combine(_dir, "registro.pdf"), "Primo", "Secondo", "Terzo");

            Assert.True(PdfFunctions.AddCountPage(file));

            // The number is drawn under the page content, so its letters come first.
            Assert.Equal(new[] { "Pagina 1 di 3Primo", "Pagina 2 di 3Secondo", "Pagina 3 di 3Terzo" }, PdfTestFiles.PageTexts(file));
            using (var document = PigDocument.Open(file))
            {
                // Default position: on the last page, the number's first letter starts at x 500
                // and y 18 points, compared to one decimal place.
                var start = document.GetPage(3).Letters.First().StartBaseLine;
                Assert.Equal(500, start.X, 1);
                Assert.Equal(18, start.Y, 1);
            }
            // Only the PDF and the font folder remain, so a successful run leaves no working copy
            // beside the file.
            Assert.Equal(new[] { "registro.pdf", "windows" }, Directory.GetFileSystemEntries(_dir).Select(Path.GetFileName).OrderBy(n => n));
        }

        [Fact]
        public void AddCountPage_InARectangle_AlignsTheTextInIt()
        {
            FontDiSistema("verdana.ttf");
            string file = PdfTestFiles.Create(Path.Combine(_dir, "registro.pdf"), "Primo", "Secondo");

            // The assertions below read the box from these numbers: the right-aligned text must
            // end between x 550 and 560 and sit between y 20 and 40.
            Assert.True(PdfFunctions.AddCountPage(file, 300, 20, 560, 40, PdfFunctions.Alignment.AlignRight));

            using (var document = PigDocument.Open(file))
            {
                for (int n = 1; n <= 2; n++)
                {
                    // The page's own line is at y 700, so letters below 100 belong to the number
                    // alone.
                    var letters = document.GetPage(n).Letters.Where(l => l.StartBaseLine.Y < 100).ToList();
                    Assert.Equal(string.Format("Pagina {0} di 2", n), string.Concat(letters.Select(l => l.Value)));
                    Assert.InRange(letters.Last().EndBaseLine.X, 550, 560);
                    Assert.InRange(letters.First().StartBaseLine.Y, 20, 40);
                }
            }
        }

        [Fact]
        public void AddCountPage_WithoutTheFont_ReturnsFalse()
        {
            // The vuota folder is never created, so no font can be found.
            Environment.SetEnvironmentVariable("SystemRoot", Path.Combine(_dir, "vuota"));
            string file = PdfTestFiles.Create(Path.Combine(_dir, "registro.pdf"), "Primo");

            Assert.False(PdfFunctions.AddCountPage(file));
            // On failure a registro.copy.pdf holding the original page is left beside the file,
            // and the test reads it to show that the content survived.
            Assert.Equal(new[] { "Primo" }, PdfTestFiles.PageTexts(Path.Combine(_dir, "registro.copy.pdf")));
        }

        [Fact]
        public void GetPageNumber_CountsThePages()
        {
            string file = PdfTestFiles.Create(Path.Combine(_dir, "tre.pdf"), "Uno", "Due", "Tre");

            Assert.Equal(3, PdfFunctions.GetPageNumber(file));
        }

        [Fact]
        public void HtmlToPdf_ConvertsTheHtmlFile()
        {
            string html = Path.Combine(_dir, "fattura.html");
            File.WriteAllText(html, "<html><body><h1>Fattura 12</h1><p>Totale dovuto</p></body></html>");
            string pdf = Path.Combine(_dir, "fattura.pdf");

            PdfFunctions.HtmlToPdf(html, pdf);

            // Single shows the conversion gives one page; tabs in the extracted text become spaces
            // before the match.
            Assert.Contains("Fattura 12", PdfTestFiles.PageTexts(pdf).Single().Replace('\t', ' '));
        }

        [Fact]
        public void HtmlToPdfFromString_ConvertsTheHtml()
        {
            string pdf = Path.Combine(_dir, "nota.pdf");

            PdfFunctions.HtmlToPdfFromString("<html><body><p>Nota di credito</p></body></html>", pdf);

            Assert.Contains("Nota di credito", PdfTestFiles.PageTexts(pdf).Single().Replace('\t', ' '));
        }

        [Theory]
        [InlineData(false, false, "StampaNonDefinitiva_A4_verticale_ridimensionato")]
        [InlineData(false, true, "StampaNonDefinitiva_A4_verticale_capovolto_e_ridimensionato")]
        [InlineData(true, false, "StampaNonDefinitiva_A4_orizzontale_ridimensionato")]
        [InlineData(true, true, "StampaNonDefinitiva_A4_orizzontale_capovolto_e_ridimensionato")]
        public void AddImage_StampsTheDraftWatermark(bool orizzontale, bool capovolta, string risorsa)
        {
            // One page per tuple array, each with a single line at y 700, in landscape or portrait
            // as the row asks.
            string file = PdfTestFiles.Create(Path.Combine(_dir, "bozza.pdf"), orizzontale, new[] { ("Bilancio", 700f) }, new[] { ("Note", 700f) });

            // Each InlineData row pairs an orientation and flag with the resource bitmap that the
            // stamp must match.
            Assert.True(PdfFunctions.AddImage(file, orizzontale ? Orientation.Horizontal : Orientation.Vertical, capovolta));

            using (var document = PigDocument.Open(file))
            {
                // The stamp adds no text of its own, so the page texts must be unchanged.
                Assert.Equal(new[] { "Bilancio", "Note" }, document.GetPages().Select(p => p.Text));
                foreach (var page in document.GetPages())
                {
                    // Exactly one image per page, with its lower-left corner at (1, 1) points.
                    var image = Assert.Single(page.GetImages());
                    Assert.Equal(1, image.Bounds.Left, 1);
                    Assert.Equal(1, image.Bounds.Bottom, 1);
                    // The comparison uses only the alpha, so the shape is taken from the soft
                    // mask's raw bytes.
                    Assert.True(image.MaskImage.TryGetBytesAsMemory(out var mask));
                    AssertSameShape(Risorsa(risorsa), image.WidthInSamples, image.HeightInSamples, mask.ToArray());
                }
            }
        }

        /// <summary>The bitmap of the Utils resources that the job should have stamped.</summary>
        private static Bitmap Risorsa(string nome)
        {
            // The Resources class is not public, so each bitmap is read by reflection as a static
            // non-public property named after the resource.
            var resources = typeof(PdfFunctions).Assembly.GetType("GalmeTor.Evo.Common.Utils.Properties.Resources");
            return (Bitmap)resources.GetProperty(nome, BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
        }

        /// <summary>
        /// The image's soft mask (its alpha, one byte a sample) draws the same writing as the bitmap's alpha.
        /// </summary>
        private static void AssertSameShape(Bitmap expected, int width, int height, byte[] mask)
        {
            // Equal sizes make the index y * width + x valid in both images, and the length check
            // keeps it inside the mask.
            Assert.Equal(expected.Width, width);
            Assert.Equal(expected.Height, height);
            Assert.Equal(width * height, mask.Length);
            int written = 0, differ = 0;
            // Only every third sample in each direction is tested, a ninth of the pixels, which
            // keeps GetPixel's cost down.
            for (int y = 0; y < height; y += 3)
            {
                for (int x = 0; x < width; x += 3)
                {
                    bool inBitmap = expected.GetPixel(x, y).A > 0;
                    bool inMask = mask[y * width + x] > 0;
                    if (inBitmap) written++;
                    if (inBitmap != inMask) differ++;
                }
            }
            // At least 1000 opaque samples stop a nearly empty image from passing; differences
            // must stay under 1% of them, for example at most 19 when 2000 are written.
            Assert.True(written > 1000, written + " samples written");
            Assert.True(differ * 100 < written, string.Format("{0} of {1} samples differ", differ, written));
        }

        [Fact]
        public void ConvertPdfToPdfA_WritesEachPdfAOfABatchThroughGhostscript()
        {
            string pathGB = Path.Combine(_dir, "GB");
            // The converter is looked for under pathGB\prog, in this bin folder; the program
            // copied there comes from stubs/bin.
            string gsDir = Path.Combine(pathGB, "prog", "gs9.15", "bin");
            Directory.CreateDirectory(gsDir);
            File.Copy(StandIn("gswin32c.exe"), Path.Combine(gsDir, "gswin32c.exe"));
            string pdf = PdfTestFiles.Create(Path.Combine(_dir, "dichiarazione.pdf"), "Dichiarazione");
            // The archivio folder is not created beforehand, and the assertions expect the output
            // there anyway.
            string pdfA = Path.Combine(_dir, "archivio", "dichiarazione_A.pdf");

            PdfFunctions.ConvertPdfToPdfA(pdf, pdfA, pathGB);

            Assert.Equal(new[] { "Dichiarazione" }, PdfTestFiles.PageTexts(pdfA));
            using (var document = PigDocument.Open(pdfA))
            {
                Assert.True(document.TryGetXmpMetadata(out var xmp));
                // The XMP metadata must declare PDF/A part 1.
                Assert.Contains("pdfaid:part='1'", System.Text.Encoding.UTF8.GetString(xmp.GetXmlBytes().ToArray()));
            }

            // The next file of a batch waits for the lock the first call took, then is converted too.
            string allegato = PdfTestFiles.Create(Path.Combine(_dir, "allegato.pdf"), "Allegato");
            string allegatoA = Path.Combine(_dir, "archivio", "allegato_A.pdf");
            PdfFunctions.ConvertPdfToPdfA(allegato, allegatoA, pathGB);
            Assert.Equal(new[] { "Allegato" }, PdfTestFiles.PageTexts(allegatoA));

            // A file Ghostscript cannot read is not converted, though Ghostscript leaves an output behind.
            string rotto = Path.Combine(_dir, "rotto.pdf");
            File.WriteAllText(rotto, "non un pdf");
            Assert.Throws<FileNotFoundException>(() => PdfFunctions.ConvertPdfToPdfA(rotto, Path.Combine(_dir, "archivio", "rotto_A.pdf"), pathGB));
        }

        /// <summary>A stand-in program of stubs/bin, found above the test folder.</summary>
        private static string StandIn(string name)
        {
            // Walks up from the test binaries to the file system root, so stubs/bin is found
            // however deep the build output is.
            for (var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory); dir != null; dir = dir.Parent)
            {
                string candidate = Path.Combine(dir.FullName, "stubs", "bin", name);
                if (File.Exists(candidate)) return candidate;
            }
            // Reaching the root without a match fails the test and names the missing program.
            throw new FileNotFoundException(name);
        }
    }
}
