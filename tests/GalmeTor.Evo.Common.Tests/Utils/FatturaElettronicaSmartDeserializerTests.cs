/*
 * Tests FatturaElettronicaSmartDeserializer on Italian electronic invoice XML files copied to
 * Data/FatturaElettronica beside the test assembly. It reads the ordinary schema and falls back to
 * the simplified one, exposing parties, tax codes, document type, amounts and attachments. The
 * number argument picks which invoice body of a batch supplies the amounts. Input matching neither
 * schema leaves both typed documents null, with strings empty or null and amounts at zero.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using GalmeTor.Evo.Common.Utils.FatturaElettronica.FatturaElettronicaTypes;
using Xunit;

namespace GalmeTor.Evo.Common.Tests.Utils
{
    public class FatturaElettronicaSmartDeserializerTests
    {
        private static byte[] Dati(string nomeFile)
        {
            // Resolves the path from the application base directory, so the data files must be
            // copied to the build output.
            return File.ReadAllBytes(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "FatturaElettronica", nomeFile));
        }

        [Fact]
        public void FatturaOrdinaria_ReadsPartiesAmountsAndAttachments()
        {
            // The arguments are the raw bytes, the number of the wanted body and the file name.
            var fattura = new FatturaElettronicaSmartDeserializer(Dati("IT01234567890_FPR01.xml"), "FT/12", "IT01234567890_FPR01.xml");

            Assert.False(fattura.IsSemplificata);
            Assert.Equal("Alfa Forniture S.r.l.", fattura.CedenteLocale);
            Assert.Equal("Mario Rossi", fattura.CessionarioLocale);
            Assert.Equal("01234567890", fattura.CodiceFiscaleCedenteLocale);
            Assert.Equal("RSSMRA80A01H501U", fattura.CodiceFiscaleCommittenteLocale);
            Assert.Equal("01234567890", fattura.PartitaIvaCedenteLocale);
            Assert.Equal("09876543210", fattura.PartitaIvaCommittenteLocale);
            Assert.Equal("TD01", fattura.TipoDocumentoLocale);
            Assert.False(fattura.IsNotaDiCredito);
            Assert.Equal("FT/12", fattura.NumeroDocumentoLocale);
            // Taxable 200 plus tax 32 gives the 232 total; the net to pay, 216, is 16 less, so it
            // is not just taxable plus tax here.
            Assert.Equal(200.00m, fattura.Imponibile);
            Assert.Equal(32.00m, fattura.Imposta);
            Assert.Equal(216.00m, fattura.NettoPagare);
            Assert.Equal(232.00m, fattura.TotaleDocumentoLocale);

            // The attachment carries the requested number, and its bytes hold the plain text.
            var allegato = Assert.Single(fattura.AllegatiDocumento);
            Assert.Equal("Dettaglioore.txt", allegato.Descrizione);
            Assert.Equal("TXT", allegato.MetaDati);
            Assert.Equal("FT/12", allegato.NumeroDocumento);
            Assert.Equal("Ore lavorate: 4", Encoding.ASCII.GetString(allegato.File));
        }

        [Fact]
        public void FatturaOrdinaria_WithoutNumber_ReadsTheOnlyBodyNumberButNoAmounts()
        {
            // With no number the only body's number and the parties are still read, but every
            // amount stays zero.
            var fattura = new FatturaElettronicaSmartDeserializer(Dati("IT01234567890_FPR01.xml"), "IT01234567890_FPR01.xml");

            Assert.Equal("FT/12", fattura.NumeroDocumentoLocale);
            Assert.Equal("Alfa Forniture S.r.l.", fattura.CedenteLocale);
            Assert.Equal(0m, fattura.Imponibile);
            Assert.Equal(0m, fattura.TotaleDocumentoLocale);
        }

        [Fact]
        public void NotaDiCredito_InABatch_TakesTheChosenBodyWithNegativeAmounts()
        {
            // The number is passed in lower case with a trailing space, and the test expects it to
            // select the credit note body.
            var fattura = new FatturaElettronicaSmartDeserializer(Dati("IT01234567890_NC001.xml"), "nc/1 ", "IT01234567890_NC001.xml");

            Assert.Equal("TD04", fattura.TipoDocumentoLocale);
            Assert.True(fattura.IsNotaDiCredito);
            Assert.Equal("Beta S.p.A.", fattura.CessionarioLocale);
            // As a TD04 credit note, every amount is negative: -50 + -11 = -61.
            Assert.Equal(-50.00m, fattura.Imponibile);
            Assert.Equal(-11.00m, fattura.Imposta);
            Assert.Equal(-61.00m, fattura.NettoPagare);
            // The body carries no ImportoTotaleDocumento: the total is taxable plus tax.
            Assert.Equal(-61.00m, fattura.TotaleDocumentoLocale);

            // Attachments come from every body of the file, each with its own number.
            var allegato = Assert.Single(fattura.AllegatiDocumento);
            Assert.Equal("FT/13", allegato.NumeroDocumento);
            Assert.Equal("PDF", allegato.MetaDati);
        }

        [Fact]
        public void FatturaSemplificata_FallsBackToTheSimplifiedSchema()
        {
            var fattura = new FatturaElettronicaSmartDeserializer(Dati("IT01234567890_FSM01.xml"), "S/7", "IT01234567890_FSM01.xml");

            // Once the simplified schema is used, the ordinary typed document stays null.
            Assert.True(fattura.IsSemplificata);
            Assert.Null(fattura.FatturaElettronicaType);
            Assert.Equal("Luigi Bianchi", fattura.CedenteLocale);
            Assert.Equal("Gamma Bar S.n.c.", fattura.CessionarioLocale);
            Assert.Equal("BNCLGU75B02F205X", fattura.CodiceFiscaleCedenteLocale);
            Assert.Equal("09876543210", fattura.CodiceFiscaleCommittenteLocale);
            Assert.Equal("01234567890", fattura.PartitaIvaCedenteLocale);
            Assert.Equal("09876543210", fattura.PartitaIvaCommittenteLocale);
            Assert.Equal("TD07", fattura.TipoDocumentoLocale);
            Assert.Equal("S/7", fattura.NumeroDocumentoLocale);
            // Line amounts include tax; the line without DatiIVA adds no tax.
            Assert.Equal(23.00m, fattura.Imposta);
            // The lines total 138 including tax, and removing the 23 of tax leaves 115 taxable.
            Assert.Equal(115.00m, fattura.Imponibile);
            Assert.Equal(138.00m, fattura.NettoPagare);
            // The total is the sum of the tax-inclusive lines, tax counted once.
            Assert.Equal(138.00m, fattura.TotaleDocumentoLocale);
            Assert.Equal(fattura.Imponibile + fattura.Imposta, fattura.TotaleDocumentoLocale);

            var allegato = Assert.Single(fattura.AllegatiDocumento);
            Assert.Equal("Scontrino.txt", allegato.Descrizione);
            Assert.Equal("S/7", allegato.NumeroDocumento);
            Assert.Equal("Scontrino 42", Encoding.ASCII.GetString(allegato.File));
        }

        [Fact]
        public void Utf16Input_IsRead()
        {
            // The declaration is switched to UTF-16 and the text is re-encoded as little-endian
            // UTF-16 with its byte order mark, which is what Encoding.Unicode produces.
            string testo = Encoding.UTF8.GetString(Dati("IT01234567890_FPR01.xml")).Replace("encoding=\"UTF-8\"", "encoding=\"UTF-16\"");
            byte[] utf16 = Encoding.Unicode.GetPreamble().Concat(Encoding.Unicode.GetBytes(testo)).ToArray();

            var fattura = new FatturaElettronicaSmartDeserializer(utf16, "FT/12", "IT01234567890_FPR01.xml");

            // The results match those of the UTF-8 file.
            Assert.False(fattura.IsSemplificata);
            Assert.Equal("Alfa Forniture S.r.l.", fattura.CedenteLocale);
            Assert.Equal(232.00m, fattura.TotaleDocumentoLocale);
        }

        [Fact]
        public void TextThatIsNoInvoice_LeavesBothDocumentsEmpty()
        {
            // The root element belongs to neither invoice schema.
            var fattura = new FatturaElettronicaSmartDeserializer(Encoding.UTF8.GetBytes("<ricevuta><Numero>1</Numero></ricevuta>"), "1", "ricevuta.xml");

            Assert.Null(fattura.FatturaElettronicaType);
            Assert.Null(fattura.FatturaElettronicaSemplificataType);
            Assert.False(fattura.IsSemplificata);
            // CedenteLocale defaults to an empty string while PartitaIvaCedenteLocale is null, so
            // callers have to handle both kinds of empty value.
            Assert.Equal(string.Empty, fattura.CedenteLocale);
            Assert.Null(fattura.PartitaIvaCedenteLocale);
            Assert.Equal(0m, fattura.TotaleDocumentoLocale);
            Assert.Empty(fattura.AllegatiDocumento);
        }
    }
}
