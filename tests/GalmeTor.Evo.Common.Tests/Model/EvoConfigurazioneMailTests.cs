/*
 * Exercises a mail account configuration through its state flags, its display text and its
 * equality. A complete outgoing setup is both sendable and savable. The password gates only
 * sending, while a zero outgoing port blocks saving and marks the record as a new registration.
 * Emptiness looks only at the outgoing fields. Equality and the hash code ignore the creation date
 * but react to a changed outgoing server.
 */
using System;
using GalmeTor.Evo.Common.Model.Com;
using Xunit;

namespace GalmeTor.Evo.Common.Tests.Model
{
    public class EvoConfigurazioneMailTests
    {
        /// <summary>
        /// Builds a fully filled outgoing configuration, so each test can strip one field from a
        /// known sendable and savable state.
        /// </summary>
        private static EvoConfigurazioneMail Configurazione()
        {
            return new EvoConfigurazioneMail { NomeConfigurazione = "Ufficio", EmailMittente = "ufficio@example.it", PasswordUtente = "pw", ServerPostaUscita = "smtp.example.it", PortaUscita = 587 };
        }

        [Fact]
        public void SendingNeedsThePasswordSavingDoesNot()
        {
            var conf = Configurazione();
            Assert.True(conf.IsInviabile);
            Assert.True(conf.IsSalvabile);

            // An empty password turns off sending but leaves the record savable.
            conf.PasswordUtente = "";
            Assert.False(conf.IsInviabile);
            Assert.True(conf.IsSalvabile);

            // A port of zero counts as unset: saving is refused and the record reads as a new
            // registration.
            conf.PortaUscita = 0;
            Assert.False(conf.IsSalvabile);
            Assert.True(conf.IsNuovaRegistrazione);
        }

        [Fact]
        public void EmptyOnlyLooksAtTheOutgoingSide()
        {
            Assert.True(new EvoConfigurazioneMail { ServerPostaIngresso = "imap.example.it", PortaIngresso = 993 }.IsVuota);
            Assert.False(new EvoConfigurazioneMail { PortaUscita = 25 }.IsVuota);
            // ToString writes the name followed by the sender in brackets; with no sender the
            // expected text keeps a trailing space after the name.
            Assert.Equal("Ufficio (ufficio@example.it)", Configurazione().ToString());
            Assert.Equal("Ufficio ", new EvoConfigurazioneMail { NomeConfigurazione = "Ufficio" }.ToString());
        }

        [Fact]
        public void EqualityIgnoresTheAuditDates()
        {
            var a = Configurazione();
            var b = Configurazione();
            // Only the audit date differs, so equality and hash codes must still match.
            b.DataCreazione = new DateTime(2020, 1, 1);

            Assert.True(a == b);
            Assert.Equal(a.GetHashCode(), b.GetHashCode());
            b.ServerPostaUscita = "smtp2.example.it";
            Assert.False(a == b);
        }
    }
}
