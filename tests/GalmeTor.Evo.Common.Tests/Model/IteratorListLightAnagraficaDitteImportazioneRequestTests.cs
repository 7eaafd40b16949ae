/*
 * Drives the per-company import iterator. It walks a list of import requests, raises a start event
 * and an end event around each company's work, and derives an overall status from the outcomes
 * stored on every request. A filter passed to ForEach skips a company without raising its events.
 * A blocking error on an outcome turns the run into Fallita, while a warning only raises the
 * reporting flag. Each step advance raises StepSuccessivo with the current operation. The end
 * event picks the outcome that matches that step, or a new failed outcome when none matches.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GalmeTor.Evo.Common.Model.Anagrafica;
using GalmeTor.Evo.Common.Model.Anagrafica.EnumImporta;
using Xunit;

namespace GalmeTor.Evo.Common.Tests.Model
{
    public class IteratorListLightAnagraficaDitteImportazioneRequestTests
    {
        /// <summary>
        /// Wraps one company row in a flat view and then in an import request, so its code and name
        /// can be read back from the request in the event handlers.
        /// </summary>
        private static AnagraficaDitteImportazioneRequest Richiesta(string codDitta, string ragSoc)
        {
            var flat = new AnagraficaDittaFlat(new List<AnagraficaDittaExt> { new AnagraficaDittaExt { CodDitta = codDitta, RagSoc = ragSoc, Nome = "", Sub = 1 } });
            return new AnagraficaDitteImportazioneRequest(flat);
        }

        /// <summary>
        /// Builds an outcome with the given status; the blocking flag is off by default, so only
        /// the blocking test turns it on.
        /// </summary>
        private static EsitoOperazioneConversioneAnagrafica Esito(StatoOperazioneConversione stato, bool bloccante = false)
        {
            return new EsitoOperazioneConversioneAnagrafica(stato) { ErroreBloccante = bloccante };
        }

        [Fact]
        public void ForEachRaisesStartAndEndForEveryCompany()
        {
            var iteratore = new IteratorListLightAnagraficaDitteImportazioneRequest(new List<AnagraficaDitteImportazioneRequest> { Richiesta("D1", "Alfa"), Richiesta("D2", "Beta") });
            var eventi = new List<string>();
            iteratore.IniziaOperazioniDitta += a => eventi.Add("inizio " + a.AnagraficaDitteImportazioneRequest.CodDitta);
            iteratore.FineOperazioniDitta += a => eventi.Add("fine " + a.AnagraficaDitteImportazioneRequest.Nome + " " + a.ListaEsitoOperazioneConversioneAnagrafica.Count);

            // The action adds one successful outcome to each company, which the end event then
            // reports as a count of 1.
            iteratore.ForEach(r => r.ListaEsitoOperazioneConversioneAnagrafica.Add(Esito(StatoOperazioneConversione.Eseguita)));

            // The expected order shows the events are strictly paired per company: the start and
            // end for D1 fire before D2 starts.
            Assert.Equal(new[] { "inizio D1", "fine Alfa 1", "inizio D2", "fine Beta 1" }, eventi);
            Assert.Equal(StatoOperazioneConversione.Eseguita, iteratore.StatoOperazione);
            Assert.False(iteratore.PresentiSegnalazioniErrori);
        }

        [Fact]
        public void FilteredForEachSkipsCompaniesSilently()
        {
            var iteratore = new IteratorListLightAnagraficaDitteImportazioneRequest(new List<AnagraficaDitteImportazioneRequest> { Richiesta("D1", "Alfa"), Richiesta("D2", "Beta"), Richiesta("D3", "Gamma") });
            var iniziate = new List<string>();
            iteratore.IniziaOperazioniDitta += a => iniziate.Add(a.AnagraficaDitteImportazioneRequest.CodDitta);
            var fatte = new List<string>();

            // The first lambda filters and the second does the work; D2 gets neither the start
            // event nor the work.
            iteratore.ForEach(r => r.CodDitta != "D2", r => fatte.Add(r.CodDitta));

            Assert.Equal(new[] { "D1", "D3" }, iniziate);
            Assert.Equal(new[] { "D1", "D3" }, fatte);
        }

        [Fact]
        public void BlockingErrorFailsTheWholeImportAndWarningsAreReported()
        {
            var a = Richiesta("D1", "Alfa");
            var b = Richiesta("D2", "Beta");
            var iteratore = new IteratorListLightAnagraficaDitteImportazioneRequest(new List<AnagraficaDitteImportazioneRequest> { a, b });

            // The outcome is added after the iterator is built and still changes its status, so
            // outcomes are read live from the requests.
            b.ListaEsitoOperazioneConversioneAnagrafica.Add(Esito(StatoOperazioneConversione.ConSegnalazione));
            // A warning leaves the overall status at Eseguita but sets PresentiSegnalazioniErrori.
            Assert.Equal(StatoOperazioneConversione.Eseguita, iteratore.StatoOperazione);
            Assert.True(iteratore.PresentiSegnalazioniErrori);

            // This outcome's own status is Eseguita, yet its blocking flag alone drives the
            // overall status to Fallita.
            a.ListaEsitoOperazioneConversioneAnagrafica.Add(Esito(StatoOperazioneConversione.Eseguita, true));
            Assert.Equal(StatoOperazioneConversione.Fallita, iteratore.StatoOperazione);
        }

        [Fact]
        public void StepsAdvanceAndTheEndEventPicksTheStepOutcome()
        {
            var iteratore = new IteratorListLightAnagraficaDitteImportazioneRequest(new List<AnagraficaDitteImportazioneRequest> { Richiesta("D1", "Alfa") });
            var passi = new List<TipoOperazioneConversione>();
            iteratore.StepSuccessivo += a => passi.Add(a.OperazioneCorrente);
            FineOperazioniDittaArgs fine = null;
            iteratore.FineOperazioniDitta += a => fine = a;

            // Two advances from the start report the first two operations, in order.
            iteratore.MoveNextStep();
            iteratore.MoveNextStep();
            Assert.Equal(new[] { TipoOperazioneConversione.VerificaDatiAnagraficiSoggetti, TipoOperazioneConversione.VerificaDatabaseDatiDitta }, passi.ToArray());

            // Marking the company as started also raises the end event, which here carries a
            // single outcome in state InCorso.
            iteratore.OperazioniDittaIniziate();
            Assert.Equal(StatoOperazioneConversione.InCorso, fine.ListaEsitoOperazioneConversioneAnagrafica.Single().StatoOperazioneConversione);

            var esito = new EsitoOperazioneConversioneAnagrafica(StatoOperazioneConversione.ConSegnalazione) { TipoOperazioneConversione = TipoOperazioneConversione.VerificaDatabaseDatiDitta, NoteConversione = "nota" };
            esito.ListaErroriConversione.Add("errore 1");
            esito.ListaErroriConversione.Add("errore 2");
            // Of the two outcomes, only the second has the current step's operation type, so it is
            // the one that GetEsitoOperazioneFromList returns.
            iteratore.OperazioniDittaCompletate(new List<EsitoOperazioneConversioneAnagrafica> { Esito(StatoOperazioneConversione.Eseguita), esito });

            Assert.Same(esito, fine.GetEsitoOperazioneFromList());
            var nl = Environment.NewLine;
            // ToString writes the step description, a colon and the status, then puts the note and
            // each error on separate lines.
            Assert.Equal("Verifica database dati delle ditte: ConSegnalazione" + nl + "nota" + nl + "errore 1" + nl + "errore 2", esito.ToString());

            // No outcome for the current step: a new Fallita one.
            iteratore.MoveNextStep();
            // After the advance, the current step no longer matches the type of the only outcome
            // passed.
            iteratore.OperazioniDittaCompletate(new List<EsitoOperazioneConversioneAnagrafica> { esito });
            Assert.Equal(StatoOperazioneConversione.Fallita, fine.GetEsitoOperazioneFromList().StatoOperazioneConversione);
        }
    }
}
