// Stand-in for the LovePdf SDK's tasks (see Core/LovePdfApi.cs): each task keeps the files added, Process does
// the job locally with PDFsharp, DownloadFile writes the result into the destination folder.
using System;
using System.Collections.Generic;
using System.IO;
using LovePdf.Model.TaskParams;
using PdfSharp.Drawing;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;

namespace LovePdf.Model.Task
{
    public abstract class LovePdfTask
    {
        protected readonly List<string> Files = new List<string>();

        private PdfDocument _result;
        private string _outputFileName;

        /// <summary>
        /// The SDK's AddFile uploads the file to the service's server; this stub only checks that
        /// the file exists and keeps its path for Process.
        /// </summary>
        public void AddFile(string path)
        {
            if (!File.Exists(path))
                throw new FileNotFoundException("File not found", path);
            Files.Add(path);
        }

        protected void Process(BaseParams parameters, Func<PdfDocument> run)
        {
            if (Files.Count == 0)
                throw new InvalidOperationException("No file added to the task");
            _outputFileName = string.IsNullOrEmpty(parameters?.OutputFileName)
                ? Path.GetFileNameWithoutExtension(Files[0])
                : parameters.OutputFileName;
            if (!_outputFileName.EndsWith(".pdf", StringComparison.OrdinalIgnoreCase))
                _outputFileName += ".pdf";
            _result = run();
        }

        public void DownloadFile(string destinationFolder)
        {
            if (_result == null)
                throw new InvalidOperationException("The task has not been processed");
            Directory.CreateDirectory(destinationFolder);
            _result.Save(Path.Combine(destinationFolder, _outputFileName));
        }

        protected static PdfDocument OpenForModify(string path)
        {
            // Read into memory so the result may be written over its own source.
            return PdfReader.Open(new MemoryStream(File.ReadAllBytes(path)), PdfDocumentOpenMode.Modify);
        }
    }

    public class MergeTask : LovePdfTask
    {
        public void Process(MergeParams parameters)
        {
            Process(parameters, () =>
            {
                var output = new PdfDocument();
                foreach (var file in Files)
                {
                    using (var input = PdfReader.Open(new MemoryStream(File.ReadAllBytes(file)), PdfDocumentOpenMode.Import))
                    {
                        foreach (var page in input.Pages)
                            output.AddPage(page);
                    }
                }
                return output;
            });
        }
    }

    public class PageNumbersTask : LovePdfTask
    {
        public void Process(PageNumbersParams parameters)
        {
            Process(parameters, () =>
            {
                var document = OpenForModify(Files[0]);
                var font = new XFont(parameters.FontFamily.ToString(), parameters.FontSize);
                for (int i = 0; i < document.PageCount; i++)
                {
                    var page = document.Pages[i];
                    using (var gfx = XGraphics.FromPdfPage(page, XGraphicsPdfPageOptions.Append))
                    {
                        // Bottom centre, in a band three times the font size high.
                        double band = parameters.FontSize * 3;
                        var box = new XRect(0, gfx.PageSize.Height - band, gfx.PageSize.Width, band);
                        gfx.DrawString((i + 1).ToString(), font, XBrushes.Black, box, XStringFormats.Center);
                    }
                }
                return document;
            });
        }
    }

    public class WaterMarkTask : LovePdfTask
    {
        private const int FontSize = 14;

        public void Process(WaterMarkParams parameters)
        {
            Process(parameters, () =>
            {
                var document = OpenForModify(Files[0]);
                var font = new XFont("Helvetica", FontSize);
                var brush = new XSolidBrush(XColor.FromArgb(128, 0, 0, 0));
                foreach (var page in document.Pages)
                {
                    using (var gfx = XGraphics.FromPdfPage(page, XGraphicsPdfPageOptions.Append))
                    {
                        var box = new XRect(0, 0, gfx.PageSize.Width, gfx.PageSize.Height);
                        gfx.DrawString(parameters.Mode.Text, font, brush, box, XStringFormats.Center);
                    }
                }
                return document;
            });
        }
    }
}
