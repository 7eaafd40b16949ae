/*
 * Runs a sample pass over the library. It checks for exactly seven arguments, stores path, company
 * and year, creates the path folder and opens the log. It then merges two PDFs, numbers the merged
 * file's pages, splits an IBAN and reads an electronic invoice. Results go to the console; the
 * exit code is 0 when every job succeeds, 1 otherwise, and 2 on bad usage.
 */
using System;
using System.Collections.Generic;
using System.IO;
using GalmeTor.Evo.Common.Configuration.Param;
using GalmeTor.Evo.Common.Model.Dto.CoordinateBancarie;
using GalmeTor.Evo.Common.Pdf.Business;
using GalmeTor.Evo.Common.Utils.FatturaElettronica.FatturaElettronicaTypes;
using GalmeTor.Evo.Common.Utils.Function;
using GalmeTor.Evo.Common.Utils.Logger;

namespace GalmeTor.Evo.Common.Example
{
    /// <summary>
    /// Does what the host program does: fills the parameter store, initialises the logger, then
    /// calls a few jobs on the files named on the command line.
    /// </summary>
    internal static class Program
    {
        private static int Main(string[] args)
        {
            // Any other count gives the usage line and 2, kept apart from the 1 of a failed job.
            if (args.Length != 7)
            {
                Console.Error.WriteLine("uso: example <pathGb> <codDitta> <anno> <primo.pdf> <secondo.pdf> <iban> <fattura.xml>");
                return 2;
            }

            // Passing false means the encoding emits no byte order mark.
            Console.OutputEncoding = new System.Text.UTF8Encoding(false);
            GbParamDictionary.INSTANCE.Set("PathGb", args[0]);
            GbParamDictionary.INSTANCE.Set("CodDitta", args[1]);
            GbParamDictionary.INSTANCE.Set("Anno", args[2]);
            // Created before the log and the PDF jobs write into it; CreateDirectory does nothing
            // when the folder already exists.
            Directory.CreateDirectory(GbParam.PathGb);
            LoggerFactory.INSTANCE.InizializzaLogGb(GbParam.PathGb, Environment.UserName, "Example", GbParam.CodDitta, 0, GbParam.Anno);
            LoggerFactory.INSTANCE.LogService.Info("Esempio avviato");

            try
            {
                string unito = Path.Combine(GbParam.PathGb, "Unito.pdf");
                string numerato = Path.Combine(GbParam.PathGb, "Numerato.pdf");
                Console.WriteLine("Pagine: {0} + {1}", PdfFunctions.GetPageNumber(args[3]), PdfFunctions.GetPageNumber(args[4]));
                bool merge = PdfFunction.Instance.Merge(new List<string> { args[3], args[4] }, GbParam.PathGb, "Unito.pdf");
                // The && skips numbering when the merge failed, leaving numeri false, so the next
                // line prints 0 pages instead of counting Numerato.pdf.
                bool numeri = merge && PdfFunction.Instance.PageNumber(unito, GbParam.PathGb, "Numerato.pdf");
                Console.WriteLine("Unione: {0}, numeri di pagina: {1}, pagine in {2}: {3}", merge, numeri, numerato, numeri ? PdfFunctions.GetPageNumber(numerato) : 0);

                ABI_CAB_CIN coordinate = ABI_CAB_CIN.CalcolAbiCabCin(args[5]);
                Console.WriteLine("IBAN: {0} (ABI {1}, CAB {2}, CC {3})", coordinate.ControlliSuIban.MessaggioIban, coordinate.ABI, coordinate.CAB, coordinate.CC);

                // The amounts are read for a named document: the first read gives the number of a one-document file.
                byte[] xml = File.ReadAllBytes(args[6]);
                string numero = new FatturaElettronicaSmartDeserializer(xml, Path.GetFileName(args[6])).NumeroDocumentoLocale;
                var fattura = new FatturaElettronicaSmartDeserializer(xml, numero, Path.GetFileName(args[6]));
                Console.WriteLine("Fattura {0} {1} di {2} ({3}) a {4}: imponibile {5}, imposta {6}, totale {7}",
                    fattura.TipoDocumentoLocale, fattura.NumeroDocumentoLocale, fattura.CedenteLocale, fattura.PartitaIvaCedenteLocale,
                    fattura.CessionarioLocale, fattura.Imponibile, fattura.Imposta, fattura.TotaleDocumentoLocale);

                // Exit 0 needs all four checks; for example a merged and numbered PDF with a wrong
                // IBAN still gives 1.
                return merge && numeri && coordinate.ControlliSuIban.CodiceIbanCorretto && !string.IsNullOrEmpty(fattura.TipoDocumentoLocale) ? 0 : 1;
            }
            catch (Exception exception)
            {
                // Only failures inside the try end here; the setup above runs outside it, so its
                // exceptions leave Main unhandled.
                Console.Error.WriteLine(exception.Message);
                LoggerFactory.INSTANCE.LogService.Error(exception.Message);
                return 1;
            }
        }
    }
}
