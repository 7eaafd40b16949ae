/*
 * Converts an existing PDF in place to PDF/A-1b by calling PDFCreator through late-bound COM. The
 * constructor creates the COM object from its ProgID. Convert then starts PDFCreator once per
 * instance, checks its major version, checks the file is readable, renames the file to a temporary
 * name beside it, and asks PDFCreator to write the converted output back to the original path. On
 * success the temporary file is deleted; otherwise it is moved back whenever nothing was written
 * at the original path.
 */
using System;
using System.IO;

namespace GalmeTor.Evo.Common.Utils.Pdf
{
    public class PdfConverter
    {
        private dynamic _pdfCreator;

        private const string CLSID_PdfCreator = "PDFCreator.clsPDFCreator";
        private const string StartupParameters = "/NoProcessingAtStartup";

        private bool _hasBeenStarted = false;

        public PdfConverter()
        {
            // GetTypeFromProgID returns null when the ProgID is not registered, and CreateInstance
            // then throws, so construction fails if PDFCreator is not installed.
            Type pdfCreatorType = Type.GetTypeFromProgID(CLSID_PdfCreator);
            _pdfCreator = Activator.CreateInstance(pdfCreatorType);
        }

        public bool Convert(string file)
        {
            if (!Start())
                throw new InvalidOperationException("Errore in fase di avvio PDFCreator");

            if (!CheckVersion())
                throw new InvalidOperationException("Per creare il documento in PDF/A è necessario installare PDFCreator versione 1.2.0. o superiore.");

            if (!CheckFile(file))
                throw new InvalidOperationException(string.Format("File {0} inesistente o inaccessibile", file));

            // After this call the original path is empty, and the source lives only under the
            // temporary name until DoConvert writes the new file there.
            FileInfo tempFileInfo = CreateTemporaryFile(new FileInfo(file));

            // FileInfo caches its Exists state, and res was last checked before the move, so
            // Refresh is needed for the check below to see the renamed file.
            tempFileInfo.Refresh();

            if (!tempFileInfo.Exists)
                throw new InvalidOperationException(string.Format("Errore in fase di creazione del file temporaneo {0} inesistente o inaccessibile", tempFileInfo.FullName));

            // If conversion fails, the source is moved back to its original name.
            bool res;
            try
            {
                res = DoConvert(tempFileInfo, new FileInfo(file));
            }
            catch
            {
                if (!File.Exists(file))
                    tempFileInfo.MoveTo(file);
                throw;
            }

            if (res)
                tempFileInfo.Delete();
            else if (!File.Exists(file))
                tempFileInfo.MoveTo(file);

            return res;
        }

        private FileInfo CreateTemporaryFile(FileInfo f)
        {
            // For "C:\docs\report.pdf" the temporary name is "C:\docs\report_PDFAToConv.PDF".
            FileInfo res = new FileInfo(string.Format("{0}\\{1}_PDFAToConv.PDF", f.DirectoryName, Path.GetFileNameWithoutExtension(f.Name)));

            // Any leftover temporary file from an earlier run is removed first, since MoveTo fails
            // when the destination already exists.
            if (res.Exists)
                res.Delete();

            f.MoveTo(res.FullName);

            return res;
        }

        private bool CheckFile(string fileName)
        {
            FileInfo fi = new FileInfo(fileName);

            if (!fi.Exists)
                return false;

            try
            {
                // Opening and closing a read stream shows the file is both present and not locked;
                // any exception is reported as false.
                using (fi.OpenRead()) { }

                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        private bool DoConvert(FileInfo pdf, FileInfo originalFile)
        {
            // The source is the temporary file and the destination is the original path, so the
            // result replaces the user's file under its old name.
            _pdfCreator.cConvertFile(pdf.FullName, originalFile.FullName, "PDF/A-1b");

            // Success means the COM call did not throw and the output file exists.
            originalFile.Refresh();
            return originalFile.Exists;
        }

        private bool Start()
        {
            if (_hasBeenStarted)
                return true;

            // The assignment caches the result, so a successful start is not repeated on later
            // Convert calls, while a failed start is tried again.
            return _hasBeenStarted = _pdfCreator.cStart(StartupParameters, true);
        }

        private bool CheckVersion()
        {
            // cProgramRelease method of PDFCreator is used
            // for displaying version information.
            string strPdfCreatorVersion = _pdfCreator.cProgramRelease(false);
            // Only the first character of the release string is read: "1.2.0" gives 1 and passes,
            // "0.9" gives 0 and fails.
            return int.Parse(strPdfCreatorVersion.Substring(0, 1)) >= 1;
        }
    }
}
