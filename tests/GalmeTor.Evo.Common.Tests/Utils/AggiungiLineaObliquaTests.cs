/*
 * Tests AggiungiLineaObliqua, which draws a diagonal stroke on the last page of a PDF, starting
 * from its lowest line of text, and writes the result back to the same file. PdfTestFiles builds a
 * document with text at chosen baselines in a temporary folder, and its bool selects landscape.
 * After DisegnaLinea the file is reopened with PdfPig to find stroked paths, and an empty
 * Segnalazioni means no warnings were raised. Each test deletes its folder in finally, even when
 * an assertion fails.
 */
using System.IO;
using System.Linq;
using GalmeTor.Evo.Common.Utils.Pdf;
using Xunit;
using PigDocument = UglyToad.PdfPig.PdfDocument;

namespace GalmeTor.Evo.Common.Tests.Utils
{
    public class AggiungiLineaObliquaTests
    {
        [Fact]
        public void DisegnaLinea_DrawsTheLineOnTheLastPageFromTheLowestBaseline()
        {
            string dir = PdfTestFiles.NewTempDir();
            try
            {
                // Each tuple array is one page and each float is a text baseline; on the second
                // page the lowest baseline, 600, is listed second, so the code must search every
                // line rather than take the last one.
                string file = PdfTestFiles.Create(Path.Combine(dir, "domanda.pdf"), false,
                    new[] { ("Prima pagina", 700f) },
                    new[] { ("Intestazione", 780f), ("Ultima riga", 600f), ("Corpo", 700f) });

                // The request's bool repeats the page orientation.
                var response = new AggiungiLineaObliqua(new AggiungiLineaObliquaRequest(file, false)).DisegnaLinea();

                Assert.Equal("", response.Segnalazioni.ToString());
                using (var document = PigDocument.Open(file))
                {
                    Assert.Equal("Prima pagina", document.GetPage(1).Text);
                    // Pages before the last get no path.
                    Assert.Empty(document.GetPage(1).Paths);
                    var last = document.GetPage(2);
                    Assert.Equal("IntestazioneUltima rigaCorpo", last.Text);
                    // From (30, 850 - 600) to (570, 850 - 40).
                    var box = Assert.Single(last.Paths.Where(p => p.IsStroked)).GetBoundingRectangle().Value;
                    // The third argument compares to one decimal place.
                    Assert.Equal(30, box.Left, 1);
                    Assert.Equal(250, box.Bottom, 1);
                    Assert.Equal(570, box.Right, 1);
                    Assert.Equal(810, box.Top, 1);
                }
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void DisegnaLinea_DrawsNoLineWhenTheGapIsTooSmall()
        {
            string dir = PdfTestFiles.NewTempDir();
            try
            {
                // 850 - 760 = 90, under the minimum of 100.
                string file = PdfTestFiles.Create(Path.Combine(dir, "domanda.pdf"), false,
                    new[] { ("Intestazione", 800f), ("Firma", 760f) });

                var response = new AggiungiLineaObliqua(new AggiungiLineaObliquaRequest(file, false)).DisegnaLinea();

                // A gap that is too small is not a warning: Segnalazioni stays empty.
                Assert.Equal("", response.Segnalazioni.ToString());
                using (var document = PigDocument.Open(file))
                {
                    Assert.Equal("IntestazioneFirma", document.GetPage(1).Text);
                    // No path at all is added.
                    Assert.Empty(document.GetPage(1).Paths);
                }
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void DisegnaLinea_Landscape_UsesTheLandscapeLimits()
        {
            string dir = PdfTestFiles.NewTempDir();
            try
            {
                // A single landscape page with one text line at 400; the line now reaches x 900
                // instead of 570.
                string file = PdfTestFiles.Create(Path.Combine(dir, "domanda.pdf"), true,
                    new[] { ("Riga", 400f) });

                var response = new AggiungiLineaObliqua(new AggiungiLineaObliquaRequest(file, true)).DisegnaLinea();

                Assert.Equal("", response.Segnalazioni.ToString());
                using (var document = PigDocument.Open(file))
                {
                    // From (30, 610 - 400) to (900, 610 - 40).
                    var box = Assert.Single(document.GetPage(1).Paths.Where(p => p.IsStroked)).GetBoundingRectangle().Value;
                    Assert.Equal(210, box.Bottom, 1);
                    Assert.Equal(900, box.Right, 1);
                    Assert.Equal(570, box.Top, 1);
                }
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }
    }
}
