// Stand-in for iTextSharp 5's iTextSharp.text.pdf.parser.ITextExtractionStrategy: the listener that
// PdfTextExtractor hands a page's text to.
namespace iTextSharp.text.pdf.parser
{
    public interface ITextExtractionStrategy
    {
        /// <summary>Receives one run of text drawn by the page's content, in content order.</summary>
        void RenderText(TextRenderInfo renderInfo);

        /// <summary>The text the strategy built from the runs it received.</summary>
        string GetResultantText();
    }
}
