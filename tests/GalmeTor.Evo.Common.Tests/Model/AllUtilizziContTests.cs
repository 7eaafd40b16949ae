/*
 * Tests AllUtilizziCont and AllUtilizziIva. Each is a collection of usage responses for one
 * activity and year that reports whether the activity is used and builds a message listing the
 * kinds of use.
 */
using System;
using GalmeTor.Evo.Common.Model.Anagrafica;
using GalmeTor.Evo.Common.Model.ContDitta;
using Xunit;

namespace GalmeTor.Evo.Common.Tests.Model
{
    public class AllUtilizziContTests
    {
        [Fact]
        public void AnActivityIsUsedWhenAnyEntryIsAndListsOneLinePerKind()
        {
            var utilizzi = new AllUtilizziCont(new CodAttDitte { CodDitta = "D1" }, 2023)
            {
                new UtilizzatoInContabiltaResponse(false, TipoUtilizzoContabilita.NonUtilizzato),
                new UtilizzatoInContabiltaResponse(true, TipoUtilizzoContabilita.PrimaNota, 2023),
                new UtilizzatoInContabiltaResponse(true, TipoUtilizzoContabilita.PrimaNota, 2022),
                new UtilizzatoInContabiltaResponse(true, TipoUtilizzoContabilita.BeniAmmortizzabili)
            };

            Assert.True(utilizzi.Utilizzato);
            var nl = Environment.NewLine;
            // The text is two leading newlines, then one line for each used kind. The unused entry
            // adds nothing, and the two PrimaNota entries from 2023 and 2022 give a single line.
            Assert.Equal(nl + nl + "Prima nota" + nl + "Beni ammortizzabili", utilizzi.ToString());
            // No company code: never used.
            Assert.False(new AllUtilizziCont(new CodAttDitte(), 2023) { new UtilizzatoInContabiltaResponse(true) }.Utilizzato);
            // With no entries, ToString returns null, not an empty string.
            Assert.Null(new AllUtilizziCont(new CodAttDitte { CodDitta = "D1" }, 2023).ToString());
        }

        [Fact]
        public void VatUsesBlockThePeriodicityChange()
        {
            var utilizzi = new AllUtilizziIva(new CodAttDitte { CodDitta = "D1" }, 2023)
            {
                new UtilizzatoInIvaResponse(true, TipoUtilizzoIva.LiquidazioneIva),
                new UtilizzatoInIvaResponse(true, TipoUtilizzoIva.RegistriIvaStampati),
                new UtilizzatoInIvaResponse(true, TipoUtilizzoIva.LiquidazioneIva, 2022)
            };

            Assert.True(utilizzi.Utilizzato);
            var nl = Environment.NewLine;
            // The VAT message keeps a literal \n\r after the colon, before the platform newline,
            // and the 2022 LiquidazioneIva entry does not repeat its line.
            Assert.Equal("Non è possibile modificare la periodicità iva in quanto : \n\r" + nl + " - sono state salvate le liquidazioni Iva" + nl + " - sono stati stampati i registri Iva", utilizzi.ToString());
            Assert.False(new AllUtilizziIva(new CodAttDitte { CodDitta = "D1" }, 2023) { new UtilizzatoInIvaResponse(false) }.Utilizzato);
        }
    }
}
