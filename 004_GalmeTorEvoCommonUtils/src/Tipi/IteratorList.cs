/*
 * Keeps a list of items that a UI can bind to, with a cursor on the current item, a saved snapshot
 * for undo, and cancellable events around each move and each save or undo. The cursor is
 * CurrentIndex. CurrentItem, the navigation methods and the predicate searches all move it through
 * the same IndexChanging/IndexChanged pair. Save and Undo copy the whole list into or out of
 * ListaStatoPrecedente, and SaveItem and UndoItem copy a single position. Changed, ItemChanged and
 * IsNewItem compare the live list with that snapshot, matching items by position, so the snapshot
 * has to be kept aligned index by index.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using GalmeTor.Evo.Common.Model.GbIEnumerable;
using GalmeTor.Evo.Common.Utils.ExtensionMethod;

namespace GalmeTor.Evo.Common.Utils.Tipi
{
    public class IteratorList<T> : GbBindingList<T> where T : class, new()
    {
        /// <summary>
        /// Cursor position, where -1 means no selection. It starts at 0, so an empty list also
        /// begins at 0, and CurrentItem covers that case by returning null when Count is 0.
        /// </summary>
        private int _currentIndex;
        private T _current;
        /// <summary>
        /// Snapshot of the last saved state. SaveItem, UndoItem, ItemChanged and IsNewItem all read
        /// it at CurrentIndex, so position i of the snapshot stands for position i of the live
        /// list.
        /// </summary>
        protected GbBindingList<T> ListaStatoPrecedente { get; set; }
        private bool _suppressIndexChangeEvents;

        /// <summary>
        /// Utilizzabile in binding per gestire lo spostamento da un elemento all'altro
        /// </summary>
        /// <param name="list">List of Items</param>
        public IteratorList(List<T> list)
            : base(list)
        {
            // The snapshot is taken at construction, so Changed and the undo methods have a
            // baseline. The parameterless constructor takes one of the empty list.
            InternalSave();
        }

        public IteratorList() : base()
        {
            InternalSave();
        }




        /// <summary>
        /// Esegue il salvataggio delle modifiche nell'IteratorList
        /// </summary>
        public virtual void Save()
        {
            // A handler that cancels BeforeSave only skips the snapshot update. AfterSave is still
            // raised.
            if (OnBeforeSave())
                InternalSave();

            OnAfterSave();
        }

        /// <summary>
        /// Copia tutte le properties dalla lista corrente a quella salvata
        /// </summary>
        /// <param name="source"></param>
        /// <param name="destination"></param>
        private void CopyPropertiesIteratorListSave(IList<T> source, IList<T> destination)
        {
            // A subclass that implements IIteratorListCopyPropertyHelper<T> supplies its own list
            // copy. Otherwise the copy goes through ReflectionUtils. Save, Undo and
            // GetListaStatoPrecedente all copy through this method.
            if (this is IIteratorListCopyPropertyHelper<T>)
            {
                var helper = (IIteratorListCopyPropertyHelper<T>) this;
                helper.CopyPropertiesIteratorListSave(source, destination);
            }
            else
            {
                ReflectionUtils.CopyPropertiesRecoursiveV1(source, destination);
            }
            
        }

        private void CopyPropertiesIteratorListSaveItem(T source, T destination)
        {
            // Same choice as the list copy, but for one item. SaveItem, UndoItem and UndoNewItem
            // use it.
            if (this is IIteratorListCopyPropertyHelper<T>)
            {
                var helper = (IIteratorListCopyPropertyHelper<T>)this;
                helper.CopyPropertiesIteratorListSaveItem(source, destination);
            }
            else
            {
                ReflectionUtils.CopyPropertiesRecoursiveV1(source, destination);
            }

        }

        protected void InternalSave()
        {
            // The snapshot instance is created only once and then reused, so each later save
            // copies into the same GbBindingList.
            if (ListaStatoPrecedente != null)
            {
                CopyPropertiesIteratorListSave(this, ListaStatoPrecedente);
            }
            else
            {
                ListaStatoPrecedente = new GbBindingList<T>();

                CopyPropertiesIteratorListSave(this, ListaStatoPrecedente);

            }
        }



        /// <summary>
        /// Annulla tutte le Modifiche fatte a TUTTI gli oggetti della collection
        /// </summary>
        public virtual void Undo()
        {

            if (OnBeforeUndo())
                InternalUndo();

            OnAfterUndo();
        }

        private void InternalUndo()
        {
            // Reverses the direction of InternalSave by copying the snapshot into the live list.
            // The setter of ListaStatoPrecedente is protected, so a subclass can set it to null.
            // In that case an empty snapshot is created first and copied in.
            if (ListaStatoPrecedente != null)
            {
                CopyPropertiesIteratorListSave(ListaStatoPrecedente, this);
            }
            else
            {
                ListaStatoPrecedente = new GbBindingList<T>();

                CopyPropertiesIteratorListSave(ListaStatoPrecedente, this);

            }
        }

        /// <summary>
        /// Elimina l'elemento nuovo inserito e riporta la lista allo stato precedente.
        /// Se ci sono più elementi passa al successivo
        /// </summary>
        public virtual void UndoNewItem()
        {
            if (OnBeforeUndoNewItem())
                InternalUndoNewItem();

            OnAfterUndoNewItem();
        }

        private void InternalUndoNewItem()
        {
            // Only an unsaved item that was appended and is under the cursor is removed. See
            // IsNewItem.
            if (IsNewItem == false)
                return;

            RemoveAt(CurrentIndex);
            // Removing the item and then saving brings the snapshot back to the shortened list.
            // Save is the public virtual method, so BeforeSave and AfterSave are raised here as
            // well.
            Save();
            // After the removal the cursor still holds the old index, which is now equal to Count.
            // For example, with 3 saved items and a 4th added at index 3, the removal leaves Count
            // 3 and index 3. Bof is false, so PreviousItem moves the cursor to 2, the new last
            // item. When the list becomes empty, the cursor is left as it is.
            if (this.Any())
            {
                if (Bof() && !Eof())
                {
                    NextItem();
                }
                else
                {
                    PreviousItem();
                }
            }
        }
        /// <summary>
        /// Esegue il salvataggio delle modifiche di un solo elemento nell'IteratorList
        /// </summary>
        public virtual void SaveItem()
        {
            // BeforeSaveItem handlers get only a CancelEventArgs, so they have to read CurrentItem
            // themselves. AfterSaveItem is raised even if the save was cancelled.
            if (OnBeforeSaveItem(CurrentItem))
            {
                InternalSaveItem();
            }

            OnAfterSaveItem(CurrentItem);
        }

        private void InternalSaveItem()
        {
            // The snapshot has an entry at this position, so the item was saved before and its
            // values are copied into that entry.
            if (ListaStatoPrecedente.Count > CurrentIndex)
            {
                T salvataggioPrecedente = ListaStatoPrecedente[CurrentIndex];

                if (salvataggioPrecedente != null && CurrentItem != null)
                {
                    CopyPropertiesIteratorListSaveItem(CurrentItem, salvataggioPrecedente);
                }

                // CurrentItem is null when nothing is selected or the list is empty. In that case
                // the snapshot entry at the cursor is dropped.
                if (salvataggioPrecedente != null && CurrentItem == null)
                {
                    ListaStatoPrecedente.RemoveAt(CurrentIndex);
                }

            }
            else
            {
                // The position lies beyond the snapshot, as for an appended item. A fresh T
                // receives the copy and is appended. With a snapshot of 3 and the cursor at 3, the
                // snapshot grows to 4.
                var newItem = new T();
                CopyPropertiesIteratorListSaveItem(CurrentItem, newItem);
                ListaStatoPrecedente.Add(newItem);
            }

        }

        /// <summary>
        /// Annulla le modifiche effettuate sull'oggetto corrente della collection
        /// </summary>
        public virtual void UndoItem()
        {
            if (OnBeforeUndoItem(CurrentItem))
            {
                InternalUndoItem();
            }

            // InternalUndoItem can remove the item under the cursor, which leaves CurrentIndex
            // equal to Count. This check keeps CurrentItem from being read past the end. For
            // example, with a live list of 4, a snapshot of 3 and the cursor at 3, the undo
            // removes item 3 and default(T) is passed.
            if (CurrentIndex >= Count)
                OnAfterUndoItem(default(T));
            else
                OnAfterUndoItem(CurrentItem);


        }

        private void InternalUndoItem()
        {
            // This is the mirror of InternalSaveItem. A saved position has its values restored
            // from the snapshot, and a position beyond the snapshot is removed as an unsaved new
            // item.
            if (ListaStatoPrecedente.Count > CurrentIndex)
            {
                T salvataggioPrecedente = ListaStatoPrecedente[CurrentIndex];

                if (salvataggioPrecedente != null && CurrentItem != null)
                {
                    //Se era un oggetto inserito in precedenza lo ripristino
                    //in ogni caso lo refresho
                    CopyPropertiesIteratorListSaveItem(salvataggioPrecedente, CurrentItem);
                }

                if (salvataggioPrecedente != null && CurrentItem == null)
                {
                    //Ho eliminato precedentemente un elemento ma ne era uscito un'altro, quindi lo getto dentro inline lo aggiungo

                    var newItem = new T();
                    // The copy is appended with Add at the end of the list, not put back at
                    // CurrentIndex.
                    CopyPropertiesIteratorListSaveItem(salvataggioPrecedente, newItem);
                    Add(newItem);
                    
                    
                }

            }
            else
            {
                RemoveAt(CurrentIndex);
            }

        }

        public void ClearItemSelection()
        {
            // An empty list can always be cleared. A list with items can be cleared only when
            // AllowNegativeCurrentItem is true.
            if (this.Count>0 && AllowNegativeCurrentItem==false)
            {
                throw new InvalidOperationException("Non è possibile non avere nessun elemento selezionato se AllowNegativeCurrentItem è false");
            }

            // Going through the setter raises the IndexChanging and IndexChanged pair with
            // NoElementSelectedAvaibleAnymore. An IndexChanging handler can still cancel it.
            CurrentIndex = -1;
        }

        public T CurrentItem
        {
            get
            {
                // When no item is selected, this returns null before the list is indexed with -1.
                if (_currentIndex < 0)
                    return null;
                else
                {
                    if (this.Count == 0)
                    {
                        return null;
                    }
                    else
                    {
                        return this[_currentIndex];
                    }
                }
            }
            set
            {
                // The item is searched by Equals, not by reference, so the cursor lands on the
                // list's own equal instance. A null value throws before any event is raised.
                var newCurrent = this.Find(value.Equals);
                // When a match is found, the CurrentIndex setter below raises its own
                // NewSpecifyedIndex pair, nested inside this NewSpecifyedItem pair. Handlers
                // therefore see two changing/changed pairs for one assignment.
                if (OnIndexChanging(newCurrent == null ? MovingOperation.NoElementSelectedAvaibleAnymore : MovingOperation.NewSpecifyedItem))
                {
                    if (newCurrent == null)
                    {
                        // A value that is not in the list clears the selection directly, without
                        // the range check in the CurrentIndex setter.
                        _currentIndex = -1;
                    }
                    else
                    {
                        CurrentIndex = this.IndexOf(newCurrent);
                    }

                    _current = value;
                    OnIndexChanged(newCurrent == null ? MovingOperation.NoElementSelectedAvaibleAnymore : MovingOperation.NewSpecifyedItem);

                }
            }
        }


        public int CurrentIndex
        {
            get { return _currentIndex; }
            set
            {

                // The accepted range is up to Count - 1. -1 is always accepted, and values below
                // -1 are accepted only when AllowNegativeCurrentItem is true. With Count 3, 3
                // throws and -1 passes. With Count 0, only -1 passes.
                if (value >= Count || (value < -1 && !AllowNegativeCurrentItem))
                {
                    throw new ArgumentNullException(
                        string.Format("Indicare un indice compreso tra -1 e {0}", Count));
                }
                else if (OnIndexChanging(value < 0 ? MovingOperation.NoElementSelectedAvaibleAnymore : MovingOperation.NewSpecifyedIndex))
                {
                    _currentIndex = value;

                    if (_currentIndex < 0)
                    {
                        _current = null;
                    }
                    else
                    {
                        // The current item is cached together with the index.
                        _current = this[_currentIndex];
                    }
                    OnIndexChanged(value < 0 ? MovingOperation.NoElementSelectedAvaibleAnymore : MovingOperation.NewSpecifyedIndex);
                }
            }
        }

        /// <summary>
        /// Imposta il CurrentIndex senza sollevare gli eventi di cambio indice
        /// </summary>
        /// <param name="index"></param>
        public void SetIndexSuppressEvents(int index)
        {
            // The flag is read by OnIndexChanging and OnIndexChanged. While it is set, both skip
            // the handlers, and OnIndexChanging returns true so the assignment always goes ahead.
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

        /// <summary>
        /// Controlla se l'indice è già in fondo e quindi non si può andare più avanti
        /// </summary>
        /// <returns></returns>
        public bool Eof()
        {
            // With negative selection allowed and nothing selected, the cursor is not at the end,
            // so NextItem can step from -1 to 0.
            if (AllowNegativeCurrentItem && !AnyItemSelected)
                return false;
            else
            {
                if (this.Count == 0)
                {
                    return true;
                }
                else
                {
                    // If negatives are not allowed and the cursor is at -1 in a list of 3, this
                    // compares -1 with 2, so the result is false and NextItem moves to 0.
                    return CurrentIndex == (this.Count - 1);
                }
            }
        }

        /// <summary>
        /// Passa al record successivo
        /// </summary>
        public void NextItem()
        {
            if (!Eof())
            {
                // The move raises NextItem events here. SetIndexSuppressEvents keeps the setter
                // from raising a second NewSpecifyedIndex pair.
                if (OnIndexChanging(MovingOperation.NextItem))
                {
                    this.SetIndexSuppressEvents(CurrentIndex + 1);
                    OnIndexChanged(MovingOperation.NextItem);
                }
            }
            else
            {
                if (OnIndexChanging(MovingOperation.CannotGoFurther))
                {
                    // At the end the cursor is assigned its current index again, so handlers still
                    // get a CannotGoFurther notice.
                    this.SetIndexSuppressEvents(CurrentIndex);
                    OnIndexChanged(MovingOperation.CannotGoFurther);
                }
            }
        }

        public void GoToLast()
        {
            if (OnIndexChanging(MovingOperation.LastItem))
            {
                // On an empty list this assigns -1, which the setter accepts, leaving no
                // selection.
                this.SetIndexSuppressEvents(this.Count - 1);
                OnIndexChanged(MovingOperation.LastItem);
            }
        }

        public void GoToFirst()
        {
            if (OnIndexChanging(MovingOperation.FirstItem))
            {
                // On an empty list, index 0 fails the setter's range check and throws.
                this.SetIndexSuppressEvents(0);
                OnIndexChanged(MovingOperation.FirstItem);
            }
        }

        public bool Bof()
        {
            // This is true at index 0 and with no selection, so PreviousItem never goes below -1.
            return CurrentIndex <= 0;
        }


        /// <summary>
        /// Torna al record precedente
        /// </summary>
        public void PreviousItem()
        {
            if (!Bof())
            {
                if (OnIndexChanging(MovingOperation.PreviousItem))
                {
                    this.SetIndexSuppressEvents(CurrentIndex - 1);
                    OnIndexChanged(MovingOperation.PreviousItem);
                }
            }
            else
            {
                // The cursor is at 0 or -1. It is assigned again unchanged, and CannotGoBack is
                // reported.
                if (OnIndexChanging(MovingOperation.CannotGoBack))
                {
                    this.SetIndexSuppressEvents(CurrentIndex);
                    OnIndexChanged(MovingOperation.CannotGoBack);
                }
            }
        }



        private bool OnIndexChanging(MovingOperation movingOperation)
        {
            // Handlers on a multicast event all share the same args, so the Cancel value left by
            // the last handler decides. With no handler, or while events are suppressed, the move
            // always goes ahead.
            if (IndexChanging != null && !_suppressIndexChangeEvents)
            {
                IndexChangingEventArgs args = new IndexChangingEventArgs(movingOperation);
                IndexChanging(this, args);
                return args.Cancel == false;
            }
            return true;
        }

        private bool OnIndexChanged(MovingOperation movingOperation)
        {
            if (IndexChanged != null && !_suppressIndexChangeEvents)
            {
                IndexChanged(this, new IndexChangedEventArgs(movingOperation));
            }

            return true;
        }




        /// <summary>
        /// This and the other OnBefore methods are protected virtual, so a subclass can override
        /// them to veto an operation without subscribing to the event.
        /// </summary>
        protected virtual bool OnBeforeSave()
        {
            if (BeforeSave != null)
            {
                var args = new CancelEventArgs();
                BeforeSave(this, args);
                return args.Cancel == false;
            }
            return true;
        }

        protected virtual bool OnBeforeUndo()
        {
            if (BeforeUndo != null)
            {
                var args = new CancelEventArgs();
                BeforeUndo(this, args);
                return args.Cancel == false;
            }
            return true;
        }

        protected virtual bool OnBeforeUndoNewItem()
        {
            if (BeforeUndoNewItem != null)
            {
                var args = new CancelEventArgs();
                BeforeUndoNewItem(this, args);
                return args.Cancel == false;
            }
            return true;
        }

        protected virtual void OnAfterSave()
        {
            if (AfterSave != null)
                AfterSave(this, new EventArgs());
        }

        protected virtual void OnAfterUndo()
        {
            if (AfterUndo != null)
                AfterUndo(this, new EventArgs());
        }

        protected virtual void OnAfterUndoNewItem()
        {
            if (AfterUndoNewItem != null)
                AfterUndoNewItem(this, new EventArgs());
        }

        /// <summary>
        /// The Before events can cancel only the internal step. The matching After event is raised
        /// in any case.
        /// </summary>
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
                BeforeSaveItem(this, args);
                return args.Cancel == false;
            }
            return true;
        }

        protected virtual bool OnBeforeUndoItem(T current)
        {
            if (BeforeUndoItem != null)
            {
                var args = new CancelEventArgs();
                BeforeUndoItem(this, args);
                return args.Cancel == false;
            }
            return true;
        }

        protected virtual void OnAfterSaveItem(T current)
        {
            if (AfterSaveItem != null)
                AfterSaveItem(this, new EventArgs());
        }



        protected virtual void OnAfterUndoItem(T current)
        {
            if (AfterUndoItem != null)
                AfterUndoItem(this, new EventArgs());
        }

        public event EventHandler<CancelEventArgs> BeforeSaveItem;
        public event EventHandler<CancelEventArgs> BeforeUndoItem;

        public event EventHandler<EventArgs> AfterSaveItem;

        public event EventHandler<EventArgs> AfterUndoItem;

        public event IndexChanging IndexChanging;


        public event IndexChanged IndexChanged;


        /// <summary>
        /// Decides whether "no selection" is a normal state. ClearItemSelection, Eof, ItemChanged,
        /// IsNewItem and DescrizionePosizioneCorrente change their behaviour on it.
        /// </summary>
        public virtual bool AllowNegativeCurrentItem { get; set; }


        /// <summary>
        /// ES: 1 di 3, 0 di 2
        /// </summary>
        public virtual string DescrizionePosizioneCorrente
        {
            get
            {
                if (AllowNegativeCurrentItem && !AnyItemSelected)
                {
                    return "Nessun elemento selezionato";
                }
                // The position is shown 1-based. Index 0 of 3 gives "1 di 3", and index -1 with
                // negatives not allowed gives "0 di 3".
                return string.Format("{0} di {1}", (CurrentIndex + 1), this.Count);
            }
        }

        /// <summary>
        /// Ritorna se c'è almeno un elemento selezionato
        /// </summary>
        public bool AnyItemSelected
        {
            // The initial index of 0 on an empty list also counts as a selection here.
            get { return CurrentIndex >= 0; }
        }

        /// <summary>
        /// Returns True se qualcosa nella collection è stato modificato
        /// </summary>
        public bool Changed
        {
            get
            {
                // The live list is compared with the saved snapshot.
                return !this.IsEqualTo(ListaStatoPrecedente);
            }
        }

        /// <summary>
        /// Returns True se l'elemento corrente è stato modificato
        /// </summary>
        public bool ItemChanged
        {
            get
            {
                if (AllowNegativeCurrentItem && !AnyItemSelected)
                    return false;

                // Positions beyond the snapshot, that is unsaved new items, report false.
                // IsNewItem reports those instead.
                if (ListaStatoPrecedente.Count > CurrentIndex)
                {

                    // The comparison uses the Equals of the snapshot's item, not reference
                    // identity.
                    return !ListaStatoPrecedente[CurrentIndex].Equals(CurrentItem);
                }
                else
                {
                    return false;
                }

            }
        }

        /// <summary>
        /// Ritorna se l'elemento selezionato risulta nuovo o no
        /// </summary>
        public bool IsNewItem
        {
            get
            {
                if (AllowNegativeCurrentItem && !AnyItemSelected)
                    return false;

                // Only the last item counts as new, and only while the live list is longer than
                // the snapshot. With a snapshot of 3 and a live list of 4, the cursor at 3 gives
                // true and the cursor at 2 gives false.
                if (Count > ListaStatoPrecedente.Count && CurrentIndex == (Count - 1))
                {
                    return true;
                }

                return false;

            }
        }


        /// <summary>
        /// Imposta il currenti item inizianto dall'inizio verso la fine
        /// </summary>
        public void SelectItem(Predicate<T> pr)
        {
            // The chosen match is assigned through CurrentItem, so it is selected by equality and
            // raises NewSpecifyedItem events.
            var possibleItems = this.Where(x => pr(x)).ToList();
            if (possibleItems.Any())
            {
                var newCurrentItem = possibleItems.First(); //mette il cursore su quello specifico record
                CurrentItem = newCurrentItem;

            }
            else
            {
                // When nothing matches, the cursor stays where it is and only the CannotGoFurther
                // notices are raised. A Cancel set by a handler has no effect here.
                OnIndexChanging(MovingOperation.CannotGoFurther);
                OnIndexChanged(MovingOperation.CannotGoFurther);
            }
        }

        /// <summary>
        /// Imposta il currenti item cercando dopo l'elemento corrente verso la fine
        /// </summary>
        public void SelectNextItem(Predicate<T> pr)
        {
            // The indexed Where overload keeps only positions after the cursor. From -1 the whole
            // list is searched. With the cursor at 2 and matches at 1 and 4, 4 is selected.
            var possibleItems = this.Where((x, i) => pr(x) && i > CurrentIndex).ToList();
            if (possibleItems.Any())
            {
                var newCurrentItem = possibleItems.First(); //mette il cursore su quello specifico record
                CurrentItem = newCurrentItem;
            }
            else
            {
                OnIndexChanging(MovingOperation.CannotGoFurther);
                OnIndexChanged(MovingOperation.CannotGoFurther);
            }
        }



        /// <summary>
        /// Imposta il currenti item cercando prima dell'elemento corrente verso l'inizio
        /// </summary>
        public void SelectPreviousItem(Predicate<T> pr)
        {
            var possibleItems = this.Where((x, i) => pr(x) && i < CurrentIndex).ToList();

            if (possibleItems.Any())
            {
                // Last gives the match nearest before the cursor. With the cursor at 4 and matches
                // at 0 and 2, 2 is selected.
                var newCurrentItem = possibleItems.Last(); //mette il cursore su quello specifico record
                CurrentItem = newCurrentItem;
            }
            else
            {
                OnIndexChanging(MovingOperation.CannotGoBack);
                OnIndexChanged(MovingOperation.CannotGoBack);
            }
        }



        public List<T> SelectAllItems(Predicate<T> pr)
        {
            // Returns a new list, which is empty when nothing matches and never null.
            var possibleItems = this.Where(x => pr(x)).ToList();
            if (!possibleItems.Any())
                return new List<T>();

            return possibleItems;
        }

        /// <summary>
        /// Ritorna l'indice del primo elemento TROVATO, se non c'è ritorna -1
        /// </summary>
        /// <param name="pr"></param>
        /// <returns></returns>
        public int FindIndex(Predicate<T> pr)
        {
            // Copies the list into a List<T> on each call in order to use List<T>.FindIndex.
            return this.ToList().FindIndex(pr);
        }

        public GbBindingList<T> GetListaStatoPrecedente()
        {
            GbBindingList<T> result = new GbBindingList<T>();
            // Callers get a new list filled through the same copy path as Save, not the
            // ListaStatoPrecedente instance.
            CopyPropertiesIteratorListSave(ListaStatoPrecedente, result);
            
            return result; 
        }





        protected bool Equals(IteratorList<T> other)
        {
            if (other == null)
                return false;

            if (Count != other.Count)
                return false;


            // Items are compared position by position with their own Equals. [a,b] equals [a,b],
            // but [a,b] does not equal [b,a].
            bool result = this.Where((x, i) => !x.Equals(other[i])).Any();

            return !result;
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // The runtime types must match exactly, so a subclass instance never equals a plain
            // IteratorList.
            if (obj.GetType() != this.GetType()) return false;
            return Equals((IteratorList<T>)obj);
        }

        public override int GetHashCode()
        {
            // Item hashes are folded in order with the 397 multiplier, and null items add 0. An
            // empty list gives 0. Two items with hashes 1 and 2 give (1*397)^2 = 399, so order
            // matters as it does in Equals.
            return this.Aggregate(0, (current, paramInst) => (current * 397) ^ (paramInst?.GetHashCode() ?? 0));
        }

        public static bool operator ==(IteratorList<T> left, IteratorList<T> right)
        {
            // This calls the static object.Equals, which returns true for two nulls, false when
            // only one side is null, and otherwise uses the override above.
            return Equals(left, right);
        }

        public static bool operator !=(IteratorList<T> left, IteratorList<T> right)
        {
            return !Equals(left, right);
        }


    }
}
