/*
 * Runs the e-invoice preview job end to end on real files in a temporary tree. The constructor
 * copies the XSL stylesheets from the test output into Prog/Gb_FatturaElettronica/FatturaXSL under
 * a fresh pathGb, and Fattura copies a sample invoice under the same root. Each test then
 * constructs FatturaElettronicaHtmlToPdf and reads the results from static properties, namely
 * HtmlAnteprimaFattura, the PDF paths and NomeFileImportazioneSenzaP7M, so the construction must
 * come before those reads. Dispose deletes the whole tree.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;
using GalmeTor.Evo.Common.Utils.FatturaElettronica;
using Xunit;

namespace GalmeTor.Evo.Common.Tests.Utils
{
    public class FatturaElettronicaHtmlToPdfTests : IDisposable
    {
        /// <summary>
        /// Root of the temporary tree, always ending with a directory separator.
        /// </summary>
        private readonly string _pathGb;

        public FatturaElettronicaHtmlToPdfTests()
        {
            // pathGb ends with a separator, as the program hands it on; the stylesheets go where the job looks.
            // Lower case, as the job lowercases a signed invoice's whole path.
            _pathGb = Path.Combine(Path.GetTempPath(), "fatturaxsl_" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
            string cartellaXsl = Path.Combine(_pathGb, "Prog", "Gb_FatturaElettronica", "FatturaXSL");
            Directory.CreateDirectory(cartellaXsl);
            // The stylesheets are taken from a FatturaXSL folder next to the test binaries, so
            // they must be copied to the output directory.
            foreach (string xsl in Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "FatturaXSL"), "*.xsl"))
            {
                File.Copy(xsl, Path.Combine(cartellaXsl, Path.GetFileName(xsl)));
            }
        }

        public void Dispose()
        {
            // The recursive delete removes the stylesheets, the invoices and every preview and PDF
            // the job wrote.
            Directory.Delete(_pathGb, true);
        }

        /// <summary>
        /// Copies a test invoice under pathGb (by default into Importate) and returns its name relative to pathGb.
        /// </summary>
        private string Fattura(string nomeDati, string relativo = null)
        {
            // By default the invoice goes into Importate under its own name; a caller-given
            // relative path can store it elsewhere or under another name, such as a .p7m name.
            relativo = relativo ?? Path.Combine("Importate", nomeDati);
            Directory.CreateDirectory(Path.GetDirectoryName(Path.Combine(_pathGb, relativo)));
            // File.Copy does not overwrite, so each destination can be used once per test
            // instance.
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "FatturaElettronica", nomeDati), Path.Combine(_pathGb, relativo));
            return relativo;
        }

        private static string Normalizza(string path)
        {
            // Paths are compared with backslashes turned into slashes and runs of slashes
            // collapsed, so the result does not depend on which separator, or how many, sits
            // between segments.
            return Regex.Replace(path.Replace('\\', '/'), "/+", "/");
        }

        [Fact]
        public void HtmlAnteprimaFattura_Ministeriale_WritesThePreviewAndItsPrintCopy()
        {
            string nome = Fattura("IT01234567890_FPR01.xml");
            // The instance itself is discarded, because the outcome is read from static
            // properties.
            new FatturaElettronicaHtmlToPdf(_pathGb, TipoVisualizzazione.Ministeriale, nome);

            var risposta = FatturaElettronicaHtmlToPdf.HtmlAnteprimaFattura;

            Assert.False(risposta.ErroreCreazione, risposta.MessaggioErrore);
            string anteprima = Path.Combine(_pathGb, "Importate", "Anteprima");
            // The preview goes to an Anteprima folder beside the invoice. FilePath names the print
            // copy, which appends _tmp.html to the .html name, and the plain .html is written
            // alongside it.
            Assert.Equal(Normalizza(Path.Combine(anteprima, "IT01234567890_FPR01.xml.html_tmp.html")), Normalizza(risposta.FilePath));
            Assert.True(File.Exists(Path.Combine(anteprima, "IT01234567890_FPR01.xml.html")));
            // The PDF path sits in the same folder and appends .PDF to the invoice's file name.
            Assert.Equal(Normalizza(Path.Combine(anteprima, "IT01234567890_FPR01.xml.PDF")), Normalizza(FatturaElettronicaHtmlToPdf.PercorsoPdfFattura));
            // A name without .p7m comes back unchanged.
            Assert.Equal(nome, FatturaElettronicaHtmlToPdf.NomeFileImportazioneSenzaP7M);

            // The schemaLocation names version v1.2: the v1.2 stylesheet renders parties, lines and totals.
            Assert.Contains("Alfa Forniture S.r.l.", risposta.HTMLContent);
            Assert.Contains("Mario Rossi", risposta.HTMLContent);
            Assert.Contains("Consulenza tecnica", risposta.HTMLContent);
            Assert.Contains("Importo totale documento: 232,00", risposta.HTMLContent);
            // The print copy has tighter headings and a page break after each document.
            Assert.Contains("#fattura-elettronica h1 { padding: 10px 0 0 0; margin: 0; font-size: 25px; }", risposta.HTMLContent);
            Assert.Contains("www.fatturapa.gov.it</a></div></div><p style=\"page-break-after: always;\"></p>", risposta.HTMLContent);
        }

        [Fact]
        public void HtmlAnteprimaFattura_AssoSoftware_WritesUnderAnteprimaAsso()
        {
            string nome = Fattura("IT01234567890_FPR01.xml");
            new FatturaElettronicaHtmlToPdf(_pathGb, TipoVisualizzazione.AssoSoftware, nome);

            var risposta = FatturaElettronicaHtmlToPdf.HtmlAnteprimaFattura;

            Assert.False(risposta.ErroreCreazione, risposta.MessaggioErrore);
            string anteprimaAsso = Path.Combine(_pathGb, "Importate", "Anteprima", "Asso");
            // This display type writes into an Asso subfolder of Anteprima and reports its PDF
            // path in PercorsoPdfFatturaAsso.
            Assert.Equal(Normalizza(Path.Combine(anteprimaAsso, "IT01234567890_FPR01.xml.html_tmp.html")), Normalizza(risposta.FilePath));
            Assert.Equal(Normalizza(Path.Combine(anteprimaAsso, "IT01234567890_FPR01.xml.PDF")), Normalizza(FatturaElettronicaHtmlToPdf.PercorsoPdfFatturaAsso));
            Assert.Contains("Alfa Forniture S.r.l.", risposta.HTMLContent);
            Assert.Contains("Mario Rossi", risposta.HTMLContent);
            Assert.Contains("Manuale tecnico", risposta.HTMLContent);
            Assert.Contains("232,00", risposta.HTMLContent);
            // Its stylesheet does not add the footer link that the ministerial one adds.
            Assert.DoesNotContain("www.fatturapa.gov.it", risposta.HTMLContent);
        }

        [Fact]
        public void HtmlAnteprimaFattura_Semplificata_TakesTheVersionFromTheNamespace()
        {
            // A simplified invoice, whose version is taken from the root namespace; the ordinary
            // invoice above is matched through schemaLocation.
            string nome = Fattura("IT01234567890_FSM01.xml");
            new FatturaElettronicaHtmlToPdf(_pathGb, TipoVisualizzazione.Ministeriale, nome);

            var risposta = FatturaElettronicaHtmlToPdf.HtmlAnteprimaFattura;

            Assert.False(risposta.ErroreCreazione, risposta.MessaggioErrore);
            Assert.Contains("FATTURA ELETTRONICA SEMPLIFICATA", risposta.HTMLContent);
            Assert.Contains("Gamma Bar S.n.c.", risposta.HTMLContent);
            Assert.Contains("Importo totale documento: 138,00", risposta.HTMLContent);
        }

        [Fact]
        public void HtmlAnteprimaFattura_SignedName_UsesTheExtractedXml()
        {
            // The plain XML is stored under the lower-case name the job derives from the signed
            // name, so stripping .p7m finds it.
            Fattura("IT01234567890_FPR01.xml", Path.Combine("firmate", "it01234567890_fpr01.xml"));
            // Only the extracted .xml exists; no .p7m file is created here.
            new FatturaElettronicaHtmlToPdf(_pathGb, TipoVisualizzazione.Ministeriale, Path.Combine("firmate", "it01234567890_fpr01.xml.p7m"));

            var risposta = FatturaElettronicaHtmlToPdf.HtmlAnteprimaFattura;

            Assert.False(risposta.ErroreCreazione, risposta.MessaggioErrore);
            // NomeFileImportazioneSenzaP7M is the requested name with .p7m removed.
            Assert.Equal(Path.Combine("firmate", "it01234567890_fpr01.xml"), FatturaElettronicaHtmlToPdf.NomeFileImportazioneSenzaP7M);
            Assert.Equal("it01234567890_fpr01.xml.html_tmp.html", Path.GetFileName(Normalizza(risposta.FilePath)));
            Assert.Contains("Alfa Forniture S.r.l.", risposta.HTMLContent);

            // With no plain .xml beside it, the signed file itself is read, as when a plain name is asked.
            string soloFirmata = Fattura("IT01234567890_FPR01.xml", Path.Combine("firmate", "solo_firmata.xml.p7m"));
            new FatturaElettronicaHtmlToPdf(_pathGb, TipoVisualizzazione.Ministeriale, soloFirmata);
            var firmata = FatturaElettronicaHtmlToPdf.HtmlAnteprimaFattura;
            Assert.False(firmata.ErroreCreazione, firmata.MessaggioErrore);
            Assert.Contains("Alfa Forniture S.r.l.", firmata.HTMLContent);
        }

        [Fact]
        public void HtmlAnteprimaFattura_StalePreview_IsWrittenAgain()
        {
            string nome = Fattura("IT01234567890_FPR01.xml");
            // An old preview with different content already sits where the new one will be
            // written.
            string html = Path.Combine(_pathGb, "Importate", "Anteprima", "IT01234567890_FPR01.xml.html");
            Directory.CreateDirectory(Path.GetDirectoryName(html));
            File.WriteAllText(html, "<html><body>anteprima vecchia</body></html>");
            new FatturaElettronicaHtmlToPdf(_pathGb, TipoVisualizzazione.Ministeriale, nome);

            var risposta = FatturaElettronicaHtmlToPdf.HtmlAnteprimaFattura;

            Assert.False(risposta.ErroreCreazione, risposta.MessaggioErrore);
            // The old file is overwritten rather than reused.
            Assert.DoesNotContain("anteprima vecchia", File.ReadAllText(html));
            Assert.Contains("Alfa Forniture S.r.l.", risposta.HTMLContent);
        }

        [Fact]
        public void HtmlAnteprimaFattura_MissingInvoiceOrStylesheet_ReturnsTheError()
        {
            // No invoice was copied, so the job reports the error in the response instead of
            // throwing, and HTMLContent stays null.
            new FatturaElettronicaHtmlToPdf(_pathGb, TipoVisualizzazione.AssoSoftware, Path.Combine("Importate", "assente.xml"));
            var senzaFattura = FatturaElettronicaHtmlToPdf.HtmlAnteprimaFattura;
            Assert.True(senzaFattura.ErroreCreazione);
            Assert.StartsWith("File .xml assente.xml non trovato", senzaFattura.MessaggioErrore);
            Assert.Null(senzaFattura.HTMLContent);

            string nome = Fattura("IT01234567890_FPR01.xml");
            // Deleting one stylesheet makes the job for that display type fail, with a message
            // that names the removed file.
            File.Delete(Path.Combine(_pathGb, "Prog", "Gb_FatturaElettronica", "FatturaXSL", "FoglioStileAssoSoftware.xsl"));
            new FatturaElettronicaHtmlToPdf(_pathGb, TipoVisualizzazione.AssoSoftware, nome);
            var senzaFoglio = FatturaElettronicaHtmlToPdf.HtmlAnteprimaFattura;
            Assert.True(senzaFoglio.ErroreCreazione);
            Assert.StartsWith("Il file 'FoglioStileAssoSoftware.xsl' è stato rimosso", senzaFoglio.MessaggioErrore);
        }
    }
}
