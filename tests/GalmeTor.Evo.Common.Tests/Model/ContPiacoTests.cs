/*
 * Tests for ContPiaco. They cover how the nature code (APCR, any letter case) sets the sign of its
 * amounts, and how the name and address fields are joined into one or more lines.
 */
using GalmeTor.Evo.Common.Model.ContDitta;
using Xunit;

namespace GalmeTor.Evo.Common.Tests.Model
{
    public class ContPiacoTests
    {
        [Fact]
        public void SignedAmountsFollowTheAccountNature()
        {
            // A lowercase "r" still counts as revenue, so every signed amount is negative.
            var ricavo = new ContPiaco { APCR = "r", Importo = 150m, ImpDetrFisc = 10m, NoImpDetrIrap = 2m };
            Assert.Equal(-150m, ricavo.ImportoSegno);
            Assert.Equal(-10m, ricavo.ImpDetrFiscSegno);
            Assert.Equal(-2m, ricavo.NoImpDetrIrapSegno);

            Assert.Equal(150m, new ContPiaco { APCR = "C", Importo = 150m }.ImportoSegno);
            // "P" is negative like "R", while "C" and "A" keep the amount positive.
            Assert.Equal(-150m, ContPiaco.GetImportoSegnoByAPCR(150m, "P"));
            Assert.Equal(150m, ContPiaco.GetImportoSegnoByAPCR(150m, "a"));
            // Unknown nature: no amount at all.
            Assert.Equal(0m, ContPiaco.GetImportoSegnoByAPCR(150m, ""));
        }

        [Fact]
        public void GeneralitaJoinsNameAndAddress()
        {
            var conto = new ContPiaco { RagSoc = "Rossi", Nome = "Mario", Res_Via = "Roma 1", Res_CAP = "00100", Res_Citta = "Roma", Res_Prov = "RM" };
            // The names are joined by a space and the address goes on a second line. Street, CAP
            // and city are split by " - " and the province is in brackets. GeneralitaACapo puts
            // the CAP and city on a line of their own.
            Assert.Equal("Rossi Mario\nRoma 1 - 00100 Roma (RM)", conto.Generalita);
            Assert.Equal("Rossi Mario\nRoma 1\n00100 Roma (RM)", conto.GeneralitaACapo);
            // With every field blank the result is empty, with no stray separators or brackets.
            Assert.Equal("", new ContPiaco { Res_Prov = "" }.Generalita);
        }
    }
}
