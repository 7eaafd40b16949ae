using System;
using System.IO;
using System.Linq;
using iTextSharp.text;
using iTextSharp.text.pdf;
using PigDocument = UglyToad.PdfPig.PdfDocument;

namespace GalmeTor.Evo.Common.Tests.Utils
{
    /// <summary>
    /// Input PDFs for the PDF tests, written with iTextSharp into a temp folder, and PdfPig to read results back.
    /// </summary>
    internal static class PdfTestFiles
    {
        public static string NewTempDir()
        {
            string dir = Path.Combine(Path.GetTempPath(), "PdfTests_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        /// <summary>
        /// An A4 PDF with one page per entry; each line of a page is its text and the y of its baseline
        /// (points from the bottom), written in Helvetica 12 from x = 50.
        /// </summary>
        public static string Create(string path, bool landscape, params (string Text, float Y)[][] pages)
        {
            var size = landscape ? PageSize.A4.Rotate() : PageSize.A4;
            using (var stream = new FileStream(path, FileMode.Create, FileAccess.Write))
            {
                var document = new Document(size);
                var writer = PdfWriter.GetInstance(document, stream);
                document.Open();
                var font = BaseFont.CreateFont(BaseFont.HELVETICA, BaseFont.CP1252, false);
                foreach (var page in pages)
                {
                    document.NewPage();
                    writer.PageEmpty = false;
                    var cb = writer.DirectContent;
                    foreach (var line in page)
                    {
                        cb.BeginText();
                        cb.SetFontAndSize(font, 12);
                        cb.SetTextMatrix(50, line.Y);
                        cb.ShowText(line.Text);
                        cb.EndText();
                    }
                }
                document.Close();
            }
            return path;
        }

        /// <summary>A portrait PDF whose pages each hold one line of text.</summary>
        public static string Create(string path, params string[] pageTexts)
        {
            return Create(path, false, pageTexts.Select(t => new[] { (t, 700f) }).ToArray());
        }

        public static string[] PageTexts(string path)
        {
            using (var document = PigDocument.Open(path))
            {
                return document.GetPages().Select(p => p.Text).ToArray();
            }
        }
    }
}
