/*
 * Tests for DatiNota and its wrapper DatiNotaDecoretor. The note's state is picked from its flags
 * in a fixed order of priority. The wrapper reads and writes the wrapped note directly and checks
 * user names without regard to letter case. It has its own Guid. When it has replies, the latest
 * one by insertion time decides whether the note counts as resolved.
 */
using System;
using System.Collections.Generic;
using GalmeTor.Evo.Common.Model.Com;
using Xunit;

namespace GalmeTor.Evo.Common.Tests.Model
{
    public class DatiNotaTests
    {
        [Fact]
        public void NoteStateTakesTheFirstFlagSet()
        {
            // Priority order: blocking, then warning, then reminder, then resolved. The first flag
            // set wins, so a note both blocking and resolved is blocking.
            Assert.Equal(EnumStatoNota.BLOCCANTE, new DatiNota { IsBloccante = true, IsRisolta = true }.StatoNota);
            Assert.Equal(EnumStatoNota.AVVISO, new DatiNota { IsSegnalazione = true, IsPromemoria = true }.StatoNota);
            Assert.Equal(EnumStatoNota.RICORDA, new DatiNota { IsPromemoria = true }.StatoNota);
            Assert.Equal(EnumStatoNota.RISOLTO, new DatiNota { IsRisolta = true }.StatoNota);
            Assert.Equal(EnumStatoNota.NON_IMPOSTATO, new DatiNota().StatoNota);
        }

        [Fact]
        public void DecoratorReadsAndWritesTheWrappedNote()
        {
            var nota = new DatiNota { Testo = "controllare", UserName = "Mario", IsRisolta = true };
            var decorata = new DatiNotaDecoretor(nota);

            Assert.Equal("controllare", decorata.Testo);
            decorata.Testo = "fatto";
            // The write changes the wrapped object itself, not a copy.
            Assert.Equal("fatto", nota.Testo);
            Assert.True(decorata.IsNotaRisolta);
            // The user name matches in any letter case, and only the note's own user may edit it.
            Assert.True(decorata.IsUtenteNota("MARIO"));
            Assert.True(decorata.IsNotaModificabile("mario"));
            Assert.False(decorata.IsNotaModificabile("Luca"));
            Assert.Equal(decorata.NotaGuid, decorata.NotaGuid);
            Assert.NotEqual(Guid.Empty, decorata.NotaGuid);
            // Each wrapper makes its own Guid once and keeps it, so two wrappers of the same note
            // differ.
            Assert.NotEqual(decorata.NotaGuid, new DatiNotaDecoretor(nota).NotaGuid);
        }

        [Fact]
        public void TheLatestReplyDecidesWhetherTheNoteIsResolved()
        {
            var figlie = new List<DatiNota>
            {
                new DatiNota { DataInserimento = new DateTime(2023, 1, 1, 10, 0, 0), IsRisolta = true },
                new DatiNota { DataInserimento = new DateTime(2023, 1, 1, 11, 0, 0), IsRisolta = false }
            };
            var decorata = new DatiNotaDecoretor(new DatiNota { IsRisolta = true }, figlie);

            Assert.Equal(2, decorata.NoteFiglie.Count);
            // The 11:00 reply is not resolved, so the note is unresolved even though its own flag
            // is set.
            Assert.False(decorata.IsNotaRisolta);

            figlie[1].IsRisolta = true;
            // Changing a reply after wrapping is seen at once, so the wrapper reads the state of
            // its replies each time it is asked.
            Assert.True(decorata.IsNotaRisolta);
            Assert.Empty(new DatiNotaDecoretor(new DatiNota(), null).NoteFiglie);
        }
    }
}
