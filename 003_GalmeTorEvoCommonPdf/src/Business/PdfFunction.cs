/*
 * Wraps three PDF operations of the LovePdf client library behind one lazily created shared
 * instance: merging, page numbering and text watermarking. That instance holds a single API client
 * built from the keys in Costanti. Each method creates a task, adds its input files, processes the
 * task with the requested output name, then downloads the result to the destination. Any exception
 * is turned into a false return, so callers learn only whether the whole sequence succeeded.
 */
using System;
using System.Collections.Generic;
using GalmeTor.Evo.Common.Pdf.Utils;
using LovePdf.Core;
using LovePdf.Model.Task;
using LovePdf.Model.TaskParams;


namespace GalmeTor.Evo.Common.Pdf.Business
{
    /// <include file='Documentation.xml' path='documentation/PdfFunction/PdfFunction'/>
    public class PdfFunction
    {
        private readonly LovePdfApi _api;

        private static PdfFunction _instance;


        /// <summary>
        /// The instance, and so the API client, is built on the first read of this property and
        /// reused afterwards.
        /// </summary>
        public static PdfFunction Instance => _instance ?? (_instance = new PdfFunction());

        private PdfFunction()
        {
            _api = new LovePdfApi(Costanti.PublicKey, Costanti.PrivateKey);
        }

        private void AzzeraInstance()
        {
            _instance = null;
        }




        /// <include file='Documentation.xml' path='documentation/Merge/*'/>
        public bool Merge(List<string> files, string destination, string fileName)
        {
            try
            {
                var merge = _api.CreateTask<MergeTask>();
                
                foreach (var file in files)
                {
                    // Files are added in list order.
                    merge.AddFile(file);
                }
                // Processing must run before DownloadFile, which fetches the processed output.
                merge.Process(new MergeParams { OutputFileName = fileName });
                merge.DownloadFile(destination);

                return true;
            }
            catch (Exception)
            {
                // False covers a failure at any step, from task creation through download.
                return false;
            }
        }

        /// <include file='Documentation.xml' path='documentation/PageNumber/*'/>
        public bool PageNumber(string file, string destination, string fileName)
        {
            try
            {
                var pageNumber = _api.CreateTask<PageNumbersTask>();
                pageNumber.AddFile(file);
                // Font size 9 and Helvetica are fixed here, so only the output name varies between
                // calls.
                pageNumber.Process(new PageNumbersParams { FontSize = 9 , FontFamily = LovePdf.Model.Enums.FontFamilies.Helvetica , OutputFileName = fileName });
                pageNumber.DownloadFile(destination);

                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <include file='Documentation.xml' path='documentation/Watermark/*'/>
        public bool Watermark(string file,string destination ,string fileName, string watermark)
        {
            try
            {
                var watermarkTask = _api.CreateTask<WaterMarkTask>();
                watermarkTask.AddFile(file);
                // The watermark string is applied as a text-mode watermark, and other watermark
                // options keep their defaults.
                var watermask = new WaterMarkParams(new WatermarkModeText(watermark))
                {
                    OutputFileName = fileName
                };
                watermarkTask.Process(watermask);
                watermarkTask.DownloadFile(destination);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
