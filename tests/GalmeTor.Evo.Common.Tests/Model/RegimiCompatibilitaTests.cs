/*
 * Tests the rules that decide whether an activity may move from one accounting regime to another,
 * along with related regime lookups. Regimi_ContabiliCompatibilitaList answers from the Regole
 * table: it matches the current and target regimes and, for some rows, compares the activity's
 * special VAT regime as set by a TipoOperazioneConfronto. ListCONT_Piaco_Unico_VB106Ext first
 * takes the table's answer, then checks each posted account against that account's list of allowed
 * regimes. ListRegimiFiscali picks a fiscal regime from regime and special-regime lists, and
 * PeriodicitaIvaExt decides whether a VAT periodicity is enabled for an activity in a given year.
 */
using System.Collections.Generic;
using System.Linq;
using GalmeTor.Evo.Common.Model.Anagrafica.AnagraficaExt;
using GalmeTor.Evo.Common.Model.ContDitta;
using GalmeTor.Evo.Common.Model.Fix;
using GalmeTor.Evo.Common.Model.Tab;
using Xunit;

namespace GalmeTor.Evo.Common.Tests.Model
{
    public class RegimiCompatibilitaTests
    {
        // 1 -> 2 plain; 1 -> 3 only with special regime 51 valued; 1 -> 4 only with no special regime;
        // 2 -> 1 with special regime 60 not evaluated.
        private static List<Regimi_ContabiliCompatibilita> Regole() => new List<Regimi_ContabiliCompatibilita>
        {
            new Regimi_ContabiliCompatibilita { RegCont = 1, RegContCompatibile = 2, Messaggio = "da 1 a 2" },
            new Regimi_ContabiliCompatibilita { RegCont = 1, RegContCompatibile = 3, RegimiSpeciali = 51, TipoOperazioneConfrontoRegimiSpeciali = TipoOperazioneConfronto.ValutaValorizzato, Messaggio = "art. 74" },
            new Regimi_ContabiliCompatibilita { RegCont = 1, RegContCompatibile = 4, RegimiSpeciali = 52, TipoOperazioneConfrontoRegimiSpeciali = TipoOperazioneConfronto.ValutaVuoto, Messaggio = "senza speciale" },
            new Regimi_ContabiliCompatibilita { RegCont = 2, RegContCompatibile = 1, RegimiSpeciali = 60, TipoOperazioneConfrontoRegimiSpeciali = TipoOperazioneConfronto.NonValutare, Messaggio = "libero" }
        };

        /// <summary>
        /// Builds an activity from its accounting regime and special VAT regime; 0 stands for no
        /// special regime.
        /// </summary>
        private static CodAttDitteExt Attivita(int regCont, int regIvaSpeciale = 0) => new CodAttDitteExt { RegCont = regCont, RegIvaSpeciale = regIvaSpeciale };

        /// <summary>
        /// Only the target code is set.
        /// </summary>
        private static RegimeContabile Regime(int codice) => new RegimeContabile { Codice = codice };

        [Fact]
        public void RegimeContabileCompatibileFollowsTheTable()
        {
            // GetLista yields one entry per distinct starting regime, in table order, even though
            // regime 1 has three rows.
            var lista = new Regimi_ContabiliCompatibilitaList(Regole());
            Assert.Equal(new[] { 1, 2 }, lista.GetLista().Select(x => x.RegimeContabile));

            // Keeping the same regime (5 to 5) is compatible even though 5 appears nowhere in the
            // table.
            Assert.True(lista.RegimeContabileCompatibile(Attivita(5), Regime(5)).IsCompatibile);
            // The matching row's Messaggio is carried back with the answer.
            var r = lista.RegimeContabileCompatibile(Attivita(1), Regime(2));
            Assert.True(r.IsCompatibile);
            Assert.Equal("da 1 a 2", r.Messaggio);
            // Pairs and starting regimes not listed are refused.
            Assert.False(lista.RegimeContabileCompatibile(Attivita(1), Regime(9)).IsCompatibile);
            Assert.False(lista.RegimeContabileCompatibile(Attivita(7), Regime(1)).IsCompatibile);
        }

        [Fact]
        public void RegimeContabileCompatibileWithSpecialRegimes()
        {
            var lista = new Regimi_ContabiliCompatibilitaList(Regole());

            // Under ValutaValorizzato the special regime must equal the row's 51, so 51 passes
            // while 0 and 53 are refused.
            var valorizzato = lista.RegimeContabileCompatibile(Attivita(1, 51), Regime(3));
            Assert.True(valorizzato.IsCompatibile);
            Assert.Equal("art. 74", valorizzato.Messaggio);
            Assert.False(lista.RegimeContabileCompatibile(Attivita(1, 0), Regime(3)).IsCompatibile);
            Assert.False(lista.RegimeContabileCompatibile(Attivita(1, 53), Regime(3)).IsCompatibile);

            // An empty special regime is accepted where a rule expects it empty.
            var vuoto = lista.RegimeContabileCompatibile(Attivita(1, 0), Regime(4));
            Assert.True(vuoto.IsCompatibile);
            Assert.Equal("senza speciale", vuoto.Messaggio);
            // Under ValutaVuoto a valued special regime such as 51 is refused.
            Assert.False(lista.RegimeContabileCompatibile(Attivita(1, 51), Regime(4)).IsCompatibile);

            // Under NonValutare the activity's special regime of 60 is not checked.
            Assert.True(lista.RegimeContabileCompatibile(Attivita(2, 60), Regime(1)).IsCompatibile);
        }

        [Fact]
        public void ControllaCompatibilitaChecksThePostedAccounts()
        {
            // A1 has no restriction list, B2 allows regimes 1 and 3 with its empty parts skipped,
            // and C3 allows only 1; the same rule table is passed in.
            var conti = new ListCONT_Piaco_Unico_VB106Ext(new[]
            {
                new CONT_Piaco_Unico_VB106Ext(new CONT_Piaco_Unico_VB106 { Conto = "A1" }),
                new CONT_Piaco_Unico_VB106Ext(new CONT_Piaco_Unico_VB106 { Conto = "B2", RegContCompatibili = "1;;3;" }),
                new CONT_Piaco_Unico_VB106Ext(new CONT_Piaco_Unico_VB106 { Conto = "C3", RegContCompatibili = "1" })
            }, Regole());

            // Regime pair refused: the table answer is returned as it is.
            Assert.False(conti.ControllaCompatibilita(Attivita(1), Regime(9), new List<ContSch> { new ContSch { Conto = "A1" } }).IsCompatibile);

            // Only unrestricted accounts posted.
            var libero = conti.ControllaCompatibilita(Attivita(1), Regime(2), new List<ContSch> { new ContSch { Conto = "A1" } });
            // A1 restricts nothing, so the change passes and no posted account is flagged.
            Assert.True(libero.IsCompatibile);
            Assert.False(libero.UtilizzatoInContENonCompatibile);

            // B2 allows 3, C3 does not.
            var uno = conti.ControllaCompatibilita(Attivita(1, 51), Regime(3), new List<ContSch> { new ContSch { Conto = "B2" }, new ContSch { Conto = "C3" }, new ContSch { Conto = "C3" } });
            // C3 is posted twice, yet the message still uses the singular form for C3 alone; the
            // text is HTML wrapped in a body tag with the code in bold.
            Assert.True(uno.UtilizzatoInContENonCompatibile);
            Assert.StartsWith("<body>Impossibile modificare il regime contabile poiché in contabilità è stato movimentato il conto <b>C3</b>", uno.Messaggio);

            // Target 2 is allowed by neither B2 nor C3, so the plural message lists each account
            // on its own line, set off by a NewLine and a "   - " bullet.
            var due = conti.ControllaCompatibilita(Attivita(1), Regime(2), new List<ContSch> { new ContSch { Conto = "B2" }, new ContSch { Conto = "C3" } });
            Assert.Contains("sono stati movimentati i conti " + System.Environment.NewLine + "   - <b>B2</b>" + System.Environment.NewLine + "   - <b>C3</b>", due.Messaggio);
        }

        [Fact]
        public void ListRegimiFiscaliPicksTheUniqueRegime()
        {
            // RF01 covers regimes 1 and 2 with no special regime, RF09 covers regime 1 with
            // specials 51 or 52, RF10 covers regime 1 with 52, and RF17 has a non-numeric regime
            // list.
            var regimi = new ListRegimiFiscali(new[]
            {
                new RegimiFiscaliExt(new RegimiFiscali { RegimeFiscale = "RF01", RaccordoRegimiContabili = "1;2;", RaccordoRegimiSpeciali = "" }),
                new RegimiFiscaliExt(new RegimiFiscali { RegimeFiscale = "RF09", RaccordoRegimiContabili = "1", RaccordoRegimiSpeciali = "51;52" }),
                new RegimiFiscaliExt(new RegimiFiscali { RegimeFiscale = "RF10", RaccordoRegimiContabili = "1", RaccordoRegimiSpeciali = "52" }),
                new RegimiFiscaliExt(new RegimiFiscali { RegimeFiscale = "RF17", RaccordoRegimiContabili = "x", RaccordoRegimiSpeciali = "" })
            });

            // Regime 2 matches only RF01.
            Assert.Equal("RF01", regimi.RegimeFiscaleUnivoco(Attivita(2)).RegimeFiscale);
            // With special regime 51 only RF09 is returned, although RF01 also lists regime 1.
            Assert.Equal("RF09", regimi.RegimeFiscaleUnivoco(Attivita(1, 51)).RegimeFiscale);
            // Two rows list special regime 52: no unique answer.
            Assert.False(regimi.IsRegimeFiscaleUnivoco(Attivita(1, 52)));
            Assert.Null(regimi.RegimeFiscaleUnivoco(Attivita(1, 52)));
            // Cash-basis VAT goes to RF17.
            var cassa = Attivita(5);
            // Regime 5 is in no row, so the cash-basis flag alone decides the answer.
            cassa.RegimeIvaPerCassa = 1;
            Assert.Equal("RF17", regimi.RegimeFiscaleUnivoco(cassa).RegimeFiscale);

            // The activity's own RegimeFiscale is checked against its regime: RF01 lists 2 and
            // RF10 does not, and an activity with regime 0 and no fiscal regime is refused.
            var att = Attivita(2);
            att.RegimeFiscale = "RF01";
            Assert.True(regimi.IsRegimeFiscaleCompatibile(att));
            att.RegimeFiscale = "RF10";
            Assert.False(regimi.IsRegimeFiscaleCompatibile(att));
            Assert.False(regimi.IsRegimeFiscaleCompatibile(Attivita(0)));
        }

        [Fact]
        public void PeriodicitaIvaRegimeContabileAbilitato()
        {
            // Quarterly is enabled for regimes 1 and 3, so 3 passes and 2 does not.
            var trimestrale = new PeriodicitaIvaExt(new PeriodicitaIva { TipologiaPeriodicita = TipologiaPeriodicita.Trimestrale, RegimiContabili = "1;3" });
            Assert.True(trimestrale.RegimeContabileAbilitato(Attivita(3), 2020));
            Assert.False(trimestrale.RegimeContabileAbilitato(Attivita(2), 2020));

            var annuale = new PeriodicitaIvaExt(new PeriodicitaIva { TipologiaPeriodicita = TipologiaPeriodicita.Annuale, RegimiContabili = "1" });
            // Annual lists only regime 1, yet an ex-minimi activity with regime 2 is enabled in
            // 2020, while the same regime without the flag is not.
            var exMinimi = Attivita(2);
            exMinimi.ExMinimi = true;
            Assert.True(annuale.RegimeContabileAbilitato(exMinimi, 2020));
            Assert.False(annuale.RegimeContabileAbilitato(Attivita(2), 2020));

            // 2008 looks only at the periodicity.
            Assert.True(new PeriodicitaIvaExt(new PeriodicitaIva { TipologiaPeriodicita = TipologiaPeriodicita.Semestrale, RegimiContabili = "" }).RegimeContabileAbilitato(Attivita(9), 2008));
            // In 2008 semiannual passes for regime 9 with an empty list, while annual is refused
            // even for the ex-minimi activity.
            Assert.False(annuale.RegimeContabileAbilitato(exMinimi, 2008));
        }
    }
}
