// Stand-in for iTextSharp 5's iTextSharp.text.pdf.parser (not served; the LGPL port lacks it): only the
// members the project calls. The page's text positions come from PdfPig, one TextRenderInfo for each
// text-showing operation of the page's content, in content order.
using System.Linq;
using PigDocument = UglyToad.PdfPig.PdfDocument;

namespace iTextSharp.text.pdf.parser
{
    public static class PdfTextExtractor
    {
        /// <summary>
        /// Hands the text of page pageNumber (1-based) of reader's document to the strategy and returns
        /// the strategy's resultant text.
        /// </summary>
        public static string GetTextFromPage(PdfReader reader, int pageNumber, ITextExtractionStrategy strategy)
        {
            using (var document = PigDocument.Open(GetBytes(reader)))
            {
                var page = document.GetPage(pageNumber);
                foreach (var run in page.Letters.GroupBy(l => l.TextSequence))
                {
                    strategy.RenderText(new TextRenderInfo(run.ToList()));
                }
            }
            return strategy.GetResultantText();
        }

        /// <summary>
        /// The whole document as the reader read it (from its header on).
        /// </summary>
        private static byte[] GetBytes(PdfReader reader)
        {
            var file = new RandomAccessFileOrArray(reader.SafeFile);
            try
            {
                file.ReOpen();
                file.Seek(0);
                var bytes = new byte[file.Length];
                file.ReadFully(bytes);
                return bytes;
            }
            finally
            {
                file.Close();
            }
        }
    }
}
