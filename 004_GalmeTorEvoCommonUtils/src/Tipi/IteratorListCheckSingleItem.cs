using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Collections;
using System.ComponentModel;
using GalmeTor.Evo.Common.Model.GbIEnumerable;
using GalmeTor.Evo.Common.Utils.ExtensionMethod;

namespace GalmeTor.Evo.Common.Utils.Tipi
{
    //Nota particolare:
    //Alcuni metodi possono non funzionare in alcuni casi se richiamati dal costruttore della classe che eredita, in quando IteratorListLight torna il CurrenItem != null quando in realtà viene popolato DOPO che il costruttore chiama il metodo dell'IteratorList
    //Se volete evitare tale situazione, basta o istanziare tutto nel costruttore prima di richiamare il costruttore base oppure usare o il metodo Init per gestire un comportamento relativo all'init post multiple

    [Serializable]
    public class IteratorListCheckSingleItem<T> : GbBindingList<T> where T: class, new()
    {

        private int _currentIndex;

        private T _current;
        protected T _previousStateItem;
        private bool _isNewItem; //Questa aiuta ad eliminare il nuovo elemento appena creato
        private bool _isDeleting; 

        public IteratorListCheckSingleItem(List<T> list) : base(list)
        {
            // This snapshots the starting current item so ItemChanged starts out false. It is
            // skipped for an empty list, where CurrentItem would fail on this[0].
            if (list.Count > 0 && AnyItemSelected)
                InternalSaveItem();
        }

        /// <summary>
        /// It can be used only the remove method. If Add method will be called an exception will be thrown
        /// </summary>
        public IteratorListCheckSingleItem()
            : base()
        {
        }

        private void CopyPropertiesIteratorListSaveItem(T source, T destination)
        {
            // A subclass that implements the helper interface takes over the copy; otherwise the
            // reflective recursive copy is used.
            if (this is IIteratorListCopyPropertyHelper<T>)
            {
                ((IIteratorListCopyPropertyHelper<T>)this).CopyPropertiesIteratorListSaveItem(source, destination);
            }
            else
                source.CopyPropertiesRecoursiveV1(destination);
        }

        #region Save and Undo
        
        public virtual void UndoNewItem()
        {
            if (OnBeforeUndoNewItem())
            {
                InternalUndoNewItem();
            }
            OnAfterUndoNewItem();
        }

        private void InternalUndoNewItem()
        {
            if (!IsNewItem)
                return;

            // RemoveAt runs before the flag is cleared; the cursor, left past the end, then moves
            // back onto an existing item.
            RemoveAt(CurrentIndex);
            if (_isNewItem)
                _isNewItem = false;
            if (this.Any())
            {
                if (Bof() && !Eof())
                    NextItem();
                else
                    PreviousItem();
            }
        }

        public virtual void SaveItem()
        {
            // The After event fires even when Before cancelled, so listeners must not assume the
            // save happened.
            if (OnBeforeSaveItem(CurrentItem))
            {
                InternalSaveItem();
            }
            OnAfterSaveItem(CurrentItem);
        }

        private void InternalSaveItem()
        {
            if (_previousStateItem == null)
            {
                _previousStateItem = new T();
            }
            // The snapshot is a copy into a separate instance, so later edits to CurrentItem show
            // up in ItemChanged until the next save.
            CopyPropertiesIteratorListSaveItem(CurrentItem, _previousStateItem);
            _isNewItem = false;
        }

        public virtual void UndoItem()
        {
            if (OnBeforeUndoItem(CurrentItem))
            {
                InternalUndoItem();
            }
            // After undoing a new item the index can point past the end, and reading CurrentItem
            // there would throw, so null is passed instead.
            if (CurrentIndex >= Count)
            {
                OnAfterUndoItem(null);
                return;
            }
            OnAfterUndoItem(CurrentItem);
        }

        private void InternalUndoItem()
        {
            if (_previousStateItem == null)
            {
                _previousStateItem = new T();
            }
            // A new item has no earlier state to restore, so undoing it only clears the flag and
            // leaves the element in the list; UndoNewItem is the call that removes it.
            if(_isNewItem) 
                _isNewItem = false;
            else
                CopyPropertiesIteratorListSaveItem(_previousStateItem, CurrentItem);
        }

        public void ClearItemSelection()
        {
            if (Count > 0 && !AllowNegativeCurrentItem)
            {
                throw new InvalidOperationException("Non è possibile non avere nessun elemento selezionato se AllowNegativeCurrentItem è false");
            }
            CurrentIndex = -1;
        }
        #endregion

        #region Indexes
        public T CurrentItem
        {
            get
            {
                if (_currentIndex < 0) return null;
                if (Count == 0) return default(T);
                return this[_currentIndex];
            }
            set
            {
                var el = Find(value.Equals);
                if (OnIndexChanging(el == null ? MovingOperation.SelectItem : MovingOperation.ItemSelected))
                {
                    if (el == null)
                    {
                        _currentIndex = -1;
                        // With nothing selected there is no snapshot, and ItemChanged compares
                        // against null.
                        _previousStateItem = null;

                    }
                    else
                    {
                        CurrentIndex = IndexOf(el);
                        // Every selection takes a fresh snapshot, so unsaved edits on the item
                        // being left are no longer tracked.
                        _previousStateItem = new T();
                        CopyPropertiesIteratorListSaveItem(CurrentItem, _previousStateItem);
                    }
                    OnIndexChanged(el == null ? MovingOperation.SelectItem : MovingOperation.ItemSelected);
                }
            }
        }


        public int CurrentIndex
        {
            get { return _currentIndex; }
            set
            {
                if (value >= Count || (value < -1 && !AllowNegativeCurrentItem))
                {
                    throw new ArgumentNullException(string.Format("Indicare un indice compreso tra -1 e {0}", Count));
                }
                if (OnIndexChanging(value < 0 ? MovingOperation.SelectItem : MovingOperation.IndexSelect))
                {
                    _currentIndex = value;
                    if (_currentIndex < 0)
                    {
                        _current = null;
                        _previousStateItem = null;
                    }
                    else
                    {
                        _current = this[_currentIndex];
                        // The snapshot is taken on every index change, including the silent moves
                        // made by SetIndexSuppressEvents, so moving always discards pending change
                        // state.
                        _previousStateItem = new T();
                        CopyPropertiesIteratorListSaveItem(CurrentItem, _previousStateItem);
                    }
                    OnIndexChanged(value < 0 ? MovingOperation.SelectItem : MovingOperation.IndexSelect);
                }
            }
        }

        #endregion

        private bool _suppressIndexChangeEvents;

        public void SetIndexSuppressEvents(int index)
        {
            // The flag is cleared even when the setter throws.
            _suppressIndexChangeEvents = true;
            try
            {
                CurrentIndex = index;
            }
            finally
            {
                _suppressIndexChangeEvents = false;
            }
        }

        public bool Eof()
        {
            if (AllowNegativeCurrentItem && !AnyItemSelected) return false;
            if (Count == 0) return true;
            return CurrentIndex == Count - 1;
        }

        public void NextItem()
        {
            if (!Eof())
            {
                if (OnIndexChanging(MovingOperation.NextItem))
                {
                    SetIndexSuppressEvents(CurrentIndex + 1);
                    OnIndexChanged(MovingOperation.NextItem);
                }
            }
            else
            {
                // At the end the index is reset to itself, which also refreshes the snapshot and
                // discards unsaved edits.
                if (OnIndexChanging(MovingOperation.CannotGoFurther))
                {
                    SetIndexSuppressEvents(CurrentIndex);
                    OnIndexChanged(MovingOperation.CannotGoFurther);
                }
            }
        }

        public void GoToLast()
        {
            if (OnIndexChanging(MovingOperation.LastItem))
            {
                SetIndexSuppressEvents(Count - 1);
                OnIndexChanged(MovingOperation.LastItem);
            }
        }

        public void GoToFirst()
        {
            if (OnIndexChanging(MovingOperation.FirstItem))
            {
                SetIndexSuppressEvents(0);
                OnIndexChanged(MovingOperation.FirstItem);
            }
        }

        public bool Bof()
        {
            // This is true at index 0 and with no selection, so PreviousItem never goes below -1.
            return CurrentIndex <= 0;
        }

        public void PreviousItem()
        {
            if (!Bof())
            {
                if (OnIndexChanging(MovingOperation.PreviousItem))
                {
                    SetIndexSuppressEvents(CurrentIndex - 1);
                    OnIndexChanged(MovingOperation.PreviousItem);
                }
            }
            else
            {
                if (OnIndexChanging(MovingOperation.CannotGoBack))
                {
                    SetIndexSuppressEvents(CurrentIndex);
                    OnIndexChanged(MovingOperation.CannotGoBack);
                }
            }
        }

        #region EventHandlers

        private bool OnIndexChanging(MovingOperation movingOperation)
        {
            //La ricorsione chiami new event su IndexChanging vanno evitate
            if (IndexChanging != null && !_suppressIndexChangeEvents)
            {
                var arg = new IndexChangingEventArgs(movingOperation);
                IndexChanging(this, arg);
                return !arg.Cancel;
            }
            return true;
        }

        private bool OnIndexChanged(MovingOperation movingOperation)
        {
            //La ricorsione chiami new event su IndexChanged vanno evitate
            if (IndexChanged != null && !_suppressIndexChangeEvents)
            {
                IndexChanged(this, new IndexChangedEventArgs(movingOperation));
            }
            return true;
        }

        protected virtual bool OnBeforeSave()
        {
            if (BeforeSave != null)
            {
                var arg = new CancelEventArgs();
                BeforeSave(this, arg);
                return !arg.Cancel;
            }
            return true;
        }
        protected virtual bool OnBeforeUndo()
        {
            if (BeforeUndo != null)
            {
                var arg = new CancelEventArgs();
                BeforeUndo(this, arg);
                return !arg.Cancel;
            }
            return true;
        }

        protected virtual bool OnBeforeUndoNewItem()
        {
            if (BeforeUndoNewItem != null)
            {
                var arg = new CancelEventArgs();
                BeforeUndoNewItem(this, arg);
                return !arg.Cancel;
            }
            return true;
        }
        
        protected virtual void OnAfterSave()
        {
            if (AfterSave != null)
            {
                AfterSave(this, new EventArgs());
            }
        }
        protected virtual void OnAfterUndo()
        {
            if (AfterUndo != null)
            {
                AfterUndo(this, new EventArgs());
            }
        }
        protected virtual void OnAfterUndoNewItem()
        {
            if (AfterUndoNewItem != null)
            {
                AfterUndoNewItem(this, new EventArgs());
            }
        }

        public event EventHandler<CancelEventArgs> BeforeSave;
        public event EventHandler<CancelEventArgs> BeforeUndo;
        public event EventHandler<CancelEventArgs> BeforeUndoNewItem;
        public event EventHandler<EventArgs> AfterSave;
        public event EventHandler<EventArgs> AfterUndo;
        public event EventHandler<EventArgs> AfterUndoNewItem;

        protected virtual bool OnBeforeSaveItem(T current)
        {
            if (BeforeSaveItem != null)
            {
                var args = new CancelEventArgs();
                // The current item is not passed to handlers; they have to read CurrentItem from
                // the sender.
                BeforeSaveItem(this, args);
                return !args.Cancel;
            }
            return true;
        }
        protected virtual bool OnBeforeUndoItem(T current)
        {
            if (BeforeUndoItem != null)
            {
                var args = new CancelEventArgs();
                BeforeUndoItem(this, args);
                return !args.Cancel;
            }
            return true;
        }
        
        protected virtual void OnAfterSaveItem(T current)
        {
            if (AfterSaveItem != null)
            {
                AfterSaveItem(this, new EventArgs());
            }
        }
        protected virtual void OnAfterUndoItem(T current)
        {
            if (AfterUndoItem != null)
            {
                AfterUndoItem(this, new EventArgs());
            }
        }

        public event EventHandler<CancelEventArgs> BeforeSaveItem;
        public event EventHandler<CancelEventArgs> BeforeUndoItem;
        public event EventHandler<EventArgs> AfterSaveItem;
        public event EventHandler<EventArgs> AfterUndoItem;
        public event IndexChanging IndexChanging;
        public event IndexChanged IndexChanged;

        #endregion

        public virtual bool AllowNegativeCurrentItem { get; set; }

        public virtual string DescrizionePosizioneCorrente
        {
            get
            {
                if (AllowNegativeCurrentItem && !AnyItemSelected)
                {
                    return "Nessun elemento selezionato";
                }
                return string.Format("{0} di {1}", CurrentIndex + 1, Count);
            }
        }

        public bool AnyItemSelected
        {
            get { return CurrentIndex >= 0; }
        }
        
        #region Current changed

        /// <summary>
        /// Restituisce true se l'elemento corrente è stato modificato.
        /// Effettua un confronto tra lo stato di ogni singola propietà.
        /// </summary>
        public bool ItemChanged
        {
            get
            {
                if (AllowNegativeCurrentItem && !AnyItemSelected) return false;

                // Null on both sides means unchanged, and null on one side only means changed.
                if ((_previousStateItem == null) && (CurrentItem == null)) return false;
                if (((_previousStateItem == null) && (CurrentItem != null)) ||
                    ((_previousStateItem != null) && (CurrentItem == null)))
                    return true;
                
                // This relies on T overriding Equals to compare property values; with reference
                // equality the copied snapshot never equals the item, so this would always report
                // a change.
                return !(_previousStateItem.Equals(CurrentItem));
            }
        }

        public bool IsNewItem
        {
            get
            {
                if (AllowNegativeCurrentItem && !AnyItemSelected)
                {
                    return false;
                }
                return _isNewItem;
            }
        }


        #endregion

        public void SelectItem(Predicate<T> pr)
        {
            // Unlike the variant that assigns by value, this selects by position, so duplicates
            // that are equal by value are told apart.
            var index = FindIndex(pr);
            if (index < 0)
            {
                OnIndexChanging(MovingOperation.CannotGoFurther);
                OnIndexChanged(MovingOperation.CannotGoFurther);
                return;
            }
            CurrentIndex = index;
        }

        public void SelectNextItem(Predicate<T> pr)
        {
            var foundEl = this.Where((x, i) => pr(x) && i > CurrentIndex).ToList();
            if (!foundEl.Any())
            {
                OnIndexChanging(MovingOperation.CannotGoFurther);
                OnIndexChanged(MovingOperation.CannotGoFurther);

            }
            else
            {
                var item = foundEl.First();
                CurrentItem = item;
            }

        }

        public void SelectPreviousItem(Predicate<T> pr)
        {
            var foundEl = this.Where((x, i) => pr(x) && i < CurrentIndex).ToList();
            if (!foundEl.Any())
            {
                OnIndexChanging(MovingOperation.CannotGoBack);
                OnIndexChanged(MovingOperation.CannotGoBack);

            }
            else
            {
                var item = foundEl.Last();
                CurrentItem = item;
            }

        }

        public List<T> SelectAllItems(Predicate<T> pr)
        {
            var foundEl = this.Where(x => pr(x)).ToList();
            return !foundEl.Any() ? new List<T>() : foundEl;
        }

        public int FindIndex(Predicate<T> pr)
        {
            return this.ToList().FindIndex(pr);
        }

        public T GetPreviousStateItem()
        {
            var t = new T();
            // The caller gets a copy, so changing it does not alter the snapshot; this needs a
            // current selection, or the copy gets a null source.
            CopyPropertiesIteratorListSaveItem(_previousStateItem, t);
            return t;
        }

        #region Equals, GetHashCode, ==, !=

        protected bool Equals(IteratorListCheckSingleItem<T> other)
        {
            if (other == null) return false;
            if (Count != other.Count) return false;
            return !this.Where((x, i) => !x.Equals(other[i])).Any();
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            if (obj.GetType() != this.GetType()) return false;
            return Equals((IteratorListCheckSingleItem<T>)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                return (this.Aggregate(0, (current, paramInst) => (current*397) ^ (paramInst != null ? paramInst.GetHashCode() : 0)));
            }
        }

        public static bool operator ==(IteratorListCheckSingleItem<T> left, IteratorListCheckSingleItem<T> right)
        {
            return Equals(left, right);
        }

        public static bool operator !=(IteratorListCheckSingleItem<T> left, IteratorListCheckSingleItem<T> right)
        {
            return !Equals(left, right);
        }

        #endregion

        /// <summary>
        /// Aggiunge un nuovo elemento alla collection e setta CurrentIndex alla posizione dove è stato inserito l'elemento
        /// Inoltre questo metodo setta la proprietà IsNewItem = true.
        /// Ricordarsi di chiamare metodo SaveItem o UndoItem per salvare o annullare l'inserimento di un nuovo dato.
        /// </summary>
        /// <param name="t"></param>
        public override void Add(T t)
        {            
            base.Add(t);
            // GoToLast moves silently and raises only LastItem. The flag is set after the move
            // because the setter does not clear it.
            GoToLast();
            _isNewItem = true;
        }

        /// <summary>
        /// Vedi descrizione del metodo padre.
        /// </summary>
        /// <param name="t"></param>
        public void OnlyAdd(T t)
        {            
            // Unlike Add, this does not move the cursor or mark the item as new.
            base.Add(t);
        }

        protected virtual void CopyPropertiesIteratorListSaveSubItem<TValue>(TValue source, TValue destination) where TValue : class, new()
        {
            //Se si vuole usare regole di copia specifica per alcune proprietà che vanno al di là delle capacità riflessive di questo metodo basta implementare la classe IIteratorListSubItemCopyPropertyHelper e creare la classe che mappa le regole di associazioni. 
            if (this is IIteratorListSubItemCopyPropertyHelper<TValue>) //Dipende da dove nasce la value 
            {
                ((IIteratorListSubItemCopyPropertyHelper<TValue>)this).CopyPropertiesIteratorListSaveItem(source,destination);
            }
            else
                source.CopyPropertiesRecoursiveV1(destination);
        }

        /// <summary>
        /// Permette di salvare un elemento interno di US
        /// 
        /// ESEMPIO1:
        /// Se ad esempio nella US ci sono i campi:
        /// ID DESCRIZIONE
        /// e un altra tabella (in questo caso chiamiamola Detail) collegata tramite campo ID (insieme ID+DESCRIZIONE è la PK)
        /// si utilizza questo metodo per salvarli.
        /// NOTA:
        /// Se non si vuole effettuare il setup degli items iniziali basta che setti direttamente le property della tabella Detail
        /// Nel caso in cui si voglia salvare tutti gli elementi di una tabella collegata alla US basta richiamare il metodo SaveSubItem(x=>x)
        /// 
        /// ESEMPIO2:
        /// Detail.Description -> la property sulla quale vuole effettuare il save.
        /// ObjectDependsSubItem.Detail -> la classe dalla quale si estrae la property oggetto del save.
        /// 
        /// </summary>
        /// <typeparam name="TValue"></typeparam>
        /// <param name="exprToCopy">x => x.ObjectDependsSubItem.Detail.Description</param>
        public void SaveSubItem<TValue>(Expression<Func<T, TValue>> exprToCopy) where TValue : class, new()
        {
            var del = exprToCopy.Compile();
            var source = del(CurrentItem);
            // Applying the same expression to the snapshot gives the matching nested object there;
            // a null snapshot or null path makes this throw.
            var destination = del(_previousStateItem);
            CopyPropertiesIteratorListSaveSubItem(source, destination);
        }

        public void AddWithoutTrackingChange<TValue>(Expression<Func<T, IList<TValue>>> exprToCopy, TValue objToAdd) where TValue : class, new()
        {
            var del = exprToCopy.Compile();

            var source = del(CurrentItem) as IList;
            var destination = del(_previousStateItem) as IList;

            if (source == null)
            {
                throw new NullReferenceException("La lista del CurrentItem in cui si vuole aggiungere il nuovo elemento non può essere null.");
            }
            if (destination == null)
            {
                throw new NullReferenceException(String.Format("La lista dell'oggetto di appiggio nel quale si vuole aggiungere il nuovo è null.{0}Effetture un SaveItem prima di richiamare questo metodo.", Environment.NewLine));
            }

            //Nuovi oggetti
            source.Add(objToAdd);
            // Activator is used because the copy below is made with TValue widened to object.
            object objDest = Activator.CreateInstance(typeof(TValue));
            // A copy of the new object goes into the snapshot list as well, so adding it does not
            // make ItemChanged true.
            CopyPropertiesIteratorListSaveSubItem<object>(objToAdd, objDest);
            destination.Add(objDest);
        }
    }
}
