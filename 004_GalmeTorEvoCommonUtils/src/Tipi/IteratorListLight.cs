/*
 * Keeps a movable cursor over a binding list, where CurrentIndex marks the selected element and -1
 * means nothing is selected. The navigation and Select methods move the cursor through the
 * CurrentIndex setter. Each move raises IndexChanging, whose Cancel stops the move, and then
 * IndexChanged, both tagged with a MovingOperation value. The step methods raise their own event
 * pair and make the move through SetIndexSuppressEvents, so the setter does not raise a second
 * pair. AllowNegativeCurrentItem decides whether a non-empty list may have no selection, and
 * equality and hashing compare only the elements, in order, never the cursor.
 */
using System;
using System.Collections.Generic;

using System.Linq;
using GalmeTor.Evo.Common.Model.GbIEnumerable;

namespace GalmeTor.Evo.Common.Utils.Tipi
{

    //Nota particolare:
    //Alcuni metodi possono non funzionare in alcuni casi se richiamati dal costruttore della classe che eredita, in quando IteratorListLight torna il CurrenItem != null quando in realtà viene popolato DOPO che il costruttore chiama il metodo dell'IteratorList
    //Se volete evitare tale situazione, basta o istanziare tutto nel costruttore prima di richiamare il costruttore base oppure usare o il metodo Init per gestire un comportamento relativo all'init post multiple

    public class IteratorListLight<T> : GbBindingList<T> where T: class, new()
    {

        /// <summary>
        /// Starts at 0 rather than -1, so a fresh empty list reports index 0 and relies on the
        /// Count == 0 check in CurrentItem.
        /// </summary>
        private int _currentIndex;

        private T _current;

        public IteratorListLight(List<T> list) : base(list)
        {
        }

        /// <summary>
        /// It can be used only the remove method. If Add method will be called an exception will be thrown
        /// </summary>
        public IteratorListLight():base()
        {
        }

        public T CurrentItem
        {
            get
            {
                // A negative index means no selection, so null comes back before the indexer could
                // be reached with -1.
                if (_currentIndex < 0) return null;
                if (Count == 0) return default(T);
                return this[_currentIndex];
            }
            set
            {
                // The value must not be null, because its own Equals is used as the search
                // predicate.
                var el = Find(value.Equals);
                if (OnIndexChanging(el == null ? MovingOperation.SelectItem : MovingOperation.ItemSelected))
                {
                    if (el == null)
                    {
                        // When no element matches, the field is set directly, bypassing the range
                        // check and the AllowNegativeCurrentItem rule of the CurrentIndex setter.
                        _currentIndex = -1;
                    }
                    else
                    {
                        // The setter raises its own IndexSelect pair of events here, nested inside
                        // the outer ItemSelected pair, unless suppression is active.
                        CurrentIndex = IndexOf(el);
                    }
                    // This stores the passed instance, which may be a different object that only
                    // compares equal to the list element.
                    _current = value;
                    OnIndexChanged(el == null ? MovingOperation.SelectItem : MovingOperation.ItemSelected);
                }
            }
        }


        public int CurrentIndex
        {
            get { return _currentIndex; }
            set
            {
                // Count itself is rejected here, since it is past the last element. Values below
                // -1 are let through when AllowNegativeCurrentItem is true and, like -1, select
                // nothing.
                if (value >= Count || (value < -1 && !AllowNegativeCurrentItem))
                {
                    throw new ArgumentNullException(string.Format("Indicare un indice compreso tra -1 e {0}", Count));
                }
                // A cancelled IndexChanging leaves both the index and the current element
                // untouched.
                if (OnIndexChanging(value < 0 ? MovingOperation.SelectItem : MovingOperation.IndexSelect))
                {
                    _currentIndex = value;
                    if (_currentIndex < 0)
                    {
                        _current = null;
                    }
                    else
                    {
                        _current = this[_currentIndex];
                    }
                    OnIndexChanged(value < 0 ? MovingOperation.SelectItem : MovingOperation.IndexSelect);
                }
            }
        }



        private bool _suppressIndexChangeEvents;

        public void SetIndexSuppressEvents(int index)
        {

            // The flag is set before the move so the setter raises no events, and callers raise
            // their own single NextItem/LastItem/etc. pair instead. The flag is cleared even when
            // the setter throws.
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
            // With negative selection allowed and nothing selected, this returns false, so
            // NextItem moves from -1 to 0 instead of reporting the end.
            if (AllowNegativeCurrentItem && !AnyItemSelected) return false;
            if (Count == 0) return true;
            // For example, with Count 3 only index 2 is the end, and index -1 on a non-empty list
            // is not.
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
                if (OnIndexChanging(MovingOperation.CannotGoFurther))
                {
                    // Re-assigning the same index keeps the cursor in place while still raising
                    // the CannotGoFurther pair.
                    SetIndexSuppressEvents(CurrentIndex);
                    OnIndexChanged(MovingOperation.CannotGoFurther);
                }
            }
        }

        public void GoToLast()
        {
            if (OnIndexChanging(MovingOperation.LastItem))
            {
                // On an empty list this sets -1, which passes the range check and selects nothing.
                SetIndexSuppressEvents(Count - 1);
                OnIndexChanged(MovingOperation.LastItem);
            }
        }

        public void GoToFirst()
        {
            if (OnIndexChanging(MovingOperation.FirstItem))
            {
                // On an empty list, 0 is not below Count, so the setter throws.
                SetIndexSuppressEvents(0);
                OnIndexChanged(MovingOperation.FirstItem);
            }
        }

        public bool Bof()
        {
            // This is true at index 0 and with no selection (-1), so PreviousItem never goes below -1.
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
                    // Re-assigns the current index so the CannotGoBack pair is raised without
                    // moving.
                    SetIndexSuppressEvents(CurrentIndex);
                    OnIndexChanged(MovingOperation.CannotGoBack);
                }
            }
        }

        public event IndexChanging IndexChanging;
        public event IndexChanged IndexChanged;

        public virtual bool AllowNegativeCurrentItem { get; set; }

        public void ClearItemSelection()
        {
            // An empty list may always drop its selection, whatever AllowNegativeCurrentItem says.
            if (Count > 0 && !AllowNegativeCurrentItem)
            {
                throw new InvalidOperationException("Non è possibile non avere nessun elemento selezionato se AllowNegativeCurrentItem è false");
            }
            CurrentIndex = -1;
        }

        private bool OnIndexChanging(MovingOperation movingOperation)
        {
            //La ricorsione chiami new event su IndexChanging vanno evitate
            if (IndexChanging != null && !_suppressIndexChangeEvents)
            {
                var arg = new IndexChangingEventArgs(movingOperation);
                IndexChanging(this, arg);
                // A handler vetoes the move by setting Cancel, and with no handlers or while
                // events are suppressed the move always goes ahead.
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
            // Always returns true, so callers cannot learn anything from the result.
            return true;
        }



        public string DescrizionePosizioneCorrente
        {
            get
            {
                if (AllowNegativeCurrentItem && !AnyItemSelected)
                {
                    return "Nessun elemento selezionato";
                }
                // The position is 1-based, so index 2 of 5 gives "3 di 5", and with no selection
                // and negatives not allowed it reads "0 di N".
                return string.Format("{0} di {1}", CurrentIndex + 1, Count);
            }
        }

        public bool AnyItemSelected
        {
            get { return CurrentIndex >= 0; }
        }



        public void SelectItem(Predicate<T> pr)
        {
            // Takes the first match, and the CurrentItem setter then locates it again through
            // Equals.
            var foundEl = this.Where(x => pr(x)).ToList();
            if (!foundEl.Any())
            {
                // When nothing matches, both events are raised, the Cancel result is ignored and
                // the cursor stays where it was.
                OnIndexChanging(MovingOperation.CannotGoFurther);
                OnIndexChanged(MovingOperation.CannotGoFurther);                
            }
            else
            {
                var item = foundEl.First();
                CurrentItem = item;
            }

        }

        public void SelectNextItem(Predicate<T> pr)
        {
            // Only positions strictly after the cursor count, so from -1 the whole list is
            // searched.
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
            // The last match before the cursor is taken, meaning the nearest one going backwards.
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
            // Never returns null, and an empty list comes back when nothing matches.
            return !foundEl.Any() ? new List<T>() : foundEl;
        }

        public int FindIndex(Predicate<T> pr)
        {
            // Copies the elements into a List<T> to use its FindIndex, which returns -1 when
            // nothing matches.
            return this.ToList().FindIndex(pr);
        }


        #region Equals, GetHashCode, ==, !=

        protected bool Equals(IteratorListLight<T> other)
        {
            if (other == null) return false;
            // Equal lists need the same count and equal elements at each position, so the same
            // items in a different order do not compare equal.
            if (Count != other.Count) return false;
            return !this.Where((x, i) => !x.Equals(other[i])).Any();
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            // The runtime types must match exactly, so a derived list never equals a base-typed
            // one holding the same elements.
            if (obj.GetType() != this.GetType()) return false;
            return Equals((IteratorListLight<T>)obj);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // The fold depends on order: hashes a then b give a*397 ^ b, while null elements
                // add 0 and unchecked lets the multiplication wrap on overflow.
                return (this.Aggregate(0, (current, paramInst) => (current*397) ^ (paramInst != null ? paramInst.GetHashCode() : 0)));
            }
        }

        public static bool operator ==(IteratorListLight<T> left, IteratorListLight<T> right)
        {
            // The static object.Equals returns true for two nulls and false for one null, and
            // otherwise calls the Equals override.
            return Equals(left, right);
        }

        public static bool operator !=(IteratorListLight<T> left, IteratorListLight<T> right)
        {
            return !Equals(left, right);
        }

        #endregion

    }
}
