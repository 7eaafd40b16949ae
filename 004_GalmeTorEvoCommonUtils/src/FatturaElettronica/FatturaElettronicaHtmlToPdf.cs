/*
 * Produces an HTML preview of an electronic invoice XML file, also reached through its signed .p7m
 * form, by running it through an XSL stylesheet and caching the output in an Anteprima folder next
 * to the invoice. The constructor only fills static fields, so every property reads whatever the
 * most recent instance supplied, and all instances share that state. HtmlAnteprimaFattura derives
 * the names. GetHtmlAnteprimaFattura then resolves the file and picks either a stylesheet matching
 * the invoice version or the Asso sheet. It transforms the XML only when no usable cached HTML
 * exists, and GetHtmlFattura writes a print-tuned _tmp copy whose text and path return in an
 * AnteprimaFileHTMLResponse. Failures come back as error responses, not exceptions.
 */
using System;
using System.Linq;
using GalmeTor.Evo.Common.Utils.ExtensionMethod;

using Tuple = System.Tuple;

namespace GalmeTor.Evo.Common.Utils.FatturaElettronica
{
    public class FatturaElettronicaHtmlToPdf
    {
        /// <summary>
        /// Static, so the constructor sets it for every caller; _pathGb is placed directly before
        /// relative parts such as "Prog\" and the import folder, so it needs a trailing separator
        /// for those paths to be well formed.
        /// </summary>
        private static string _pathGb;
        private static string _nomeFileImportazione;
        private static TipoVisualizzazione _tipoVisualizzazione;

        public FatturaElettronicaHtmlToPdf(string pathGb, TipoVisualizzazione tipoVisualizzazione, string nomeFileImportazione)
        {
            _pathGb = pathGb;
            _tipoVisualizzazione = tipoVisualizzazione;
            _nomeFileImportazione = nomeFileImportazione;
        }

        /// <summary>
        /// Strips only a trailing lowercase ".p7m": "Fatture\a.xml.p7m" gives "Fatture\a.xml",
        /// while "a.xml.P7M" and any name failing IsStringNotNullOrEmpty come back as they are.
        /// </summary>
        public static string NomeFileImportazioneSenzaP7M
        {
            get
            {
                return (_nomeFileImportazione.IsStringNotNullOrEmpty() && _nomeFileImportazione.EndsWith(".p7m"))
                           ? _nomeFileImportazione.Remove(_nomeFileImportazione.Length - 4)
                           : _nomeFileImportazione;
            }
        }

        /// <summary>
        /// Joins root and import name with a backslash and passes the result through
        /// NormalizzaPathServer; the import name is used as given, and GetHtmlAnteprimaFattura
        /// later switches between .xml and .xml.p7m depending on which file exists.
        /// </summary>
        public static string NomeFileImportazioneCompletoSenzaP7M
        {
            get
            {
                return (Function.PathFileFunctions.NormalizzaPathServer(string.Format("{0}\\{1}", _pathGb, _nomeFileImportazione)));
            }
        }

        /// <summary>
        /// With _pathGb "C:\Gb\" and import name "Fatture\a.xml.p7m" this gives
        /// "C:\Gb\Fatture\Anteprima\a.xml.PDF"; ".PDF" is appended after the remaining ".xml".
        /// </summary>
        public static string PercorsoPdfFattura
        {
            get
            {
                return (string.Format("{0}{1}\\Anteprima\\{2}.PDF", _pathGb, System.IO.Path.GetDirectoryName(NomeFileImportazioneSenzaP7M), System.IO.Path.GetFileName(NomeFileImportazioneSenzaP7M)));
            }
        }

        /// <summary>
        /// Same layout as PercorsoPdfFattura with an extra Asso level, matching the folder
        /// GetHtmlAnteprimaFattura uses when the Asso stylesheet is chosen.
        /// </summary>
        public static string PercorsoPdfFatturaAsso
        {
            get
            {
                return (string.Format("{0}{1}\\Anteprima\\Asso\\{2}.PDF", _pathGb, System.IO.Path.GetDirectoryName(NomeFileImportazioneSenzaP7M), System.IO.Path.GetFileName(NomeFileImportazioneSenzaP7M)));
            }
        }

        /// <summary>
        /// Each read rebuilds the preview from the current disk state; the Asso stylesheet is
        /// chosen when the display type's integer value converts to false.
        /// </summary>
        public static AnteprimaFileHTMLResponse HtmlAnteprimaFattura
        {
            get
            {
                var percorsoFattura = System.IO.Path.GetDirectoryName(NomeFileImportazioneSenzaP7M);
                return GetHtmlAnteprimaFattura(System.IO.Path.GetFileName(NomeFileImportazioneSenzaP7M), NomeFileImportazioneCompletoSenzaP7M, percorsoFattura, !_tipoVisualizzazione.ToInt32().ToBoolean());
            }
        }

        /// <summary>
        /// fatturaNome names the cached .html and .pdf files, while the full path locates the
        /// invoice on disk and decides the cache folder.
        /// </summary>
        private static AnteprimaFileHTMLResponse GetHtmlAnteprimaFattura(string fatturaNome, string fatturaPercorsoCompletoNomeFile, string percorsoFattura, bool foglioStileAsso)
        {
            try
            {
                // Set when a missing .xml was replaced by its .xml.p7m twin, which keeps the next
                // block from switching the path back to .xml.
                var as_p7m = false;

                // Fallback order: a missing .xml is replaced by an existing .xml.p7m; otherwise a
                // .xml.p7m path is replaced by an existing .xml. Either replacement lower-cases
                // the whole path, not only the suffix.
                if (!System.IO.File.Exists(fatturaPercorsoCompletoNomeFile))
                {
                    if (fatturaPercorsoCompletoNomeFile.ToLower().EndsWith(".xml"))
                    {
                        var tempFatturaPercorsoCompletoNomeFile = fatturaPercorsoCompletoNomeFile.ToLower().Replace(".xml", ".xml.p7m");
                        if (System.IO.File.Exists(tempFatturaPercorsoCompletoNomeFile))
                        {
                            fatturaPercorsoCompletoNomeFile = tempFatturaPercorsoCompletoNomeFile;
                            as_p7m = true;
                        }
                    }
                }

                if (!as_p7m)
                {
                    if (fatturaPercorsoCompletoNomeFile.ToLower().EndsWith(".xml.p7m"))
                    {
                        // The path is switched to the plain ".xml" only when that file exists.
                        var tempFatturaPercorsoCompletoNomeFile = fatturaPercorsoCompletoNomeFile.ToLower().Replace(".xml.p7m", ".xml");
                        if (System.IO.File.Exists(tempFatturaPercorsoCompletoNomeFile))
                        {
                            fatturaPercorsoCompletoNomeFile = tempFatturaPercorsoCompletoNomeFile;
                        }
                    }
                }

                string HtmlName = fatturaNome + ".html";
                string PdfName = fatturaNome + ".pdf";
                // The cache folder sits beside the resolved file, so "...\Fatture\a.xml.p7m" with
                // name "a.xml" caches to "...\Fatture\Anteprima\a.xml.html"; the Asso branch uses
                // "Anteprima\Asso\" so the two renderings never overwrite each other.
                string PathAnteprima = System.IO.Path.GetDirectoryName(fatturaPercorsoCompletoNomeFile) + @"\Anteprima\";
                string PathAnteprimaHml = PathAnteprima + HtmlName;
                string PathAnteprimaPDF = PathAnteprima + PdfName;
                if (foglioStileAsso)
                {
                    PathAnteprima = System.IO.Path.GetDirectoryName(fatturaPercorsoCompletoNomeFile) + @"\Anteprima\Asso\";
                    PathAnteprimaHml = PathAnteprima + HtmlName;
                    PathAnteprimaPDF = PathAnteprima + PdfName;
                }

                string stylesheet = string.Format(@"{0}Prog\Gb_FatturaElettronica\FatturaXSL\fatturapa_v1.1.xsl", _pathGb);
                string stylesheetName = "fatturapa_v1.1.xsl";
                if (!foglioStileAsso)
                {
                    // The version is read from the invoice itself; a file whose schema location or
                    // namespace does not end in a segment starting with 'v' throws, and the catch
                    // below turns that into an error response.
                    var tipoVersioneXML = GetVersioneFattura(fatturaPercorsoCompletoNomeFile);
                    stylesheet = string.Format(@"{0}Prog\Gb_FatturaElettronica\FatturaXSL\fatturapa_{1}.xsl", _pathGb, tipoVersioneXML);
                    stylesheetName = string.Format("fatturapa_{0}.xsl", tipoVersioneXML);
                }
                else
                {
                    stylesheet = string.Format(@"{0}Prog\Gb_FatturaElettronica\FatturaXSL\FoglioStileAssoSoftware.xsl", _pathGb);
                    stylesheetName = "FoglioStileAssoSoftware.xsl";
                }

                // Both existence checks run before any folder is created, so a missing invoice or
                // stylesheet leaves the disk untouched and yields a readable message.
                if (!System.IO.File.Exists(fatturaPercorsoCompletoNomeFile))
                {
                    string err_msg = "File .xml " + fatturaNome + " non trovato nel percorso " + fatturaPercorsoCompletoNomeFile;
                    return AnteprimaFileHTMLResponse.FromCreationError(err_msg);
                }

                if (!System.IO.File.Exists(stylesheet))
                {
                    string err_msg = "Il file '" + stylesheetName + "' è stato rimosso impossibile procedere con la stampa.\nEseguire la procedura di LiveUpdate del GB e riprovare.";
                    return AnteprimaFileHTMLResponse.FromCreationError(err_msg);
                }

                if (!System.IO.Directory.Exists(PathAnteprima)) System.IO.Directory.CreateDirectory(PathAnteprima);

                // A cached HTML lacking the fattura-elettronica id is deleted together with its
                // _tmp copy so it gets regenerated; the style replacements in GetHtmlFattura all
                // target that id.
                if (System.IO.File.Exists(PathAnteprimaHml))
                {
                    string HtmlFile = System.IO.File.ReadAllText(PathAnteprimaHml);
                    var testoRicerca = "id=\"fattura-elettronica\"";
                    if (HtmlFile.IndexOf(testoRicerca, StringComparison.InvariantCultureIgnoreCase) == -1)
                    {
                        string pathHtmlTmp = PathAnteprimaHml + "_tmp.html";
                        Function.CommonFunction.EliminaFile(PathAnteprimaHml);
                        Function.CommonFunction.EliminaFile(pathHtmlTmp);
                    }
                }

                // The transform runs only when no cached HTML remains, so a changed stylesheet
                // reaches an invoice only after its cached file has been removed.
                if (!System.IO.File.Exists(PathAnteprimaHml))
                {
                    //TRASFORMA FATTURA ELETTRONICA IN HTML
                    System.Xml.XPath.XPathDocument myXPathDoc;
                    // DTDs are rejected and no resolver is set, so nothing outside the invoice
                    // file is fetched; the reader is closed before the transform so the XML file
                    // is not held open.
                    using (var xmlReader = System.Xml.XmlReader.Create(fatturaPercorsoCompletoNomeFile, new System.Xml.XmlReaderSettings { DtdProcessing = System.Xml.DtdProcessing.Prohibit, XmlResolver = null }))
                    {
                        myXPathDoc = new System.Xml.XPath.XPathDocument(xmlReader);
                    }
                    var myXslTrans = new System.Xml.Xsl.XslCompiledTransform();
                    myXslTrans.Load(stylesheet);
                    using (var myWriter = new System.Xml.XmlTextWriter(PathAnteprimaHml, null))
                    {
                        myXslTrans.Transform(myXPathDoc, null, myWriter);
                    }
                }

                // The response carries the print-modified _tmp HTML and its path, not the cached
                // transform output.
                var testHtmlFile = GetHtmlFattura(PathAnteprimaHml, PathAnteprimaPDF);
                return AnteprimaFileHTMLResponse.ResponseFromFile(testHtmlFile.Item1, testHtmlFile.Item2);
            }
            catch (Exception exc)
            {
                // Any exception, including an invalid version from GetVersioneFattura or a
                // stylesheet or transform error, becomes an error response carrying the exception
                // message.
                return AnteprimaFileHTMLResponse.FromCreationError("La procedura di creazione del file ha generato il seguente errore: " + Environment.NewLine + exc.Message);
            }
        }

        /// <summary>
        /// Returns the last '/'-separated segment of the schemaLocation attribute, or of the root
        /// namespace when that attribute is absent or empty; a value ending in "/v1.2" yields
        /// "v1.2", which selects fatturapa_v1.2.xsl.
        /// </summary>
        private static string GetVersioneFattura(string fatturaXml)
        {
            System.Xml.XmlTextReader xmlReader = new System.Xml.XmlTextReader(fatturaXml);
            xmlReader.DtdProcessing = System.Xml.DtdProcessing.Prohibit;
            xmlReader.XmlResolver = null;
            System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
            doc.Load(xmlReader); // cast to System.Xml.XmlReader here

            xmlReader.Close(); // make sure this isn't left to GC as could leave you with an unreleased file-lock for a file handle

            System.Xml.XmlElement root = doc.DocumentElement;
            // The XPath searches the whole document for a schemaLocation attribute in any
            // namespace and takes the first one in document order.
            string schemaLocation = root?.SelectSingleNode("//@*[local-name()='schemaLocation']")?.Value;
            if (string.IsNullOrEmpty(schemaLocation))
            {
                schemaLocation = root.NamespaceURI.ToString();
            }

            var arrayXmlVersione = schemaLocation.Split('/').ToList();
            // Only the first character is checked; any other letter throws the version exception,
            // and an empty last segment, such as after a trailing '/', also throws from First().
            var tipoVersioneXML = arrayXmlVersione?.Last()?.First();
            if (tipoVersioneXML == 'v')
            {
                return arrayXmlVersione.Last();
            }
            else
            {
                throw new Exception("Versione della fattura non valida!");
            }
        }

        /// <summary>
        /// Rewrites selected style and footer lines of the transformed HTML into pathHtml +
        /// "_tmp.html" and returns that text with its path; the cached HTML itself is left
        /// unchanged.
        /// </summary>
        private static Tuple<string, string> GetHtmlFattura(string pathHtml, string pathPdfDest)
        {
            //MODIFICO GLI STILI PER LA STAMPA
            string pathTmpHtml = pathHtml + "_tmp.html";

            // Entries pair by index with stringaSostitutivaList: heading and list spacing shrink,
            // and a page break is added after the closing link.
            var testoRicercaList = new System.Collections.Generic.List<string>
                                   {
                                       @"#fattura-elettronica h1 { padding: 20px 0 0 0; margin: 0; font-size: 30px; }",
                                       @"#fattura-elettronica h2 { padding: 20px 0 0 0; margin: 0; font-size: 20px; }",
                                       @"#fattura-elettronica h3 { padding: 20px 0 0 0; margin: 0; font-size: 25px; }",
                                       @"#fattura-elettronica h4 { padding: 20px 0 0 0; margin: 0; font-size: 20px; }",
                                       @"#fattura-elettronica h5 { padding: 15px 0 0 0; margin: 0;",
                                       @"#fattura-elettronica ul { list-style-type: none; margin: 0 !important; padding: 15px 0 0 40px !important; }",
                                       @"<a href=""http://www.fatturapa.gov.it"">www.fatturapa.gov.it</a></div></div>",
                                   };
            var stringaSostitutivaList = new System.Collections.Generic.List<string>
                                         {
                                             @"#fattura-elettronica h1 { padding: 10px 0 0 0; margin: 0; font-size: 25px; }",
                                             @"#fattura-elettronica h2 { padding: 10px 0 0 0; margin: 0; font-size: 15px; }",
                                             @"#fattura-elettronica h3 { padding: 10px 0 0 0; margin: 0; font-size: 20px; }",
                                             @"#fattura-elettronica h4 { padding: 10px 0 0 0; margin: 0; font-size: 15px; }",
                                             @"#fattura-elettronica h5 { padding: 5px 0 0 0; margin: 0;",
                                             @"#fattura-elettronica ul { list-style-type: none; margin: 0 !important; padding: 5px 0 0 25px !important; }",
                                             @"<a href=""http://www.fatturapa.gov.it"">www.fatturapa.gov.it</a></div></div>" +
                                             @"<p style=""page-break-after: always;""></p>",
                                         };

            var righe = System.IO.File.ReadAllLines(pathHtml).ToList();
            var righeMod = new System.Collections.Generic.List<string>(righe);

            int count = righe.Count;
            // A copy of every line, so the loop walks the original text while edits land in
            // righeMod.
            var righeHtmlLista = righe.Where((x, c) => c < count).ToList();
            foreach (var riga in righeHtmlLista)
            {
                for (int i = 0; i < testoRicercaList.Count; i++)
                {
                    if (!riga.Contains(testoRicercaList[i]))
                    {
                        continue;
                    }

                    // The search text acts as a regex pattern, so '.' matches any character. A
                    // line matching several entries keeps only the last replacement, because each
                    // starts from the original line. IndexOf finds the first equal line, so among
                    // identical lines only the first is rewritten.
                    var expRigaRiferimento = new System.Text.RegularExpressions.Regex(testoRicercaList[i]);
                    righeMod[righe.IndexOf(riga)] = expRigaRiferimento.Replace(riga, stringaSostitutivaList[i]);
                }
            }

            // The _tmp file is rewritten on every call, even when no line matched.
            System.IO.File.WriteAllLines(pathTmpHtml, righeMod);

            var testHtml = System.IO.File.ReadAllText(pathTmpHtml);
            return new Tuple<string, string>(testHtml, pathTmpHtml);
        }
    }

    /// <summary>
    /// Holds either success (HTMLContent, FilePath) or failure (ErroreCreazione true,
    /// MessaggioErrore); the private constructor forces use of the two factories, so the unused
    /// pair stays null.
    /// </summary>
    public class AnteprimaFileHTMLResponse
    {
        public string HTMLContent { get; private set; }
        public string FilePath { get; private set; }

        public bool ErroreCreazione { get; private set; }
        public string MessaggioErrore { get; private set; }

        private AnteprimaFileHTMLResponse() { }

        public static AnteprimaFileHTMLResponse ResponseFromFile(string htmlContent, string filePath)
        {
            return new AnteprimaFileHTMLResponse() { HTMLContent = htmlContent, FilePath = filePath };
        }

        public static AnteprimaFileHTMLResponse FromCreationError(string messaggioErrore)
        {
            return new AnteprimaFileHTMLResponse() { MessaggioErrore = messaggioErrore, ErroreCreazione = true };
        }
    }
}
