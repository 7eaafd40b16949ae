using System.Collections.Generic;

namespace GalmeTor.Evo.Common.Model.Generiche
{
    /// <summary>
    /// Classe da passare come parametro all'xtrarePanel
    /// QuestaClasse generica serve nel caso in cui si debbano visualizzare delle tabelle a video o venga chiamato il metodo di scarico per un report 
    /// Altre necessit saranno accettate ma inserire le properties inerenti .
    /// </summary>
    public class RequestGenericsTabella
    {
        /// <summary>
        /// Every reference field is filled lazily by its getter, so callers never read null from
        /// these properties even when nothing was set.
        /// </summary>
        private string _captionForm;
        private List<string> _listaColonneNascoste;
        private List<int> _listaRigheDisabilitate;
        private string _messaggio;
        private string _messaggioFooter;
        private string _testoCheckParticolare;
        private string _titoloStampa;

        /// <summary>
        /// Se stringa vuota non visualizza la Ribbon in caso di visualizzazione
        /// </summary>
        public string CaptionForm
        {
            // Null is turned into an empty string and kept; per the existing note, an empty
            // caption hides the Ribbon.
            get => _captionForm ?? (_captionForm = "");
            set => _captionForm = value;
        }

        public bool DisabilitaScarico { get; set; }

        public List<string> ListaColonneNascoste
        {
            // Assigning null is allowed; the next read replaces it with a new empty list.
            get => _listaColonneNascoste ?? (_listaColonneNascoste = new List<string>());
            set => _listaColonneNascoste = value;
        }

        public List<int> ListaRigheDisabilitate
        {
            get => _listaRigheDisabilitate ?? (_listaRigheDisabilitate = new List<int>());
            set => _listaRigheDisabilitate = value;
        }

        public string Messaggio
        {
            get => _messaggio ?? (_messaggio = "");
            set => _messaggio = value;
        }

        public string MessaggioFooter
        {
            get => _messaggioFooter ?? (_messaggioFooter = "");
            set => _messaggioFooter = value;
        }

        public bool NascondiAnnullaScarico { get; set; }

        public string TestoCheckParticolare
        {
            get => _testoCheckParticolare ?? (_testoCheckParticolare = "");
            set => _testoCheckParticolare = value;
        }

        public string TitoloStampa
        {
            // When no print title is set, the current caption is copied in on first read and then
            // stays fixed, so a later CaptionForm change does not update TitoloStampa.
            get => _titoloStampa ?? (_titoloStampa = CaptionForm);
            set => _titoloStampa = value;
        }

        public bool VisualizzaRibbon { get; set; }
    }
}
