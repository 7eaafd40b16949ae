/*
 * Combines all the PDFs in one folder into a single file, in file-name order. MergerPdf.MergeFiles
 * does this by importing pages with PdfSharp, and GhostscriptMerger.Merge does it by running a
 * Ghostscript executable. MoveFileToDefaultMergingDirectory prepares input for MergeFiles: it
 * copies single files into a MergeTemp folder under a zero-padded order prefix, so that the name
 * sort in GetFiles gives back the caller's order. Both merge methods can delete the source folder
 * when they finish. MergeFiles keeps a static count of save attempts, which it resets to zero
 * after success and before it rethrows.
 */
using System.IO;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;
using System.Diagnostics;
using GalmeTor.Evo.Common.Utils.Function;
using System.Linq;
using System.Text;

namespace GalmeTor.Evo.Common.Utils.Merger
{
    /// <summary>
    /// Merges through an external Ghostscript process instead of PdfSharp, so the page content is
    /// rewritten by the pdfwrite device rather than copied.
    /// </summary>
    internal class GhostscriptMerger
    {
        /// <summary>
        /// Per funzionare Bisogna avere installato ghostscript http://www.ghostscript.com/download/gsdnld.html
        /// </summary>
        public static void Merge(string mergingDirectory, string savingDirectory, string savingNameFile,
            bool addBlankPage, bool deleteMergingFolder, string gsPath = "")
        {
            // With no explicit executable, a fixed install location is assumed.
            if (string.IsNullOrEmpty(gsPath))
            {
                gsPath = @"c:\GB\prog\gs9.15\bin\gswin32c.exe";
            }

            // The directory and name are joined without a separator, so savingDirectory must end
            // with one: "out\" + "all.pdf" gives "out\all.pdf", while "out" would give
            // "outall.pdf".
            var outputPdfPath = savingDirectory + savingNameFile;
            // -dNOPAUSE and -dBATCH make Ghostscript process every input without prompting and
            // then exit, which WaitForExit below relies on.
            string arguments = string.Format(" -dNOPAUSE -sDEVICE=pdfwrite \"-sOUTPUTFILE={0}\" -dBATCH ", outputPdfPath);

            var stb = new StringBuilder("");
            // All paths share one folder, so sorting full paths orders the files by name; each is
            // quoted so that paths with spaces stay one argument.
            var allLinesInFolder = Directory.GetFiles(mergingDirectory, "*.PDF").OrderBy(f => f).ToArray();
            foreach (var line in allLinesInFolder)
            {
                stb.Append(string.Format(@"""{0}"" ", line));
            }

            // The list file is written next to the output, so the output folder must exist before
            // the StreamWriter opens it.
            if (!Directory.Exists(Path.GetDirectoryName(outputPdfPath)))
            {
                Directory.CreateDirectory(Path.GetDirectoryName(outputPdfPath));
            }

            var wr = new StreamWriter(Path.GetDirectoryName(outputPdfPath) + @"\fileList.txt");
            wr.WriteLine(stb.ToString());
            wr.Flush();
            wr.Close();

            // Ghostscript reads the quoted input names from the list file passed with "@", which
            // keeps the command line short no matter how many files there are.
            var info = new ProcessStartInfo()
            {
                FileName = gsPath,
                WindowStyle = ProcessWindowStyle.Hidden,
                Arguments = arguments + "\"@" + Path.GetDirectoryName(outputPdfPath) + @"\fileList.txt" + "\"",
                RedirectStandardOutput = true,
                RedirectStandardError = true,
                UseShellExecute = false,
                CreateNoWindow = true
            };

            using (Process proc = Process.Start(info))
            {
                // Waiting for exit ensures Ghostscript has finished reading the list file and the
                // inputs before the list is deleted and the merging folder is removed.
                if (proc != null) proc.WaitForExit();
            }
            File.Delete(Path.GetDirectoryName(outputPdfPath) + @"\fileList.txt");

            if (deleteMergingFolder) CommonFunction.EliminaCartella(mergingDirectory);
        }
    }

    public static class MergerPdf
    {
        /// <summary>
        /// Counts save attempts across the recursive retries in MergeFiles; it is set back to 0
        /// after a successful save and before the final rethrow.
        /// </summary>
        private static int _recursiveSaveCount = 0;

        /// <summary>
        /// Unisce tutti i file pdf contenuti nell'apposita cartella in ordine di nome
        /// </summary>
        /// <param name="mergingDirectory">Cartella dei file pdf da unire</param>
        /// <param name="savingDirectory">Percorso del file pdf prodotto</param>
        public static void MergeFiles(string mergingDirectory, string savingDirectory, string savingNameFile,
            bool addBlankPage, bool deleteMergingFolder)
        {
            // Creating the folder first means a missing folder is treated as empty and GetFiles
            // does not throw; with no files, no output is saved.
            Directory.CreateDirectory(mergingDirectory);
            var fileArray = GetFiles(mergingDirectory);
            PdfDocument finalOutputDocument = new PdfDocument();
            int countFile = 0;
            foreach (var filePdf in fileArray)
            {
                countFile++;
                PdfDocument inputDocument = PdfReader.Open(filePdf, PdfDocumentOpenMode.Import);

                int pageCount = inputDocument.PageCount;
                for (int idx = 0; idx < pageCount; idx++)
                {
                    PdfPage page = inputDocument.Pages[idx];
                    finalOutputDocument.AddPage(page);
                }

                // Pads an odd-length file with one blank page so the next file starts on an odd
                // page: if A has 3 pages and B has 2, A fills pages 1-3, page 4 is blank and B
                // starts at page 5. The last file is never padded.
                if (addBlankPage && CommonFunction.IsOdd(pageCount) && countFile != fileArray.Length)
                {
                    finalOutputDocument.AddPage();
                }
            }
            Directory.CreateDirectory(savingDirectory);
            // An empty result writes nothing and leaves any existing output file in place.
            if (finalOutputDocument.PageCount > 0)
            {
                string fileToSave = Path.Combine(savingDirectory, savingNameFile);
                try
                {
                    _recursiveSaveCount++;
                    // File.Delete does not throw when the file is absent, so a first save to a new
                    // path goes straight to Save.
                    File.Delete(fileToSave);
                    finalOutputDocument.Save(fileToSave);
                }
                catch (IOException)
                {
                    // Each call has already incremented the counter, so calls 1 to 5 retry and
                    // call 6 gives up, which makes six save attempts at most.
                    if (_recursiveSaveCount <= 5)
                    {
                        // A retry rebuilds the whole document from the merging folder, so files
                        // added to it in the meantime are included.
                        MergeFiles(mergingDirectory, savingDirectory, savingNameFile, addBlankPage, deleteMergingFolder);
                    }
                    else
                    {
                        // Renames the output before deleting it, then rethrows the original
                        // IOException to the caller.
                        var fileToDelete = fileToSave + ".del";
                        File.Move(fileToSave, fileToDelete);
                        File.Delete(fileToDelete);
                        _recursiveSaveCount = 0;
                        throw;
                    }
                }
            }
            _recursiveSaveCount = 0;

            if (deleteMergingFolder) CommonFunction.EliminaCartella(mergingDirectory);
        }

        /// <summary>
        /// Viene copiato il file in una cartella temporanea, con un nome che ne permette l'ordinamento
        /// Restituisce false se il file non è un pdf
        /// </summary>
        public static bool MoveFileToDefaultMergingDirectory(string pathGb, string pathFile, int fileNameOrder)
        {
            // The check is ordinal and case-sensitive: "scan.PDF" is rejected and the method
            // returns false.
            if (Path.GetExtension(pathFile) != ".pdf")
                return false;
            var fileName = Path.GetFileName(pathFile);
            if (fileName == null)
                return false;
            var mergingDirectory = Path.Combine(pathGb, "MergeTemp");
            if (!Directory.Exists(mergingDirectory))
            {
                Directory.CreateDirectory(mergingDirectory);
            }

            // The zero-padded order number prefixes the name, e.g. "0000000003_report.pdf". File.Copy throws if that
            // name already exists.
            var pathDestination = Path.Combine(mergingDirectory, string.Concat(fileNameOrder.ToString("D10"), "_", fileName));
            File.Copy(pathFile, pathDestination);
            return true;
        }

        private static string[] GetFiles(string directoryFrom)
        {
            return Directory.GetFiles(directoryFrom, "*.pdf").OrderBy(f => f).ToArray();
        }
    }
}
