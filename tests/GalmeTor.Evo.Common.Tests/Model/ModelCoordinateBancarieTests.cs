/*
 * Tests the IBAN helpers that validate a code and cut it into country, check digits, CIN, ABI, CAB
 * and account. It also tests the bank-coordinates model, which reads those parts from its Iban
 * property. Spaces in the input are tolerated, and invalid or empty codes return a reason and a
 * message instead of throwing. A valid foreign IBAN keeps only its country and check digits.
 * Foreign-bank mode skips the check and returns the country and BBAN as they stand. A record with
 * only ABI and CAB becomes valid once it has a bank name.
 */
using GalmeTor.Evo.Common.Model.DatiEvo;
using GalmeTor.Evo.Common.Model.Dto.CoordinateBancarie;
using Xunit;

namespace GalmeTor.Evo.Common.Tests.Model
{
    public class ModelCoordinateBancarieTests
    {
        [Fact]
        public void CalcolAbiCabCinSplitsAnItalianIban()
        {
            // Input grouped with spaces is accepted and split as if it were written without them.
            var parti = ABI_CAB_CIN.CalcolAbiCabCin("IT60 X054 2811 1010 0000 0123 456");

            Assert.Equal("IT", parti.Paese);
            Assert.Equal("60", parti.Controllo);
            Assert.Equal("X", parti.CIN);
            // After the check digits of an Italian IBAN come a one-letter CIN, a five-digit ABI, a
            // five-digit CAB and a twelve-character account.
            Assert.Equal("05428", parti.ABI);
            Assert.Equal("11101", parti.CAB);
            Assert.Equal("000000123456", parti.CC);
            Assert.True(parti.ControlliSuIban.CodiceIbanCorretto);
            Assert.True(parti.ControlliSuIban.CodiceIbanItaliano);
            Assert.Equal("Il codice IBAN inserito è formalmente corretto", parti.ControlliSuIban.MessaggioIban);
        }

        [Fact]
        public void CheckIbanRejectsWrongDigitsAndItalianLength()
        {
            // Wrong check digits: mod 97 is not 1.
            var sbagliato = ABI_CAB_CIN.CheckIban("IT61X0542811101000000123456");
            Assert.False(sbagliato.CodiceIbanCorretto);
            Assert.Equal(MotivoIbanNonValido.IbanSbagliato, sbagliato.MotivoIbanNonValido);
            Assert.Equal("Il codice IBAN inserito non è formalmente corretto", sbagliato.MessaggioIban);

            // Italian and San Marino IBANs must have 27 characters.
            var corto = ABI_CAB_CIN.CheckIban("IT60X054281110100000012345");
            // One character short fails the check but is still flagged as Italian.
            Assert.False(corto.CodiceIbanCorretto);
            Assert.True(corto.CodiceIbanItaliano);

            // A character that is neither letter nor digit is a wrong IBAN, not an exception.
            Assert.False(ABI_CAB_CIN.CheckIban("IT60X05428111010000001234-6").CodiceIbanCorretto);

            // A failed check leaves the bank parts null and puts the reason in ControlliSuIban.
            var parti = ABI_CAB_CIN.CalcolAbiCabCin("IT61X0542811101000000123456");
            Assert.Null(parti.ABI);
            Assert.Equal(MotivoIbanNonValido.IbanSbagliato, parti.ControlliSuIban.MotivoIbanNonValido);
        }

        [Fact]
        public void EmptyIbanAsksForOne()
        {
            // Empty input gives the IbanVuoto reason together with the shared empty-IBAN message.
            var parti = ABI_CAB_CIN.CalcolAbiCabCin("");
            Assert.False(parti.ControlliSuIban.CodiceIbanCorretto);
            Assert.Equal(MotivoIbanNonValido.IbanVuoto, parti.ControlliSuIban.MotivoIbanNonValido);
            Assert.Equal(ControlloCodiceIban.GetMessaggioIbanVuoto(), parti.ControlliSuIban.MessaggioIban);
            // Input made only of whitespace counts as empty too.
            Assert.Equal("Inserire un codice IBAN", ABI_CAB_CIN.CheckIban("   ").MessaggioIban);
        }

        [Fact]
        public void ForeignIbanKeepsOnlyCountryAndCheckDigits()
        {
            // A valid foreign IBAN fills only the country and the check digits; the Italian bank
            // fields stay null.
            var parti = ABI_CAB_CIN.CalcolAbiCabCin("DE89370400440532013000");
            Assert.True(parti.ControlliSuIban.CodiceIbanCorretto);
            Assert.False(parti.ControlliSuIban.CodiceIbanItaliano);
            Assert.Equal("DE", parti.Paese);
            Assert.Equal("89", parti.Controllo);
            Assert.Null(parti.ABI);

            // A foreign bank skips the check and cuts the parts as they are, also from a null IBAN.
            var estera = ABI_CAB_CIN.CalcolAbiCabCin("GB82WEST12345698765432", true);
            Assert.Equal("GB", estera.Paese);
            Assert.Equal("WEST12345698765432", estera.BBAN);
            // In foreign mode a null IBAN gives an empty country string.
            Assert.Equal("", ABI_CAB_CIN.CalcolAbiCabCin(null, true).Paese);
        }

        [Fact]
        public void CoordinateBancarieReadTheirPartsFromTheIban()
        {
            // Setting Iban alone fills the account, CIN, country and check digits through the
            // derived properties.
            var banca = new AnaCliForn_CoordinateBancarie { NomeBanca = "Banca X", Iban = "IT60X0542811101000000123456" };
            Assert.Equal("000000123456", banca.Conto);
            Assert.Equal("X", banca.CIN);
            Assert.Equal("IT", banca.CodicePaese);
            Assert.Equal("60", banca.CaratteriControllo);
            Assert.True(banca.IsCorretto);
            // The combo text is the bank name, a new line, then " - " and the IBAN.
            Assert.Equal("Banca X" + System.Environment.NewLine + " - IT60X0542811101000000123456", banca.DescrizioneInCombo);

            // Marking the bank as foreign switches parsing to the BBAN, so the Italian account
            // field comes back empty.
            banca.IsEstera = 1;
            Assert.Equal("X0542811101000000123456", banca.AbiCabCin.BBAN);
            Assert.Equal("", banca.Conto);
        }

        [Fact]
        public void CoordinateBancarieWithOnlyAbiCab()
        {
            var banca = new AnaCliForn_CoordinateBancarie { Abi = "01234", Cab = "05678" };
            // SoloAbiCab holds when ABI and CAB are set with no IBAN, and IsCorretto then also
            // needs a bank name.
            Assert.True(banca.SoloAbiCab);
            Assert.False(banca.IsCorretto);
            banca.NomeBanca = "Banca Y";
            Assert.True(banca.IsCorretto);
            // With no IBAN, the combo text falls back to the ABI and CAB values.
            Assert.Equal("Banca Y" + System.Environment.NewLine + " - Abi:01234 - Cab:05678", banca.DescrizioneInCombo);
            // A record with an IBAN but no bank name is not marked for saving.
            Assert.False(new AnaCliForn_CoordinateBancarie { Iban = "IT60X0542811101000000123456" }.IsDaSalvare);
        }
    }
}
