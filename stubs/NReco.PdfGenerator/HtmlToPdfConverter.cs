// Stand-in for NReco.PdfGenerator's HtmlToPdfConverter (the package is not served): only GeneratePdf(html).
// Like the package, it hands the HTML to wkhtmltopdf; here Debian's program found on PATH, run without a
// display (Qt's offscreen platform).
using System;
using System.Diagnostics;
using System.IO;
using System.Text;

namespace NReco.PdfGenerator
{
    public class HtmlToPdfConverter
    {
        /// <summary>Milliseconds the conversion may take.</summary>
        private const int ExecutionTimeout = 60000;

        /// <summary>
        /// Converts an HTML document to PDF and returns the PDF's bytes.
        /// </summary>
        public byte[] GeneratePdf(string htmlContent)
        {
            var work = Path.Combine(Path.GetTempPath(), "wkhtmltopdf-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(work);
            var htmlFile = Path.Combine(work, "input.html");
            var pdfFile = Path.Combine(work, "output.pdf");
            try
            {
                File.WriteAllText(htmlFile, htmlContent, new UTF8Encoding(true));

                var startInfo = new ProcessStartInfo("wkhtmltopdf",
                                                     string.Format("-q --encoding utf-8 \"{0}\" \"{1}\"", htmlFile, pdfFile))
                {
                    UseShellExecute = false,
                    CreateNoWindow = true,
                    RedirectStandardError = true,
                    RedirectStandardOutput = true
                };
                startInfo.EnvironmentVariables["QT_QPA_PLATFORM"] = "offscreen";

                using (var process = Process.Start(startInfo))
                {
                    var error = process.StandardError.ReadToEndAsync();
                    process.StandardOutput.ReadToEnd();
                    if (!process.WaitForExit(ExecutionTimeout))
                    {
                        process.Kill();
                        throw new Exception("wkhtmltopdf: conversion timed out");
                    }
                    if (!File.Exists(pdfFile) || new FileInfo(pdfFile).Length == 0)
                        throw new Exception(string.Format("wkhtmltopdf exited with code {0}: {1}", process.ExitCode, error.Result));
                }

                return File.ReadAllBytes(pdfFile);
            }
            finally
            {
                Directory.Delete(work, true);
            }
        }
    }
}
