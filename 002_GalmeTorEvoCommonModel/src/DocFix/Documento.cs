/*
 * Represents a document as a node in a tree: each node keeps a list of children and a link to its
 * parent, and AddChild sets both sides of that link. Changes to Parent, Descrizione and Name raise
 * PropertyChanged, so bound views can refresh. Equality and hash code depend only on the
 * description text, not on Id or position in the tree.
 */
namespace GalmeTor.Evo.Common.Model.DocFix
{
    using System.Collections.Generic;
    using System.ComponentModel;

    using GalmeTor.Evo.Common.Model.Com;

    public class Documento : INotifyPropertyChanged
    {
        private Documento parent;
        private string descrizione;
        private string name;

        public string ObbligatorioFacoltativo { get; set; }
        public string NoteOperative { get; set; }
        public long Id { get; set; }
        public long ParentId { get; set; }
        public long IdApp { get; set; }
        public long Anno { get; set; }
        public string Tipo { get; set; }
        public string TipoGriglia { get; set; }
        public bool PerNotaIntegrativa { get; set; }
        public bool ScriviValoriAZero { get; set; }
        public long RaccAGr_IdDoc { get; set; }
        public long RaccAGr_Sheet { get; set; }
        public long RaccAGr_Row { get; set; }
        public long RaccAGr_Col { get; set; }
        public string CasoParticolare { get; set; }
        public bool NotaInt_FiltraAbbreviataBase { get; set; }
        public bool NotaInt_FiltraAbbreviataAlternativa { get; set; }
        public bool NotaInt_FiltraOrdinariaAlternativa { get; set; }
        public bool NotaInt_FiltraOrdinariaFacoltativa { get; set; }
        public bool NotaInt_FiltraHtml { get; set; }
        public int Ordine { get; set; }
        public bool NotaInt_MicroImprese { get; set; }
        public long IdAnnoPrecedente { get; set; }

        /// <summary>
        /// The ReferenceEquals check means assigning the same parent instance again raises no
        /// notification.
        /// </summary>
        public Documento Parent
        {
            get
            {
                return this.parent;
            }
            set
            {
                if (ReferenceEquals(this.parent, value))
                {
                    return;
                }

                this.parent = value;
                this.OnPropertyChanged("Parent");
            }
        }

        public string Descrizione
        {
            get
            {
                // When RiepilogoNoteDocs is set, the value goes through string interpolation, so a
                // null description reads as an empty string; otherwise it returns the field as
                // stored, null included.
                if (this._riepilogoNoteDocs == null)
                {
                    return this.descrizione;
                }

                return $"{descrizione}";
            }
            set
            {
                if (this.descrizione == value)
                {
                    return;
                }

                this.descrizione = value;
                this.OnPropertyChanged("Descrizione");
            }
        }

        public string Name
        {
            // Name has no storage of its own for reading and returns Descrizione.
            get
            {
                return this.Descrizione;
            }
            set
            {
                if (this.name == value)
                {
                    return;
                }

                this.descrizione = value;
                this.OnPropertyChanged("Name");
            }
        }

        public IList<Documento> Children
        {
            get
            {
                return this.children;
            }
            set
            {
                this.children = value;
            }
        }

        #region Methods

        /// <summary>
        /// Appends to Children and then sets the child's Parent, which notifies the child's
        /// listeners only if its parent actually changed. Both child and Children must be non-null,
        /// or the call throws.
        /// </summary>
        public void AddChild(Documento child)
        {
            this.Children.Add(child);
            child.Parent = this;
        }

        #endregion

        #region PropertyChanged

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Does nothing when no handler is subscribed; otherwise handlers are invoked with this
        /// document as sender.
        /// </summary>
        private void OnPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        ///     Get the number of event listeners.
        /// </summary>
        public int CountNotifyPropertyChangedSubscriptions => this.PropertyChanged == null ? 0 : this.PropertyChanged.GetInvocationList().Length;

        #endregion
        /// <summary>
        /// Uses the raw field, so, for example, Id 42 with description "Cassa" gives "42 - Cassa",
        /// and a null description gives "42 - ".
        /// </summary>
        public string DescrizioneComplessiva => string.Format("{0} - {1}", this.Id, this.descrizione);

        public RiepilogoNoteDocumento RiepilogoNoteDocs
        {
            get
            {
                return this._riepilogoNoteDocs;
            }
            set
            {

                this._riepilogoNoteDocs = value;
            }
        }
        private RiepilogoNoteDocumento _riepilogoNoteDocs;

        public string DescrizioneOnly
        {
            get
            {
                return this.descrizione;
            }
        }

        /// <summary>
        /// Starts as an empty list, so AddChild works on a new instance without any setup.
        /// </summary>
        private IList<Documento> children = new List<Documento>();

        /// <summary>
        /// Two documents with the same description are equal even if their Id, parent or children
        /// differ; the comparison is ordinal and case-sensitive.
        /// </summary>
        protected bool Equals(Documento other)
        {
            return string.Equals(this.DescrizioneOnly, other.DescrizioneOnly);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj))
            {
                return false;
            }

            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            // Any object that is not a Documento, including a different type with the same text,
            // compares unequal.
            var other = obj as Documento;
            return other != null && this.Equals(other);
        }

        /// <summary>
        /// Matches Equals by hashing only the description, with null mapped to 0, so the hash
        /// changes whenever the description changes.
        /// </summary>
        public override int GetHashCode()
        {
            return this.DescrizioneOnly != null ? this.DescrizioneOnly.GetHashCode() : 0;
        }
    }
}
