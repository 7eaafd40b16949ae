/*
 * Checks the bank-account record's two conversions between a whole IBAN and its separate parts.
 * CalcolaDati splits an IBAN into country code, check characters, CIN, ABI, CAB and account number
 * and records whether the IBAN check passed. CalcolaIban goes the other way and rebuilds Iban from
 * those parts. The tests also cover a failing check, an empty string and a foreign account, show
 * that a split record equals and hashes like one built from the same parts, and check the two
 * display strings.
 */
using System;
using GalmeTor.Evo.Common.Model.Anagrafica;
using Xunit;

namespace GalmeTor.Evo.Common.Tests.Model
{
    public class ContiCorrentiDitteTests
    {
        /// <summary>
        /// Twenty-seven characters, which the asserts below split as 2 country, 2 check, 1 CIN, 5
        /// ABI, 5 CAB and 12 account characters.
        /// </summary>
        private const string IbanItaliano = "IT60X0542811101000000123456";

        [Fact]
        public void CalcolaDatiSplitsAnItalianIbanAndCalcolaIbanJoinsItBack()
        {
            var conto = new ContiCorrentiDitte { DescrBanca = "Banca A" };

            conto.CalcolaDati(IbanItaliano);

            Assert.Equal("IT", conto.CodicePaese);
            Assert.Equal("60", conto.CaratteriControllo);
            Assert.Equal("X", conto.CIN);
            Assert.Equal("05428", conto.Abi);
            Assert.Equal("11101", conto.Cab);
            Assert.Equal("000000123456", conto.Conto);
            // The split also runs the IBAN check and stores its outcome under
            // AbiCabCin.ControlliSuIban.
            Assert.True(conto.AbiCabCin.ControlliSuIban.CodiceIbanCorretto);
            // The stored Iban is not touched by CalcolaDati.
            Assert.Null(conto.Iban);

            // Iban is still null and every part is set, so the rebuild runs and the round trip
            // gives back the same 27 characters.
            conto.CalcolaIban();
            Assert.Equal(IbanItaliano, conto.Iban);
        }

        [Fact]
        public void CalcolaIbanKeepsAnIbanAlreadySetAndNeedsEveryPart()
        {
            // An Iban already set is kept as it is, even though it is not a valid IBAN and the
            // parts would build one.
            var conto = new ContiCorrentiDitte { Iban = "X", CodicePaese = "IT", CaratteriControllo = "60", CIN = "X", Abi = "05428", Cab = "11101", Conto = "000000123456" };
            conto.CalcolaIban();
            Assert.Equal("X", conto.Iban);

            // Conto is missing, so no Iban is built and it stays null.
            var incompleto = new ContiCorrentiDitte { CodicePaese = "IT", CaratteriControllo = "60", CIN = "X", Abi = "05428", Cab = "11101" };
            incompleto.CalcolaIban();
            Assert.Null(incompleto.Iban);
        }

        [Fact]
        public void CalcolaDatiOnAWrongOrForeignIban()
        {
            var sbagliato = new ContiCorrentiDitte { Abi = "11111" };
            // The check characters differ from the valid IBAN, so the check fails and the split
            // clears Abi instead of keeping the value set beforehand.
            sbagliato.CalcolaDati("IT61X0542811101000000123456");
            Assert.False(sbagliato.AbiCabCin.ControlliSuIban.CodiceIbanCorretto);
            Assert.Null(sbagliato.Abi);

            // An Italian account with no IBAN keeps its parts.
            var vuoto = new ContiCorrentiDitte { Abi = "11111" };
            vuoto.CalcolaDati("");
            Assert.Equal("11111", vuoto.Abi);

            // For an account flagged IsEstera = 1, only the country and check characters are split
            // out, the rest goes whole into Bban, and Abi ends up empty rather than null.
            var estero = new ContiCorrentiDitte { IsEstera = 1 };
            estero.CalcolaDati("DE89370400440532013000");
            Assert.Equal("DE", estero.CodicePaese);
            Assert.Equal("89", estero.CaratteriControllo);
            Assert.Equal("370400440532013000", estero.Bban);
            Assert.Equal("", estero.Abi);
        }

        [Fact]
        public void ARecordSplitByCalcolaDatiHashesLikeTheSameRecordLoaded()
        {
            var calcolato = new ContiCorrentiDitte { DescrBanca = "Banca A" };
            calcolato.CalcolaDati(IbanItaliano);
            // Bban is copied from the split record because CalcolaDati fills it as well, so the
            // two records differ in no field the split set.
            var caricato = new ContiCorrentiDitte { DescrBanca = "Banca A", CodicePaese = "IT", CaratteriControllo = "60", CIN = "X", Abi = "05428", Cab = "11101", Conto = "000000123456", Bban = calcolato.Bban };

            Assert.Equal(calcolato, caricato);
            Assert.Equal(calcolato.GetHashCode(), caricato.GetHashCode());
        }

        [Fact]
        public void DescrizioneComboShowsIbanOrAbiAndCab()
        {
            var nl = Environment.NewLine;
            // DescrizioneCombo puts the IBAN on a new line after the bank name when one is set,
            // otherwise shows ABI and CAB on one line, and is empty for a blank record.
            Assert.Equal("Banca A" + nl + " - " + IbanItaliano, new ContiCorrentiDitte { DescrBanca = "Banca A", Iban = IbanItaliano }.DescrizioneCombo);
            Assert.Equal("Banca A - Abi:05428 - Cab:11101", new ContiCorrentiDitte { DescrBanca = "Banca A", Abi = "05428", Cab = "11101" }.DescrizioneCombo);
            Assert.Equal("", new ContiCorrentiDitte().DescrizioneCombo);
            // DescrizioneCoordinateBancarie puts the name, the labelled IBAN and the labelled BIC
            // each on its own line.
            Assert.Equal("Banca A" + nl + "IBAN : " + IbanItaliano + nl + "BIC : BPMOIT22", new ContiCorrentiDitte { DescrBanca = "Banca A", Iban = IbanItaliano, Bic = "BPMOIT22" }.DescrizioneCoordinateBancarie);
        }
    }
}
