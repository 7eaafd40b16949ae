/*
 * Edits, converts and inspects PDF files on disk. The two AddCountPage overloads and AddImage
 * share one pattern. Each renames the target to a sibling .copy.pdf, reads that copy through
 * iTextSharp's PdfReader, stamps into a new file under the original name, then deletes the copy;
 * any exception yields false. ConvertPdfToPdfA runs the Ghostscript console executable as a
 * separate process to write a PDF/A file, logs each step and rethrows failures. GetPageNumber
 * counts page objects by scanning the raw file text, and the two HtmlToPdf methods render HTML
 * through NReco.PdfGenerator and write the bytes out.
 */
using System;
using iTextSharp.text.pdf;
using iTextSharp.text;
using System.IO;
using Environment = System.Environment;
using System.Windows.Forms;
using System.Threading;
using GalmeTor.Evo.Common.Utils.Properties;
using System.Text.RegularExpressions;
using GalmeTor.Evo.Common.Utils.ExtensionMethod;
using GalmeTor.Evo.Common.Utils.Logger;
using System.Diagnostics;
using System.Reflection;
using System.IO.Compression;

namespace GalmeTor.Evo.Common.Utils.Function
{
    /// <summary>
    /// Has no fields, so calls share no state beyond the files they touch, CommonFunction.IsDebug
    /// and the lock helper used during PDF/A conversion.
    /// </summary>
    public static class PdfFunctions
    {

        /// <summary>
        /// Mirrors iTextSharp's Element alignment constants so callers can pick an alignment
        /// without using Element directly. The second AddCountPage overload converts the value back
        /// with ToInt for ColumnText.Alignment. AlignUndefined is set to -1 directly rather than
        /// taken from Element.
        /// </summary>
        public enum Alignment
        {
            AlignLeft = Element.ALIGN_LEFT,
            AlignRight = Element.ALIGN_RIGHT,
            AlignCenter = Element.ALIGN_CENTER,
            AlignJustified = Element.ALIGN_JUSTIFIED,
            AlignTop = Element.ALIGN_TOP,
            AlignMiddle = Element.ALIGN_MIDDLE,
            AlignBottom = Element.ALIGN_BOTTOM,
            AlignBaseline = Element.ALIGN_BASELINE,
            AlignJustifiedAll = Element.ALIGN_JUSTIFIED_ALL,
            AlignUndefined = -1
        }


        /// <summary>
        /// Aggiunge a tutte le pagine un numero di pagina
        /// </summary>
        /// <param name="fullPathFileName">File a cui aggiungere i numeri di pagina</param>
        /// <returns>True:numero aggiunto, False:problemi durante l'aggiunta del numero</returns>
        public static bool AddCountPage(string fullPathFileName)
        {
            // Writes "Pagina n di N" in Segoe UI 9 at a fixed position beneath each page's
            // content. Returns true only if the rename, stamping and cleanup all finish without an
            // exception.
            bool retVal = true;

            try
            {
                // Builds the temporary name by removing every ".pdf" in the path and appending
                // ".copy.pdf": C:\doc\report.pdf becomes C:\doc\report.copy.pdf. The match is
                // case-sensitive, so C:\doc\REPORT.PDF becomes C:\doc\REPORT.PDF.copy.pdf.
                String source = fullPathFileName.Replace(".pdf", String.Empty) + ".copy" + ".pdf";

                // The original is renamed rather than copied, so the reader reads the .copy file
                // while the new stream recreates the original name. File.Move throws if the .copy
                // file already exists, and the catch turns that into false. If a later step
                // throws, the content stays under the .copy name.
                File.Move(fullPathFileName, source);

                using (var reader = new PdfReader(source))
                using (var stream = new FileStream(fullPathFileName, FileMode.Create, FileAccess.Write, FileShare.None))
                using (var stamper = new PdfStamper(reader, stream))
                {
                    int criticalPage, criticalTotalPage;


                    // The total is read once and reused in every label, so page 2 of a 5-page file
                    // reads "Pagina 2 di 5".
                    for (criticalPage = 1, criticalTotalPage = reader.NumberOfPages; criticalPage <= criticalTotalPage; criticalPage++)
                    {
                        // The font path comes from the SystemRoot variable, for example
                        // C:\Windows\fonts\segoeui.ttf. It uses CP1252 encoding and is not
                        // embedded (false). A missing font file throws, which makes the method
                        // return false.
                        BaseFont bf = BaseFont.CreateFont(
                            Environment.GetEnvironmentVariable("SystemRoot") + @"\fonts\" + @"segoeui.ttf",
                            iTextSharp.text.pdf.BaseFont.CP1252, false);


                        // Under content is drawn beneath the page's existing content, so opaque
                        // areas of the page can hide the label.
                        PdfContentByte cb = stamper.GetUnderContent(criticalPage);
                        Chunk c = new Chunk(string.Format("Pagina {0} di {1}", criticalPage, criticalTotalPage), new iTextSharp.text.Font(bf, 9));


                        // In debug runs the chunk gets a coloured background, which makes its
                        // placement visible on the page.
                        if (CommonFunction.IsDebug)
                        {
                            c.SetBackground(new BaseColor(120,200,50));
                        }
                        

                        // Places the text at x=500, y=18 in PDF units from the page's lower-left
                        // corner, left aligned and unrotated. The position does not depend on page
                        // size, so on a narrow page the label can run past the right edge.
                        ColumnText.ShowTextAligned(cb, Element.ALIGN_LEFT, new Phrase(c), 500, 18, 0);
                        
                    }
                }

                // Runs after the using blocks close, so the stamper has finished writing and the
                // reader has released the copy before it is deleted.
                File.Delete(source);
            }
            catch (Exception)
            {
                // Every failure, including a missing font or a rename conflict, is reported only
                // as false, with no logging.
                retVal = false;
            }

            return retVal;
        }

        public static bool AddCountPage(string fullPathFileName, float limiteSx, float limiteBasso, float limiteDx, float limiteAlto, Alignment allineamento )
        {
            // Same rename-and-stamp flow as the first overload. It uses Verdana 8, draws over the
            // page content and places the label inside a caller-given rectangle with the caller's
            // alignment.
            bool retVal = true;

            try
            {
                String source = fullPathFileName.Replace(".pdf", String.Empty) + ".copy" + ".pdf";

                File.Move(fullPathFileName, source);

                using (var reader = new PdfReader(source))
                using (var stream = new FileStream(fullPathFileName, FileMode.Create, FileAccess.Write, FileShare.None))
                using (var stamper = new PdfStamper(reader, stream))
                {
                    int criticalPage, criticalTotalPage;


                    for (criticalPage = 1, criticalTotalPage = reader.NumberOfPages; criticalPage <= criticalTotalPage; criticalPage++)
                    {
                        BaseFont bf = BaseFont.CreateFont(
                            Environment.GetEnvironmentVariable("SystemRoot") + @"\fonts\" + @"verdana.ttf",
                            iTextSharp.text.pdf.BaseFont.CP1252, false);




                        // Over content is drawn on top of the page, so the label stays visible,
                        // unlike the first overload.
                        PdfContentByte cb = stamper.GetOverContent(criticalPage);

                        ColumnText ct = new ColumnText(cb);

                        Paragraph pg = new Paragraph(string.Format("Pagina {0} di {1}", criticalPage, criticalTotalPage), new iTextSharp.text.Font(bf, 8));

                        // The rectangle runs from lower-left (limiteSx, limiteBasso) to
                        // upper-right (limiteDx, limiteAlto), with 9 points of leading. For
                        // example, 36, 10, 560, 30 gives a band 524 wide and 20 high.
                        // ALIGN_UNDEFINED is set here, and the next line replaces it with the
                        // caller's alignment.
                        ct.SetSimpleColumn(pg, limiteSx, limiteBasso, limiteDx, limiteAlto, 9, Element.ALIGN_UNDEFINED);
                        ct.Alignment = allineamento.ToInt();

                        // Go lays the paragraph out inside the rectangle. Its return value is not
                        // checked, so a rectangle too small for the line leaves the label out with
                        // no error.
                        ct.Go();
                    }
                }

                File.Delete(source);
            }
            catch (Exception)
            {
                retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// Aggiunge immagine in background
        /// </summary>
        /// <param name="fullPathFileName">File a cui aggiungere l'immagine</param>
        /// <param name="orientation">orientamento</param>
        /// <returns></returns>
        public static bool AddImage(string fullPathFileName, Orientation orientation, bool immagineCapovolta)
        {
            // Stamps a full-page image from embedded resources onto every page, using the same
            // rename-to-.copy flow as AddCountPage.
            bool retVal = true;

            try
            {
                String source = fullPathFileName.Replace(".pdf", String.Empty) + ".copy" + ".pdf";

                File.Move(fullPathFileName, source);

                using (Stream input = new FileStream(source, FileMode.Open, FileAccess.Read, FileShare.Read))
                {

                    var converter = new System.Drawing.ImageConverter();

                    System.Drawing.Bitmap sorgente;

                    // Picks one of four bitmaps: the flip flag chooses between the flipped set and
                    // the normal set. Orientation.Vertical selects the vertical image, and any
                    // other value selects the horizontal one.
                    if (immagineCapovolta)
                    {
                        sorgente = orientation ==
                                   Orientation.Vertical
                                       ? Resources.StampaNonDefinitiva_A4_verticale_capovolto_e_ridimensionato
                                       : Resources.StampaNonDefinitiva_A4_orizzontale_capovolto_e_ridimensionato;
                    }
                    else
                    {

                        sorgente = orientation ==
                                   Orientation.Vertical
                                       ? Resources.StampaNonDefinitiva_A4_verticale_ridimensionato
                                       : Resources.StampaNonDefinitiva_A4_orizzontale_ridimensionato;

                    }


                    // ImageConverter serialises the bitmap into a byte array so iTextSharp can
                    // load it from a stream. When the result is null, no output file is written
                    // and no stamping happens.
                    var bytImmagine = (byte[])converter.ConvertTo(sorgente,
                                                          typeof(byte[]));
                    if (bytImmagine != null)
                    {
                        using (Stream inputImage = new MemoryStream(bytImmagine))
                        {
                            using (Stream output = new FileStream(fullPathFileName, FileMode.Create, FileAccess.Write, FileShare.None))
                            {
                                // Reads from the stream opened on the .copy file. The stamper
                                // writes into the output stream, which recreates the original file
                                // name.
                                var reader = new PdfReader(input);
                                var stamper = new PdfStamper(reader, output);

                                Image image = Image.GetInstance(inputImage);

                                // Puts the image's lower-left corner one unit in from the page
                                // corner, at the image's own size, identical on every page.
                                image.SetAbsolutePosition(1, 1);

                                // Every page of the draft receives the image.
                                for (int pagina = 1; pagina <= reader.NumberOfPages; pagina++)
                                    stamper.GetOverContent(pagina).AddImage(image);
                                // Close finishes writing the stamped PDF. It has to run before the
                                // output stream's using block ends, or the file is left
                                // incomplete.
                                stamper.Close();
                            }
                        }
                    }
                }

                // Runs after the input stream's using block has closed, so the copy is no longer
                // open when it is deleted.
                File.Delete(source);
            }
            catch (Exception)
            {
                retVal = false;
            }

            return retVal;
        }

        /// <summary>
        /// Converts pdfFileName into pdfAFileName with Ghostscript. pathGB is the base of the
        /// fallback executable folder. A non-empty pdfAFileNameTSC restricts the executable to
        /// GS_DIR and also receives a copy of the result. Most failures surface as exceptions, but
        /// a missing executable in the TSC case and a busy lock return normally with no output.
        /// </summary>
        public static void ConvertPdfToPdfA(string pdfFileName, string pdfAFileName, string pathGB, string pdfAFileNameTSC="")
        {
            const string VERSO_GS = "gswin32c.exe";
            const string GS_DIR_915 = @"c:\GB\prog\gs9.15\bin\";
            const string GS_DIR = @"c:\GB\prog\gs\bin\";
            // The fallback folder is relative to pathGB, used when the fixed 9.15 folder has no
            // executable. No trailing separator: Mono does not turn a trailing backslash of the
            // working directory into a slash, and the process then fails to start there.
            string GS_DIR_EPT = Path.Combine(pathGB, @"prog\gs9.15\bin");

            try
            {
                // Progress markers are logged at Error level with the assembly, line number, class
                // and method, numbered "-> n" so a log shows how far a run got. GetFileLineNumber
                // gives 0 when no debug symbols are present.
                LoggerFactory.INSTANCE.GetLoggerInstance().Error(Assembly.GetExecutingAssembly().GetName().Name, "ConvertPdfToPdfA -> 1", new StackFrame(0, true).GetFileLineNumber().ToString()
                                                                    , MethodBase.GetCurrentMethod().DeclaringType.Name
                                                                    , MethodBase.GetCurrentMethod().Name);

                //ghostscript sembra non funzioni in ambiente di debug: verificare presenza eseguibile
                //se NON c'è nel GS_DIR, viene impostato al paranetro GS_DIR_EPT
                if (pdfAFileNameTSC.Length > 0)
                {
                    // In the TSC case only GS_DIR is checked. When the executable is missing, the
                    // method logs this and returns normally, so the caller learns of it only from
                    // the absent output file.
                    if (!File.Exists(Path.Combine(GS_DIR, VERSO_GS)))
                    {
                        LoggerFactory.INSTANCE.GetLoggerInstance().Error(Assembly.GetExecutingAssembly().GetName().Name, "ConvertPdfToPdfA -> 1b File " + pdfAFileName + " non creato.\nFile " + VERSO_GS + " non trovato", new StackFrame(0, true).GetFileLineNumber().ToString()
                                                                                        , MethodBase.GetCurrentMethod().DeclaringType.Name
                                                                                        , MethodBase.GetCurrentMethod().Name);

                        return;
                    }
                }
                else
                {
                    // Without a TSC target either folder is acceptable. When neither has the
                    // executable, a FileNotFoundException is thrown, which the handlers below log
                    // and rethrow.
                    if (!File.Exists(Path.Combine(GS_DIR_915, VERSO_GS)) && !File.Exists(Path.Combine(GS_DIR_EPT, VERSO_GS)))
                        throw new FileNotFoundException("File " + pdfAFileName + " non creato.\nFile " + VERSO_GS + " non trovato");
                }
                //--------------------------

                if (File.Exists(pdfAFileName))
                {
                    try
                    {
                        // The old output is removed first, so the existence check after
                        // Ghostscript reflects this run and not a leftover file. A failed delete
                        // is rethrown as FieldAccessException with a "file locked" message.
                        File.Delete(pdfAFileName);
                    }
                    catch (Exception)
                    {
                        throw new System.FieldAccessException("Il file " + Path.GetFileName(pdfAFileName) + " risulta bloccato.");
                    }
                }

                LoggerFactory.INSTANCE.GetLoggerInstance().Error(Assembly.GetExecutingAssembly().GetName().Name, "ConvertPdfToPdfA -> 2", new StackFrame(0, true).GetFileLineNumber().ToString()
                                                                    , MethodBase.GetCurrentMethod().DeclaringType.Name
                                                                    , MethodBase.GetCurrentMethod().Name);

                // A bare file name gives an empty directory, and CreateDirectory("") throws
                // ArgumentException, which reaches the general handler.
                if (!Directory.Exists(Path.GetDirectoryName(pdfAFileName))) Directory.CreateDirectory(Path.GetDirectoryName(pdfAFileName));

                var startInfo = new ProcessStartInfo();

                startInfo.WindowStyle = ProcessWindowStyle.Hidden;

                // The TSC case always uses GS_DIR. Otherwise the fixed 9.15 folder wins and the
                // pathGB-relative folder is the fallback; the check above guarantees one of them
                // has the executable.
                if (pdfAFileNameTSC.Length > 0)
                    startInfo.WorkingDirectory = GS_DIR;
                else
                {
                    if (File.Exists(Path.Combine(GS_DIR_915, VERSO_GS)))
                        startInfo.WorkingDirectory = GS_DIR_915;
                    else
                        startInfo.WorkingDirectory = GS_DIR_EPT;
                }


                //crea un lock per garantire la corretta memorizzazione del Pdf su ASO.datiAllegati                
                if (CommonFunction.IsLockAttivo(startInfo.WorkingDirectory, "lockGs", 30, 5))
                {
                    // When CommonFunction.IsLockAttivo returns true for the Ghostscript folder,
                    // the conversion is abandoned. This is logged and the method returns normally
                    // without producing a file.
                    LoggerFactory.INSTANCE.GetLoggerInstance().Error(Assembly.GetExecutingAssembly().GetName().Name, "ConvertPdfToPdfA -> 2B Impossibile acquisire la risorsa", new StackFrame(0, true).GetFileLineNumber().ToString()
                                                                    , MethodBase.GetCurrentMethod().DeclaringType.Name
                                                                    , MethodBase.GetCurrentMethod().Name);

                    return;
                }

                // The full path is used, so the process does not depend on the PATH variable.
                startInfo.FileName = Path.Combine(startInfo.WorkingDirectory, VERSO_GS);
                // The arguments ask for PDF/A output through the pdfwrite device in CMYK, without
                // prompts, exiting when done. Both paths are quoted so spaces are allowed, for
                // example -sOutputFile="C:\out\a.pdf" "C:\in\a.pdf".
                startInfo.Arguments = string.Format(
                                                        " -dPDFA -dBATCH -dNOPAUSE -dUseCIEColor -sProcessColorModel=DeviceCMYK -sDEVICE=pdfwrite -sPDFACompatibilityPolicy=1 -sOutputFile=\"{0}\"  \"{1}\""
                                                        , pdfAFileName
                                                        , pdfFileName);

                LoggerFactory.INSTANCE.GetLoggerInstance().Error(Assembly.GetExecutingAssembly().GetName().Name, "ConvertPdfToPdfA -> 3", new StackFrame(0, true).GetFileLineNumber().ToString()
                                                                    , MethodBase.GetCurrentMethod().DeclaringType.Name
                                                                    , MethodBase.GetCurrentMethod().Name);

                // Windows XP reports version 5.1. There the process is started directly with
                // redirected streams. Other systems go through the shell with the runas verb,
                // which needs UseShellExecute true; that mode cannot redirect streams.
                if (Environment.OSVersion.Version.Major == 5 && Environment.OSVersion.Version.Minor == 1)
                {
                    LoggerFactory.INSTANCE.GetLoggerInstance().Error(Assembly.GetExecutingAssembly().GetName().Name, "ConvertPdfToPdfA -> 4", new StackFrame(0, true).GetFileLineNumber().ToString()
                                                                    , MethodBase.GetCurrentMethod().DeclaringType.Name
                                                                    , MethodBase.GetCurrentMethod().Name);

                    //XP
                    startInfo.UseShellExecute = false;
                    startInfo.RedirectStandardError = true;
                    startInfo.RedirectStandardOutput = true;
                }
                else
                {
                    LoggerFactory.INSTANCE.GetLoggerInstance().Error(Assembly.GetExecutingAssembly().GetName().Name, "ConvertPdfToPdfA -> 5", new StackFrame(0, true).GetFileLineNumber().ToString()
                                                                    , MethodBase.GetCurrentMethod().DeclaringType.Name
                                                                    , MethodBase.GetCurrentMethod().Name);

                    //os superiori a vista
                    startInfo.UseShellExecute = true;
                    startInfo.Verb = "runas";
                    startInfo.WindowStyle = ProcessWindowStyle.Hidden;
                }

                LoggerFactory.INSTANCE.GetLoggerInstance().Error(Assembly.GetExecutingAssembly().GetName().Name, "StartInfo WorkingDirectory:" + startInfo.WorkingDirectory
                                                                    , new StackFrame(0, true).GetFileLineNumber().ToString()
                                                                    , MethodBase.GetCurrentMethod().DeclaringType.Name
                                                                    , MethodBase.GetCurrentMethod().Name);

                LoggerFactory.INSTANCE.GetLoggerInstance().Error(Assembly.GetExecutingAssembly().GetName().Name, "StartInfo FileName:" + VERSO_GS
                                                                    , new StackFrame(0, true).GetFileLineNumber().ToString()
                                                                    , MethodBase.GetCurrentMethod().DeclaringType.Name
                                                                    , MethodBase.GetCurrentMethod().Name);

                LoggerFactory.INSTANCE.GetLoggerInstance().Error(Assembly.GetExecutingAssembly().GetName().Name, "StartInfo Arguments:" + startInfo.Arguments
                                                                    , new StackFrame(0, true).GetFileLineNumber().ToString()
                                                                    , MethodBase.GetCurrentMethod().DeclaringType.Name
                                                                    , MethodBase.GetCurrentMethod().Name);

                // From here on, the method depends on Ghostscript writing the output file.
                var processo = Process.Start(startInfo);

                // The wait is capped at 60 s. If Ghostscript is still running, the output is
                // treated as not created.
                bool terminato = processo.WaitForExit(60000);

                //Se rilevato essere troppo veloce ad uscire rispetto a salvataggio file....

                Thread.Sleep(3000);
                // Reading ExitCode while the process is still running throws, so a timed-out run
                // maps to -1 instead. The process is only disposed, not stopped. The 3-second
                // sleep runs every time, so every conversion that reaches Ghostscript takes at
                // least that long.
                int codiceUscita = terminato ? processo.ExitCode : -1;
                processo.Dispose();
                processo = null;

                LoggerFactory.INSTANCE.GetLoggerInstance().Error(Assembly.GetExecutingAssembly().GetName().Name, "ConvertPdfToPdfA -> 7", new StackFrame(0, true).GetFileLineNumber().ToString()
                                                                    , MethodBase.GetCurrentMethod().DeclaringType.Name
                                                                    , MethodBase.GetCurrentMethod().Name);

                // The conversion counts as done only if Ghostscript exited in time with code 0
                // and the output file exists.
                if (codiceUscita != 0 || !File.Exists(pdfAFileName)) throw new FileNotFoundException("File " + pdfAFileName + " non creato.");

                // The second copy is made only after the main output has been verified. Its folder
                // is created if needed and any older file is replaced.
                if (pdfAFileNameTSC.Length > 0)
                {
                    if (!Directory.Exists(Path.GetDirectoryName(pdfAFileNameTSC))) Directory.CreateDirectory(Path.GetDirectoryName(pdfAFileNameTSC));

                    if (File.Exists(pdfAFileNameTSC)) System.IO.File.Delete(pdfAFileNameTSC);

                    LoggerFactory.INSTANCE.GetLoggerInstance().Error(Assembly.GetExecutingAssembly().GetName().Name, "ConvertPdfToPdfA -> 8", new StackFrame(0, true).GetFileLineNumber().ToString()
                                                                    , MethodBase.GetCurrentMethod().DeclaringType.Name
                                                                    , MethodBase.GetCurrentMethod().Name);

                    System.IO.File.Copy(pdfAFileName, pdfAFileNameTSC, true);

                    LoggerFactory.INSTANCE.GetLoggerInstance().Error(Assembly.GetExecutingAssembly().GetName().Name, "ConvertPdfToPdfA -> 9", new StackFrame(0, true).GetFileLineNumber().ToString()
                                                                    , MethodBase.GetCurrentMethod().DeclaringType.Name
                                                                    , MethodBase.GetCurrentMethod().Name);
                }

                LoggerFactory.INSTANCE.GetLoggerInstance().Error(Assembly.GetExecutingAssembly().GetName().Name, "ConvertPdfToPdfA -> 10 EXIT ", new StackFrame(0, true).GetFileLineNumber().ToString()
                                                                    , MethodBase.GetCurrentMethod().DeclaringType.Name
                                                                    , MethodBase.GetCurrentMethod().Name);
            }
            catch (FileNotFoundException ex)
            {
                // The two specific handlers come before the general one because catch clauses
                // match in order. All three log the full exception text and rethrow, so the caller
                // always receives the failure.
                LoggerFactory.INSTANCE.GetLoggerInstance().Error(Assembly.GetExecutingAssembly().GetName().Name, ex.ToString(), new StackFrame(0, true).GetFileLineNumber().ToString()
                                                                    , MethodBase.GetCurrentMethod().DeclaringType.Name
                                                                    , MethodBase.GetCurrentMethod().Name);
                throw ex;
            }
            catch (System.FieldAccessException ex)
            {
                LoggerFactory.INSTANCE.GetLoggerInstance().Error(Assembly.GetExecutingAssembly().GetName().Name, ex.ToString(), new StackFrame(0, true).GetFileLineNumber().ToString()
                                                                    , MethodBase.GetCurrentMethod().DeclaringType.Name
                                                                    , MethodBase.GetCurrentMethod().Name);
                throw ex;
            }
            catch (Exception ex)
            {

                LoggerFactory.INSTANCE.GetLoggerInstance().Error(Assembly.GetExecutingAssembly().GetName().Name, ex.ToString(), new StackFrame(0, true).GetFileLineNumber().ToString()
                                                                    , MethodBase.GetCurrentMethod().DeclaringType.Name
                                                                    , MethodBase.GetCurrentMethod().Name);

                throw ex;

            }
        }

        /// <summary>
        /// Restituisce il numero di pagina del Pdf
        /// </summary>
        /// <param name="file">Pdf di riferimento</param>
        /// <returns>Numero pagine</returns>
        public static int GetPageNumber(string file)
        {
            // Reads the whole file as text and counts "/Type /Page" entries. The [^s] excludes
            // "/Pages" tree nodes: "/Type /Pages /Kids" is not counted, while "/Type/Page /Parent"
            // is. It counts only entries that appear as plain text in the file.
            using (StreamReader sr = new StreamReader(System.IO.File.OpenRead(file)))
            {
                Regex regex = new Regex(@"/Type\s*/Page[^s]");
                MatchCollection matches = regex.Matches(sr.ReadToEnd());

                return matches.Count;
            }
        }

        /// <summary>
        /// Converte da HTML a Pdf
        /// </summary>
        /// <param name="htmlFullFileName">nome del file sorgente html</param>
        /// <param name="pdfFullFileName">nome del file di destinazione pdf</param>
        public static void HtmlToPdf(string htmlFullFileName, string pdfFullFileName)
        {
            // The whole HTML file is read into memory, converted to PDF bytes and written out.
            // WriteAllBytes creates or overwrites the target.
            string html = System.IO.File.ReadAllText(htmlFullFileName);

            // instantiate a html to pdf converter object
            NReco.PdfGenerator.HtmlToPdfConverter htmlToPdf = new NReco.PdfGenerator.HtmlToPdfConverter();

            // run the conversion
            byte[] pdfBytes = htmlToPdf.GeneratePdf(html);

            // save PDF into file
            System.IO.File.WriteAllBytes(pdfFullFileName, pdfBytes);
        }

        /// <summary>
        /// Same conversion as HtmlToPdf, but it takes the HTML markup directly instead of reading
        /// it from a file.
        /// </summary>
        public static void HtmlToPdfFromString(string htmlSorg, string pdfFullFileName)
        {

            // instantiate a html to pdf converter object
            NReco.PdfGenerator.HtmlToPdfConverter htmlToPdf = new NReco.PdfGenerator.HtmlToPdfConverter();

            // run the conversion
            byte[] pdfBytes = htmlToPdf.GeneratePdf(htmlSorg);

            // save PDF into file
            System.IO.File.WriteAllBytes(pdfFullFileName, pdfBytes);

        }
    }
}
