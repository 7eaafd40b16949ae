# region Imports
using System;
using System.IO;
using iTextSharp.text.pdf.parser;
using iTextSharp.text.pdf;
using System.Text;
using GalmeTor.Evo.Common.Utils.Function;
#endregion

namespace GalmeTor.Evo.Common.Utils.Pdf {
    /// <summary>
    /// Gruppo di classi atto a generare un file PDF "falso" alterato con l'aggiunta di una riga obliqua sgarbata che va a coprire dove prima
    /// c'era lo spazio per le firme, i numeri di pagina ed eventualmente il set di studi
    /// (vedi domanda di agibilità per capire cosa si intenda).
    /// </summary>
    public class AggiungiLineaObliqua {
        #region Private
        private AggiungiLineaObliquaRequest _request;
        private AggiungiLineaObliquaResponse _response;
        /// <summary>
        /// Minimum gap, in PDF points, between the lowest text and the page top value before a line
        /// is drawn.
        /// </summary>
        private float _VALORE_MINIMO_SPAZIO_BIANCO = 100;
        //Valori di scostamento da porre invece su documento in orientamento orizzontale!!!
        private float _VALORE_MAX_ALTEZZA_PAGINA = 850F;
        /// <summary>
        /// Portrait defaults; the constructor swaps to 610 x 900 for landscape.
        /// </summary>
        private float _VALORE_MAX_LARGHEZZA_PAGINA = 570F;
        #endregion

        #region Constructor
        /// <summary>
        /// Costruttore della classe che gestisce la generazione di un PDF contraffatto con aggiunta di una riga obliqua sul file FDF da elaborare.
        /// </summary>
        /// <param name="pRequest">Oggetto da cui estrarre il nome del file in input per l'azione di aggiunta della linea 
        /// che è previsto debba essere null se non vengono fatti processi preventivi.</param>
        public AggiungiLineaObliqua(AggiungiLineaObliquaRequest pRequest)
        {
            _request = pRequest;
            _response = new AggiungiLineaObliquaResponse();
            // The request must not be null.
            if (_request.IsPaginaOrientamentoOrizzontale){
                _VALORE_MAX_ALTEZZA_PAGINA = 610F;
                _VALORE_MAX_LARGHEZZA_PAGINA = 900F;
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Disegna una linea obliqua sparata sul documento acquisito, di tipo PDF, PDFA o FDF.
        /// </summary>
        /// <returns>Oggetto di tipo response</returns>
        public AggiungiLineaObliquaResponse DisegnaLinea() {
            // GetTempFileName already returns a full path, so Combine gives it back unchanged. The
            // empty file it creates is overwritten by FileMode.Create.
            String path = Path.Combine(Path.GetTempPath(), Path.GetTempFileName());
            // Starts above any baseline so the first text found replaces it. PDF y grows upward,
            // so the minimum is the text nearest the bottom. With no text it stays 1000 and no
            // line is drawn.
            float highestBaseLine = 1000;
            try {
                using (PdfReader reader = new PdfReader(NomeFilePdf)) {
                    using (FileStream output = new FileStream(path, FileMode.Create, FileAccess.Write))
                    using (PdfStamper stamper = new PdfStamper(reader, output)) {
                        for (int pag = 1; pag <= reader.NumberOfPages; pag++)
                        {
                            // Only the last page is examined and stamped. Earlier pages are copied
                            // unchanged.
                            if (pag == reader.NumberOfPages)
                            {
                                TextAsParagraphsExtractionStrategy textStrategy = new TextAsParagraphsExtractionStrategy();
                                PdfTextExtractor.GetTextFromPage(reader, pag, textStrategy);
                                // Reads baselines by the index of strings, so both lists must be
                                // the same length.
                                for (int i = 0; i < textStrategy.strings.Count; i++)
                                {                                    
                                    if (textStrategy.baselines[i] < highestBaseLine) highestBaseLine = textStrategy.baselines[i];
                                }

                                // Portrait example: lowest baseline 600 gives 850 - 600 = 250 >
                                // 100, so the line runs from (30, 250) to (570, 810).
                                if (_VALORE_MAX_ALTEZZA_PAGINA - highestBaseLine > _VALORE_MINIMO_SPAZIO_BIANCO)
                                {
                                    // Disegna linea obliqua über sgarbata
                                    PdfContentByte over = stamper.GetOverContent(pag);
                                    over.MoveTo(30, _VALORE_MAX_ALTEZZA_PAGINA - highestBaseLine);
                                    over.LineTo(_VALORE_MAX_LARGHEZZA_PAGINA, _VALORE_MAX_ALTEZZA_PAGINA - 40);
                                    over.Stroke();
                                }
                            }
                        }
                    }
                }
                // Wait for PDF Stream to close
                System.Threading.Thread.Sleep(new System.Random().Next(500, 1000));
                // The original is replaced by the stamped copy. If it cannot be deleted, a copy
                // named like nameyyyyMMddHHmmss.pdf is kept before overwriting.
                if (File.Exists(NomeFilePdf))
                {
                    try
                    {
                        File.Delete(NomeFilePdf);
                    }
                    catch (System.Exception)
                    {
                        File.Copy(NomeFilePdf, NomeFilePdf.Replace(".pdf",string.Format("{0}.pdf", System.DateTime.Now.ToString("yyyyMMddHHmmss"))));
                    }
                }
                File.Copy(path, NomeFilePdf, true);
            }
            catch (System.Exception ex)
            {
                // Errors are not thrown. The caller must check Segnalazioni, and the original file
                // may be left untouched.
                _response.Segnalazioni.AppendLine(ex.ToString());
            }
            finally
            {
                // The temp file is removed whether or not stamping succeeded.
                if (File.Exists(path))
                {
                    File.Delete(path);
                    System.Threading.Thread.Sleep(new System.Random().Next(500, 1000));
                }
            }
            return _response;
        }

        #endregion

        #region Properties
        private String NomeFilePdf {
            get {
                // The same file is both input and output, so it is overwritten in place.
                return _request.NomeFileFdf;
            }
        }
        #endregion
    }

    /// <summary>
    /// Parametro indispensabile per l'esecuzione dell'operazione di aggiunta linea obliqua sul documento PDF in ingresso.
    /// </summary>
    public class AggiungiLineaObliquaRequest
    {
        /// <summary>
        /// Nome del file a cui aggiungere la linea obliqua
        /// </summary>
        public String NomeFileFdf { get; set; }

        /// <summary>
        /// False di default, se invece il documento è orientato in orizzontale allora settare questo a True
        /// </summary>
        public bool IsPaginaOrientamentoOrizzontale { get; set; }

        /// <summary>
        /// Costruttore di un oggetto per i parametri di aggiunta della linea.
        /// </summary>
        public AggiungiLineaObliquaRequest(string nomeFileFdf, bool isPaginaOrientamentoOrizzontale) {
            NomeFileFdf = nomeFileFdf;
            IsPaginaOrientamentoOrizzontale = isPaginaOrientamentoOrizzontale;
        }
    }

    /// <summary>
    /// Classe di risposta per l'aggiunta della linea obliqua.
    /// </summary>
    public class AggiungiLineaObliquaResponse
    {
        /// <summary>
        /// Inizializza un nuovo oggetto di risposta per la generazione di una linea obliqua su documento in ingresso.
        /// </summary>
        public AggiungiLineaObliquaResponse() {
            Segnalazioni = new StringBuilder();
        }

        public StringBuilder Segnalazioni { get; set; }
    }
}
