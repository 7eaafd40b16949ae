/*
 * Drives a conversion run over a list of company import requests, one step at a time, and reports
 * progress through three events. The caller walks the items with ForEach. A ditta-start event goes
 * before each item's action and a ditta-end event, carrying that item's result list, after it.
 * MoveNextStep advances the current conversion step and announces it. Every end event carries that
 * step, so listeners can pick the matching result. StatoOperazione and PresentiSegnalazioniErrori
 * look at every result of every item to give an overall outcome.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GalmeTor.Evo.Common.Model.Anagrafica.EnumImporta;
using GalmeTor.Evo.Common.Model.GbUtils;

namespace GalmeTor.Evo.Common.Model.Anagrafica
{
    public class IteratorListLightAnagraficaDitteImportazioneRequest : ModelIteratorListLight<AnagraficaDitteImportazioneRequest>
    {
        /// <summary>
        /// Only this constructor links index changes to the start-of-ditta event. An instance built
        /// with the parameterless constructor raises no such event when its index moves.
        /// </summary>
        public IteratorListLightAnagraficaDitteImportazioneRequest(List<AnagraficaDitteImportazioneRequest> list) : base(list)
        {
            this.ModelIndexChanged += this.IteratorListLightAnagraficaDitteImportazioneRequest_ModelIndexChanged;
        }

        public IteratorListLightAnagraficaDitteImportazioneRequest()
        {
        }

        private void IteratorListLightAnagraficaDitteImportazioneRequest_ModelIndexChanged(object sender, ModelIndexChangedEventArgs e)
        {
            this.OnIniziaOperazioniDitta();
        }

        /// <summary>
        /// Starts at the enum's default value and changes only through MoveNextStep.
        /// </summary>
        public TipoOperazioneConversione TipoOperazioneConversione { get; private set; }

        /// <summary>
        /// Returns Fallita as soon as any result of any item has ErroreBloccante set, and otherwise
        /// Eseguita. It never yields another state. Items with a null or empty result list are
        /// skipped.
        /// </summary>
        public StatoOperazioneConversione StatoOperazione
        {
            get
            {
                StatoOperazioneConversione stato = StatoOperazioneConversione.Eseguita;
                foreach (AnagraficaDitteImportazioneRequest anagrafica in this)
                {
                    if (anagrafica.ListaEsitoOperazioneConversioneAnagrafica != null && anagrafica.ListaEsitoOperazioneConversioneAnagrafica.Any())
                    {
                        foreach (EsitoOperazioneConversioneAnagrafica esitoConvAna in anagrafica.ListaEsitoOperazioneConversioneAnagrafica)
                        {
                            if (esitoConvAna.ErroreBloccante)
                            {
                                return StatoOperazioneConversione.Fallita;
                            }
                        }
                    }
                }

                return stato;
            }
        }

        /// <summary>
        /// True when any result of any item is Fallita or ConSegnalazione. Unlike StatoOperazione,
        /// this looks at each result's state and not at the ErroreBloccante flag.
        /// </summary>
        public bool PresentiSegnalazioniErrori
        {
            get
            {
                bool presenzaSegnalazioni = false;
                foreach (AnagraficaDitteImportazioneRequest anagrafica in this)
                {
                    if (anagrafica.ListaEsitoOperazioneConversioneAnagrafica != null && anagrafica.ListaEsitoOperazioneConversioneAnagrafica.Any())
                    {
                        if (anagrafica.ListaEsitoOperazioneConversioneAnagrafica.Any(esitoConvAna => esitoConvAna.StatoOperazioneConversione == StatoOperazioneConversione.Fallita || esitoConvAna.StatoOperazioneConversione == StatoOperazioneConversione.ConSegnalazione))
                        {
                            return true;
                        }
                    }
                }

                return presenzaSegnalazioni;
            }
        }

        public void MoveNextStep()
        {
            // Moves the enum to its next underlying value, and the event then reports the step
            // just reached.
            this.TipoOperazioneConversione += 1;
            this.OnStepSuccessivo();
        }

        /// <summary>
        /// Reports an in-progress state through the same end-of-ditta event used for completion. It
        /// sends one fresh InCorso result for the current item.
        /// </summary>
        public void OperazioniDittaIniziate()
        {
            List<EsitoOperazioneConversioneAnagrafica> lstEsitoDittaIniziata = new List<EsitoOperazioneConversioneAnagrafica>() { new EsitoOperazioneConversioneAnagrafica(StatoOperazioneConversione.InCorso) };
            this.OnFineOperazioniDitta(lstEsitoDittaIniziata);
        }

        public void OperazioniDittaCompletate(List<EsitoOperazioneConversioneAnagrafica> listaEsitoOperazioneConversioneAnagrafica)
        {
            this.OnFineOperazioniDitta(listaEsitoOperazioneConversioneAnagrafica);
        }

        public void ForEach(Action<AnagraficaDitteImportazioneRequest> action)
        {
            // Resets to before the first item without raising index events, so NextItem can then
            // land on index 0. The loop runs Count times: with Count 3, i takes -1, 0 and 1.
            this.SetIndexSuppressEvents(-1);
            for (int i = -1; i < this.Count - 1; i++)
            {
                this.NextItem();
                action(this.CurrentItem);
                // Sends the item's own result list, as filled in by the action.
                this.OnFineOperazioniDitta(this.CurrentItem.ListaEsitoOperazioneConversioneAnagrafica);
            }
        }

        /// <summary>
        /// Moves to each index with events suppressed, so the start event is raised here by hand
        /// and only for items that pass the filter. An item that fails the filter gets neither a
        /// start nor an end event.
        /// </summary>
        public void ForEach(Func<AnagraficaDitteImportazioneRequest, bool> filtro, Action<AnagraficaDitteImportazioneRequest> action)
        {
            this.SetIndexSuppressEvents(-1);
            for (int i = 0; i < this.Count; i++)
            {
                this.SetIndexSuppressEvents(i);
                if (!filtro(this.CurrentItem))
                {
                    continue;
                }

                this.OnIniziaOperazioniDitta();

                action(this.CurrentItem);

                this.OnFineOperazioniDitta(this.CurrentItem.ListaEsitoOperazioneConversioneAnagrafica);
            }
        }

        #region eventi

        #region step successivo

        public event StepSuccessivo StepSuccessivo;

        protected virtual void OnStepSuccessivo()
        {
            // Copies the delegate to a local before the null check, so an unsubscribe between the
            // check and the call cannot leave a null to invoke. The same pattern is used for the
            // other two events.
            StepSuccessivo handler = this.StepSuccessivo;
            if (handler != null) handler(new StepSuccessivoEventArgs(this.TipoOperazioneConversione));
        }

        #endregion

        #region inizia operazioni ditta

        public event IniziaOperazioniDitta IniziaOperazioniDitta;

        protected virtual void OnIniziaOperazioniDitta()
        {
            IniziaOperazioniDitta handler = this.IniziaOperazioniDitta;
            if (handler != null) handler(new IniziaOperazioniDittaArgs(this.CurrentItem));
        }

        #endregion

        #region fine operazioni ditta

        public event FineOperazioniDitta FineOperazioniDitta;

        /// <summary>
        /// Sends the current item, the given results and the current step together. A handler can
        /// then call GetEsitoOperazioneFromList to pick the result for this step.
        /// </summary>
        protected virtual void OnFineOperazioniDitta(List<EsitoOperazioneConversioneAnagrafica> listaEsitoOperazioneConversioneAnagrafica)
        {
            FineOperazioniDitta handler = this.FineOperazioniDitta;
            if (handler != null) handler(new FineOperazioniDittaArgs(this.CurrentItem, listaEsitoOperazioneConversioneAnagrafica, this.TipoOperazioneConversione));
        }

        #endregion

        #endregion
    }

    public class StepSuccessivoEventArgs
    {
        public StepSuccessivoEventArgs(TipoOperazioneConversione operazioneCorrente)
        {
            this.OperazioneCorrente = operazioneCorrente;
        }

        public TipoOperazioneConversione OperazioneCorrente { get; private set; }
    }

    public class IniziaOperazioniDittaArgs
    {
        public IniziaOperazioniDittaArgs(AnagraficaDitteImportazioneRequest anagrafica)
        {
            this.AnagraficaDitteImportazioneRequest = anagrafica;
        }

        public AnagraficaDitteImportazioneRequest AnagraficaDitteImportazioneRequest { get; private set; }
    }

    /// <summary>
    /// Extends the start-of-ditta arguments with the result list and the step that was current when
    /// the event was raised.
    /// </summary>
    public class FineOperazioniDittaArgs : IniziaOperazioniDittaArgs
    {
        public FineOperazioniDittaArgs(AnagraficaDitteImportazioneRequest anagrafica, List<EsitoOperazioneConversioneAnagrafica> listaEsitoOperazioneConversioneAnagrafica, TipoOperazioneConversione operazioneCorrente) : base(anagrafica)
        {
            this.ListaEsitoOperazioneConversioneAnagrafica = listaEsitoOperazioneConversioneAnagrafica;
            this.OperazioneCorrente = operazioneCorrente;
        }

        public List<EsitoOperazioneConversioneAnagrafica> ListaEsitoOperazioneConversioneAnagrafica { get; private set; }
        public TipoOperazioneConversione OperazioneCorrente { get; private set; }

        /// <summary>
        /// Returns the first result whose step equals OperazioneCorrente. If there is none, it
        /// returns a new Fallita result, so callers never get null. The list itself must not be
        /// null, or Find throws a NullReferenceException.
        /// </summary>
        public EsitoOperazioneConversioneAnagrafica GetEsitoOperazioneFromList()
        {
            EsitoOperazioneConversioneAnagrafica newEsitoAnagrafica = this.ListaEsitoOperazioneConversioneAnagrafica.Find(x => x.TipoOperazioneConversione == this.OperazioneCorrente);
            EsitoOperazioneConversioneAnagrafica esitoOperazioneConversioneAnagrafica = new EsitoOperazioneConversioneAnagrafica(StatoOperazioneConversione.Fallita);
            if (newEsitoAnagrafica != null)
            {
                esitoOperazioneConversioneAnagrafica = newEsitoAnagrafica;
            }

            return esitoOperazioneConversioneAnagrafica;
        }
    }
}
