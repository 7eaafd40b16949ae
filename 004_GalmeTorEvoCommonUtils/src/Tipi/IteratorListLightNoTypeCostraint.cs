/*
 * Adds a movable cursor to a binding list: CurrentIndex marks the current position, with -1
 * meaning nothing is selected, and CurrentItem reads or selects the item there. A move first
 * raises IndexChanging, whose handlers can cancel it, then IndexChanged; both carry a
 * MovingOperation that describes the move. Navigation methods set the index through
 * SetIndexSuppressEvents, which silences the setter's own events, so each move reports a single
 * pair with its own MovingOperation. Predicate-based selection searches forward, backward or the
 * whole list, and equality and hashing compare the elements in order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GalmeTor.Evo.Common.Model.GbIEnumerable;

namespace GalmeTor.Evo.Common.Utils.Tipi
{
    public class IteratorListLightNoTypeCostraint<T> : GbBindingList<T>
    {        
        /// <summary>
        /// Starts at 0. The CurrentItem setter writes -1 here directly when the item isn't found;
        /// every other change goes through the CurrentIndex setter.
        /// </summary>
        private int _currentIndex;        
        /// <summary>
        /// Holds the item at the cursor as of the last change; the CurrentItem getter reads the
        /// list instead of this field.
        /// </summary>
        private T _current;
        /// <summary>
        /// While true, OnIndexChanging and OnIndexChanged raise nothing, and OnIndexChanging
        /// reports the move as allowed.
        /// </summary>
        private bool _suppressIndexChangeEvents;
        public IteratorListLightNoTypeCostraint(List<T> list) : base(list)
        {            
        }      
        
        public IteratorListLightNoTypeCostraint()
        {

        }
        /// <summary>
        /// Restituisce l'oggetto corrente.
        /// </summary>
        public T CurrentItem
        {
            get
            {
                // An index of -1 means nothing is selected and gives default(T).
                if (CurrentIndex < 0) return default(T);
                if (this.Count == 0) return default(T);
                return this[_currentIndex];
            }
            set
            {
                // The match is an item, not a position, and IndexOf below turns it into an index;
                // a null result is treated as not found.
                var index = Find(x => value.Equals(x));
                // A found item is announced as Actual and a missing one as FirstItem; a cancel
                // leaves both the index and _current unchanged.
                if (OnIndexChanging(index == null ? MovingOperation.FirstItem : MovingOperation.Actual))
                {
                    if (index == null)
                        _currentIndex = -1;
                    else
                        CurrentIndex = IndexOf(index);

                    _current = value;
                    OnIndexChanged(index == null ? MovingOperation.FirstItem : MovingOperation.Actual);
                }

            }
        }

        /// <summary>
        /// Restituisce l'indice corrente.
        /// </summary>
        public int CurrentIndex
        {
            get { return _currentIndex; }
            set
            {
                // Count itself is rejected, since it is past the last item.
                if (value >= this.Count || (value < -1 && !AllowNegativeCurrentItem))
                {
                    throw new ArgumentNullException(String.Format("Indicare un indice compreso tra -1 e {0}",
                        this.Count));
                }
                // Any non-negative target is reported as NextItem, even when moving backwards; a
                // cancel leaves _currentIndex as it was.
                if (OnIndexChanging(value < 0 ? MovingOperation.FirstItem : MovingOperation.NextItem))
                {
                    _currentIndex = value;
                    if (_currentIndex < 0)
                        _current = default(T);
                    else
                        _current = this[_currentIndex];
                    OnIndexChanged(value < 0 ? MovingOperation.FirstItem : MovingOperation.NextItem);
                }
            }
        }

        /// <summary>
        /// The finally block clears the flag even if the setter throws, so a rejected index doesn't
        /// leave all later events silenced.
        /// </summary>
        public void SetIndexSuppressEvents(int index)
        {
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
        /// Indica se il cursore sta puntando all'ultimo record. Restituisce true se la classe non contiene righe.
        /// </summary>
        /// <returns></returns>
        public bool Eof()
        {
            // With nothing selected and negative indices allowed, the cursor is not at the end, so
            // NextItem moves it from -1 to 0.
            if (AllowNegativeCurrentItem && !AnyItemSelected) return false;
            if (this.Count == 0) return true;
                        // Example: with 3 items, index 2 counts as the end and index 1 does not.
                        return CurrentIndex == this.Count - 1;            
        }

        /// <summary>
        /// Metodo che si occupa di settare l'indice alla riga successiva, se l'indice è negativo, setta 0
        /// </summary>
        public void NextItem()
        {
            if (!Eof())
            {
                if (OnIndexChanging(MovingOperation.NextItem))
                {
                    // The method's own IndexChanging can veto the move; the index is then set
                    // silently, so only the NextItem pair is raised.
                    SetIndexSuppressEvents(CurrentIndex + 1);
                    OnIndexChanged(MovingOperation.NextItem);
                }
            }
            else
            {
                if (OnIndexChanging(MovingOperation.CannotGoFurther))
                {
                    // At the end the index is set again to its current value, so listeners still
                    // receive a CannotGoFurther pair although nothing moves.
                    SetIndexSuppressEvents(CurrentIndex);
                    OnIndexChanged(MovingOperation.CannotGoFurther);
                }
            }
        }

        /// <summary>
        /// Setta l'indice all'ultima riga.
        /// </summary>
        public void GoToLast()
        {
            if (OnIndexChanging(MovingOperation.LastItem))
            {
                // On an empty list Count - 1 is -1, which the setter accepts, so the cursor ends
                // with nothing selected.
                SetIndexSuppressEvents(this.Count - 1);
                OnIndexChanged(MovingOperation.LastItem);
            }
        }

        /// <summary>
        /// Setta l'indice alla prima riga.
        /// </summary>
        public void GoToFirst()
        {
            if (OnIndexChanging(MovingOperation.FirstItem))
            {
                SetIndexSuppressEvents(0);
                OnIndexChanged(MovingOperation.FirstItem);
            }
        }

        /// <summary>
        /// Indica se il cursore sta puntando al primo record. Invoca CurrentIndex <= 0.
        /// </summary>
        /// <returns></returns>
        public bool Bof()
        {
            // Index 0, or -1 with nothing selected, counts as the start.
            return CurrentIndex <= 0;
        }

        /// <summary>
        /// Decrementa di 1 l'indice.
        /// </summary>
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
                // At the start, including index -1, listeners receive CannotGoBack while the index
                // stays where it is.
                if (OnIndexChanging(MovingOperation.CannotGoBack))
                {
                    SetIndexSuppressEvents(CurrentIndex);
                    OnIndexChanged(MovingOperation.CannotGoBack);
                }
            }
        }

        public void ClearItemSelection()
        {
            // Clearing is allowed on an empty list even when AllowNegativeCurrentItem is false;
            // the assignment goes through the setter and raises a FirstItem pair.
            if (this.Count > 0 && !AllowNegativeCurrentItem)
            {
                throw new InvalidOperationException("Non è possibile non avere nessun elemento selezionato se AllowNegativeCurrentItem è false");
            }
            CurrentIndex = -1;
        }

        public event IndexChanging IndexChanging;
        private bool OnIndexChanging(MovingOperation movingOperation)
        {
            // All subscribers share one args object, so the value of Cancel left by the last
            // handler decides; with no subscribers, or with events suppressed, the move is always
            // allowed.
            if (this.IndexChanging != null && !_suppressIndexChangeEvents)
            {
                IndexChangingEventArgs args = new IndexChangingEventArgs(movingOperation);
                IndexChanging(this, args);
                return !args.Cancel;
            }

            return true;
        }

        public event IndexChanged IndexChanged;
        private bool OnIndexChanged(MovingOperation movingOperation)
        {
            if (IndexChanged != null && !_suppressIndexChangeEvents)
            {
                IndexChanged(this, new IndexChangedEventArgs(movingOperation));
            }
            // Always returns true; the callers in this class ignore the result.
            return true;
        }

        /// <summary>
        /// Permette di selezionare il nuovo item corrente basandosi su un Predicate.
        /// Notifica l'utente quail'è l'item corrente
        /// </summary>
        /// <param name="pr">Il Predicate</param>
        public void SelectItem(Predicate<T> pr)
        {
            // When nothing matches, the CannotGoFurther events are raised, and a cancel has no
            // effect since the index doesn't move. Otherwise the first match in list order becomes
            // current through the CurrentItem setter.
            var find = this.Where(x => pr(x)).ToList();
            if(!find.Any())
            {
                OnIndexChanging(MovingOperation.CannotGoFurther);
                OnIndexChanged(MovingOperation.CannotGoFurther);
            }
            else
            {
                var t = find.First();
                CurrentItem = t;
            }
            
        }

        /// <summary>
        /// Lets CurrentIndex accept values below -1, and makes Eof and DescrizionePosizioneCorrente
        /// treat any index below 0 as no selection.
        /// </summary>
        public virtual bool AllowNegativeCurrentItem { get; set; }

        /// <summary>
        /// Restituisce una stringa che indica la posizione del record corrente. Es "indice di ..." valida solo e se AllowNegativeCurrentItem è false
        /// </summary>
        public string DescrizionePosizioneCorrente
        {
            get
            {
                if(AllowNegativeCurrentItem && !AnyItemSelected)
                {
                    return $"Nessun elemento selezionato";
                }
                // Example: index 0 of 5 items gives "1 di 5"; with AllowNegativeCurrentItem false,
                // an index of -1 gives "0 di 5".
                return $"{CurrentIndex + 1} di {this.Count}";
            }
        }


        /// <summary>
        /// Restituisce true se CurrentIndex >= 0
        /// </summary>
        public bool AnyItemSelected { get { return CurrentIndex >= 0; } }
        /// <summary>
        /// Permette di selezionare il prossimo item basandosi su un Predicate.
        /// Notifica l'utente quail'è l'item corrente
        /// </summary>
        /// <param name="pr">Il Predicate</param>
        public void SelectNextItem(Predicate<T> pr)
        {
            // Only items after the cursor count: with the cursor at 1 and matches at 0, 2 and 4,
            // the item at 2 is selected; from -1 the search covers the whole list.
            var find = this.Where((x,i ) => pr(x) && i > this.CurrentIndex).ToList();
            if (!find.Any())
            {
                OnIndexChanging(MovingOperation.CannotGoFurther);
                OnIndexChanged(MovingOperation.CannotGoFurther);
            }
            else
            {
                var t = find.First();
                CurrentItem = t;
            }
        }

        /// <summary>
        /// Permette di selezionare l'item precedente basandosi su un Predicate.
        /// Notifica l'utente quail'è l'item corrente
        /// </summary>
        /// <param name="pr">Il Predicate</param>
        public void SelectPreviousItem(Predicate<T> pr)
        {
            // Only items before the cursor count, and the last of them, the nearest, is taken:
            // with the cursor at 3 and matches at 0 and 2, the item at 2 is selected.
            var find = this.Where((x, i) => pr(x) && i < this.CurrentIndex).ToList();
            if (!find.Any())
            {
                OnIndexChanging(MovingOperation.CannotGoBack);
                OnIndexChanged(MovingOperation.CannotGoBack);
            }
            else
            {
                var t = find.Last();
                CurrentItem = t;
            }
        }

        public List<T> SelectAllItems(Predicate<T> pr)
        {
            var find = this.Where(x => pr(x)).ToList();
            // Both branches return a new list, which is empty when nothing matches and never null.
            if (!find.Any()) return new List<T>();
            return find;
        }

        public int FindIndex(Predicate<T> pr)
        {
           // Searches a snapshot copy of the items and returns -1 when none matches.
           return this.ToList().FindIndex(pr);
        }

        protected bool Equals(IteratorListLightNoTypeCostraint<T> other)
        {
            if (other == null) return false;

            // Lists of different length are never equal; otherwise the elements are compared
            // pairwise, in order, with each element's Equals.
            if (this.Count != other.Count) return false;
            
            return !this.Where((o, i) => !other.ElementAt(i).Equals(o)).Any();
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // The exact runtime types must match, so a derived list never equals a base-typed list
            // that holds the same items.
            if (obj.GetType() != this.GetType()) return false;
            return Equals((IteratorListLightNoTypeCostraint<T>)obj);
        }

        public override int GetHashCode()
        {
           // An order-sensitive fold in which null items count as 0. For element hashes 1 and 2:
           // (0*397)^1 = 1, then (1*397)^2 = 399. An empty list hashes to 0, and the hash changes
           // whenever the contents change.
           return this.Aggregate(0, (current, paramInst) => (current*397) ^ (paramInst != null ? paramInst.GetHashCode() : 0));
        }

        public static bool operator ==(IteratorListLightNoTypeCostraint<T> left, IteratorListLightNoTypeCostraint<T> right)
        {
            // object.Equals(left, right) is true for two nulls and false when only one is null;
            // otherwise it calls the virtual Equals above.
            return Equals(left, right);
        }

        public static bool operator !=(IteratorListLightNoTypeCostraint<T> left, IteratorListLightNoTypeCostraint<T> right)
        {
            return !Equals(left, right);
        }

    }
}
