using System;
using System.Collections.Generic;
using System.Linq;

using GalmeTor.Evo.Common.Model.GbIEnumerable;

namespace GalmeTor.Evo.Common.Model.GbUtils
{
    /// <summary>
    /// Binding list with a cursor: moves raise ModelIndexChanging, which handlers may cancel, then
    /// ModelIndexChanged.
    /// </summary>
    public class ModelIteratorListLight<T> : GbBindingList<T>
        where T : class, new()
    {
        /// <summary>
        /// -1 means no current row; the setter of CurrentIndex accepts values from -1 to Count - 1.
        /// </summary>
        private int _currentIndex;

        private T _current;

        // Impedisce di innescare eventi quando si cerca di spostarsi a
        // un indice che non può essere occupato
        private bool _suppressIndexChangeEvents;

        public ModelIteratorListLight(List<T> list)
            : base(list)
        {
        }

        public ModelIteratorListLight()
        {
        }

        /** <summary> Imposta il corrente elemento del iteratore.
        /// Ciò vuol dire:
        /// - Estrai dai dati l'indice a cui trovi quell'elemento.
        /// - Impostalo alla variabile _currentIndex tramite la proprietà <see cref="CurrentIndex"/></summary>**/
        public T CurrentItem
        {
            get
            {
                if (Count == 0 || _currentIndex == -1)
                    return null;

                return base[_currentIndex];
            }
            set
            {
                // value must not be null, because its Equals is used as the match predicate; the
                // first element equal to it is taken.
                var found = Find(value.Equals);

                // When handlers cancel, neither the index nor _current changes.
                if (OnIndexChanging(ModelMovingOperation.ItemChanged))
                {
                    if (found == null)
                    {
                        // An item not in the list leaves no current row, yet _current still holds
                        // it.
                        _currentIndex = -1;
                    }
                    else
                    {
                        // Goes through CurrentIndex, so unless events are suppressed handlers also
                        // see an IndexChanged step nested inside ItemChanged.
                        CurrentIndex = IndexOf(found);
                    }

                    _current = value;
                    OnIndexChanged(ModelMovingOperation.ItemChanged);
                }
            }
        }

        /** <summary> Imposta l'indice corrente. Bisogna verificare che l'indice
        /// sia rientrante nei limiti della lista delle righe e poi
        /// - Impostare il valore a _currentIndex
        /// - Assegnare la riga di indice specificato a _current</summary>**/
        public int CurrentIndex
        {
            get
            {
                return _currentIndex;
            }
            set
            {
                // Only indexes of existing rows pass this check; -1 is the only value that clears
                // the current row.
                if (value >= Count || value < -1)
                {
                    throw new ArgumentNullException($"Indicare un indice compreso tra -1 e {Count - 1}");
                }

                if (OnIndexChanging(ModelMovingOperation.IndexChanged))
                {
                    _currentIndex = value;

                    if (_currentIndex == -1)
                    {
                        _current = null;
                    }
                    else
                    {
                        _current = base[_currentIndex];
                    }

                    OnIndexChanged(ModelMovingOperation.IndexChanged);
                }
            }
        }

        /** <summary> Imposta l'indice del corrente di questo iteratore,
        /// senza innescare se vi sono handler al cambio di indice. E' utile
        /// per impostare l'indice di riga senza causare infinite iterazioni tra
        /// - Controller modifica indice sulla view
        /// - View modifica indice sul controller
        /// </summary>**/
        public void SetIndexSuppressEvents(int index)
        {
            // The flag silences both the changing and changed events of the nested CurrentIndex
            // set, so one move raises one pair of events, not two.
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

        /// <summary> Restituisce True se l'indice corrente è l'ultimo per questa lista.</summary>
        public bool Eof()
        {
            // An empty list counts as at end, so NextItem reports CannotGoFurther instead of
            // moving.
            if (Count == 0)
                return true;

            // With the index at -1 on a non-empty list this is false, so NextItem moves to row 0.
            return CurrentIndex == Count - 1;
        }

        /** <summary> Passa al prossimo elemento eseguendo ciò:
        /// - Verificare che l'indice corrente non indichi l'ultimo elemento della
        /// lista delle righe.
        /// - Passare un indice maggiore di uno rispetto al precedente.</summary>**/
        public void NextItem()
        {
            if (!Eof())
            {
                if (OnIndexChanging(ModelMovingOperation.NextItem))
                {
                    SetIndexSuppressEvents(CurrentIndex + 1);
                    OnIndexChanged(ModelMovingOperation.NextItem);
                }
            }
            else
            {
                if (OnIndexChanging(ModelMovingOperation.CannotGoFurther))
                {
                    // Reassigns the same index so listeners still get a CannotGoFurther
                    // notification of an unchanged position.
                    SetIndexSuppressEvents(CurrentIndex);

                    OnIndexChanged(ModelMovingOperation.CannotGoFurther);
                }
            }
        }

        /// <summary> Passa all'ultimo elemento di questa lista.</summary>
        public void GoToLast()
        {
            if (OnIndexChanging(ModelMovingOperation.LastItem))
            {
                // On an empty list this sets -1, clearing the current row.
                SetIndexSuppressEvents(Count - 1);
                OnIndexChanged(ModelMovingOperation.LastItem);
            }
        }

        /// <summary> Passa al primo elemento di questa lista.</summary>
        public void GoToFirst()
        {
            if (OnIndexChanging(ModelMovingOperation.FirstItem))
            {
                // On an empty list the CurrentIndex setter rejects index 0, because it has no
                // row.
                SetIndexSuppressEvents(0);
                OnIndexChanged(ModelMovingOperation.FirstItem);
            }
        }

        /// <summary> Indica se l'indice corrente indica il primo elemento della lista.</summary>
        public bool Bof()
        {
            // At -1 this is true as well, so PreviousItem reports CannotGoBack instead of moving.
            return CurrentIndex <= 0;
        }

        /** <summary> Passa al precedente elemento eseguendo ciò:
        /// - Verificare che l'indice corrente non indichi il primo elemento della
        /// lista delle righe.
        /// - Passare un indice minore di uno rispetto al precedente.</summary>**/
        public void PreviousItem()
        {
            if (!Bof())
            {
                if (OnIndexChanging(ModelMovingOperation.PreviousItem))
                {
                    SetIndexSuppressEvents(CurrentIndex - 1);
                    OnIndexChanged(ModelMovingOperation.PreviousItem);
                }
            }
            else
            {
                if (OnIndexChanging(ModelMovingOperation.CannotGoBack))
                {
                    SetIndexSuppressEvents(CurrentIndex);
                    OnIndexChanged(ModelMovingOperation.CannotGoBack);
                }
            }
        }

        /// <summary>Innesca l'handler <see cref="ModelIndexChanging"/>.</summary>
        /// <returns>
        /// True non è stato annullato, false se è stato annullato.
        /// </returns>
        private bool OnIndexChanging(ModelMovingOperation movingOperation)
        {
            // While suppressed every move is treated as approved, and handlers are not consulted.
            if (ModelIndexChanging != null && !_suppressIndexChangeEvents)
            {
                var e = new ModelIndexChangingEventArgs(movingOperation);
                ModelIndexChanging(this, e);

                // Cancel starts as false, so the move goes ahead unless a handler sets it.
                return !e.Cancel;
            }

            return true;
        }

        /// <summary>Innesca l'handler <see cref="ModelIndexChanged"/>.</summary>
        private bool OnIndexChanged(ModelMovingOperation movingOperation)
        {
            if (ModelIndexChanged != null && !_suppressIndexChangeEvents)
            {
                ModelIndexChanged(this, new ModelIndexChangedEventArgs(movingOperation));
            }

            // Always true; callers do not rely on the value.
            return true;
        }

        public event ModelIndexChanging ModelIndexChanging;

        public event ModelIndexChanged ModelIndexChanged;

        /// <summary> Stringa "1 di 10" che indica ove si trova l'utente
        /// nella lista righe attuale.</summary>
        public string DescrizionePosizioneCorrente
        {
            // Shows 1-based position, e.g. index 2 of 10 rows gives "3 di 10"; with no current row
            // it gives "0 di 10".
            get { return $"{CurrentIndex + 1} di {Count}"; }
        }

        public void SelectItem(Predicate<T> pr)
        {
            var matchingList = this.Where(x => pr(x)).ToList();
            if (!matchingList.Any())
            {
                // The returned cancel flag is ignored: nothing moves, and the events only tell
                // listeners that no match was found.
                OnIndexChanging(ModelMovingOperation.CannotGoFurther);
                OnIndexChanged(ModelMovingOperation.CannotGoFurther);
                return;
            }

            var matchingItem = matchingList.First();
            CurrentItem = matchingItem;
        }

        public void SelectNextItem(Predicate<T> pr)
        {
            // Only rows after the current one count; from -1 the search covers the whole list.
            var matchingList = this.Where((x, i) => pr(x) && i > CurrentIndex).ToList();
            if (!matchingList.Any())
            {
                OnIndexChanging(ModelMovingOperation.CannotGoFurther);
                OnIndexChanged(ModelMovingOperation.CannotGoFurther);
                return;
            }

            var matchingItem = matchingList.First();
            CurrentItem = matchingItem;
        }

        /// <summary>
        /// Seleziona l'elemento precedente corrispondente alla proprietà indicata.
        /// </summary>
        public void SelectPreviousItem(Predicate<T> pr)
        {
            // Last of the earlier matches, so the search goes backward to the nearest hit.
            var matchingList = this.Where((x, i) => pr(x) && i < CurrentIndex).ToList();
            if (!matchingList.Any())
            {
                OnIndexChanging(ModelMovingOperation.CannotGoBack);
                OnIndexChanged(ModelMovingOperation.CannotGoBack);
                return;
            }

            var matchingItem = matchingList.Last();
            CurrentItem = matchingItem;
        }

        /// <summary>
        /// Trova tutti gli elementi corrispondenti alla proprietà indicata.
        /// </summary>
        public List<T> SelectAllItems(Predicate<T> pr)
        {
            var matchingList = this.Where(x => pr(x)).ToList();
            // ToList never returns null, so both branches give an empty list when nothing matches.
            return !matchingList.Any() ? new List<T>() : matchingList;
        }

        public int FindIndex(Predicate<T> pr)
        {
            // Copies the list first; the index is that of the current contents.
            return this.ToList().FindIndex(pr);
        }

        #region Comparazioni degli oggetti

        protected bool Equals(ModelIteratorListLight<T> other)
        {
            if (other is null)
                return false;

            if (Count != other.Count)
                return false;

            // Element-wise equality in order, using each element's Equals; a null element on this
            // side throws.
            return !this.Where((x, i) => !x.Equals(other[i])).Any();
        }

        public override bool Equals(object obj)
        {
            if (obj is null)
                return false;
            if (ReferenceEquals(this, obj))
                return true;
            // Exact type match, so a subclass never equals a base instance with the same items.
            if (obj.GetType() != GetType())
                return false;
            return Equals((ModelIteratorListLight<T>)obj);
        }

        public override int GetHashCode()
        {
            // Order-sensitive hash over the items, with null items counted as 0; it changes
            // whenever the contents change, so don't use these lists as dictionary keys while they
            // can change.
            return this.Aggregate(0, (current, paramInst) => (current * 397) ^ (paramInst?.GetHashCode() ?? 0));
        }

        public static bool operator ==(ModelIteratorListLight<T> left, ModelIteratorListLight<T> right)
        {
            // Calls static object.Equals, which handles nulls and then uses the override above.
            return Equals(left, right);
        }

        public static bool operator !=(ModelIteratorListLight<T> left, ModelIteratorListLight<T> right)
        {
            return !Equals(left, right);
        }

        #endregion
    }
}
