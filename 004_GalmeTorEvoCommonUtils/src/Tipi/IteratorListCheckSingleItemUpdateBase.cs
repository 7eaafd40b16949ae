/*
 * Keeps a list of wrapper objects of type T in step with a list of wrapped T1 objects. Each T is
 * built from one T1 by a constructor that takes a T1, and hands it back through a public GetBase
 * method found by reflection. The list constructor wraps each T1 in order while mirroring is
 * paused. After that, every insert, removal, clear and sort on the T list is repeated on _listT1
 * at the same position. Both reflection lookups are checked at construction, so a T lacking either
 * one fails at once.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using GalmeTor.Evo.Common.Model.GbIEnumerable;
using Org.BouncyCastle.Security;

namespace GalmeTor.Evo.Common.Utils.Tipi
{
    public class IteratorListCheckSingleItemUpdateBase<T, T1> : IteratorListCheckSingleItem<T>
        where T : class, new() 
        where T1 : class, new()
    {
        /// <summary>
        /// Holds the caller's own list, not a copy, when one is passed to the constructor, so
        /// changes made here are visible to the caller and GetListaBase returns that same object.
        /// </summary>
        private List<T1> _listT1;
        /// <summary>
        /// While true, the overrides below leave _listT1 untouched; it is set only while the
        /// constructor fills the T list from T1 items that _listT1 already holds.
        /// </summary>
        private bool _stopBaseListFromModifying;
        private bool _instantiated;

        /// <summary>
        /// Item2 records whether the lookup has run, so a missing result (a null MethodInfo or
        /// ConstructorInfo) is cached too, and each reflection lookup runs at most once per
        /// instance.
        /// </summary>
        private Tuple<MethodInfo, bool> _getBaseMethodInfo = new Tuple<MethodInfo, bool>(null, false);
        private Tuple<ConstructorInfo, bool> _t1ParameterConstructorInfo = new Tuple<ConstructorInfo, bool>(null,false);
        public IteratorListCheckSingleItemUpdateBase(List<T1> listT1)
        {
            CallConstructorLogic(listT1);         
        }

        /// <summary>
        /// Override this together with THasT1ParameterConstructor to build T some other way; the
        /// default invokes the T(T1) constructor, and Sort also uses it to rewrap items.
        /// </summary>
        protected virtual T ExtInstanceCreatedInConstrutor(T1 baseInstance)
        {            
            return (T)T1ParameterConstructorInfo.Invoke(new object[] {baseInstance});
        }

        protected void CallConstructorLogic(List<T1> listT1)
        {
            _listT1 = listT1;
            // Both checks throw, so a T whose GetBase doesn't return exactly T1, or that lacks a
            // T(T1) constructor, fails before any item is copied.
            T1ImplementsT();
            THasT1ParameterConstructor();
            //stoppo il metodo per gestire aggiorna la _listT1
            _stopBaseListFromModifying = true;
            int num = 0;
            foreach (T1 baseInstance in listT1)
            {
                T genericTInst = ExtInstanceCreatedInConstrutor(baseInstance);
                // If Insert reaches the InsertItem override, the flag keeps it from adding
                // baseInstance to _listT1 a second time. Example: T1 list [a,b] yields T list
                // [T(a),T(b)], and _listT1 stays [a,b].
                Insert(num, genericTInst);
                num++;
            }
            //riattivo il metodo per gestire aggiorna la _listT1
            _stopBaseListFromModifying = false;
            _instantiated = true;
        }

        /// <summary>
        /// Starts with an empty, private _listT1 and runs the type checks, but fills nothing and
        /// leaves _instantiated false; a derived constructor can call CallConstructorLogic to
        /// supply a list.
        /// </summary>
        public IteratorListCheckSingleItemUpdateBase()
        {
            _listT1 = new List<T1>();
            T1ImplementsT();
            THasT1ParameterConstructor();
        }

        /// <summary>
        /// Runs action only when mirroring is not paused, and skips it while
        /// _stopBaseListFromModifying is true.
        /// </summary>
        private void DoActionIfBaseListIsModifying(Action action)
        {
            if(_stopBaseListFromModifying) return;
            action();
        }

        private MethodInfo GetBaseMethodInfo
        {
            get
            {
                if (!_getBaseMethodInfo.Item2)
                {
                    _getBaseMethodInfo = new Tuple<MethodInfo, bool>(typeof(T).GetMethod("GetBase"), true);
                }
                return _getBaseMethodInfo.Item1;
            }
        }

        private ConstructorInfo T1ParameterConstructorInfo
        {
            get
            {
                if (!_t1ParameterConstructorInfo.Item2)
                {
                    _t1ParameterConstructorInfo = new Tuple<ConstructorInfo, bool>(typeof(T).GetConstructor(new Type[] { typeof(T1) }), true);
                }
                return _t1ParameterConstructorInfo.Item1;
            }
        }

        private bool T1ImplementsT()
        {
            MethodInfo mi = GetBaseMethodInfo;
            if (mi == null)
            {
                throw new NotImplementedException("Implementare il metodo GetBase con tipo di ritorno T1");
            }
            if (mi.ReturnType != typeof(T1))
            {
                throw new InvalidParameterException("Il metodo GetBase deve restituire lo stesso tipo passato nel parametro T1");
            }
            return true;
        }

        private void CheckifInstantiated()
        {
            if (!_instantiated)
            {
                throw new NotImplementedException("La classe non è stata instanziata correttamente: se si è implementato un costrutore \"Custom\" e non si chiamato il costruttore base(List<T1>), è necessario richiamare nel nuovo costruttore il metodo CallConstructorLogic(List<T1>)");
            }
        }

        protected virtual bool THasT1ParameterConstructor()
        {
            if (T1ParameterConstructorInfo == null)
            {
                throw new NotImplementedException("La classe decorator T deve implementare un costruttore che ha come parametro la classe decorata T1.\n\rSe si ha la necessità di instanizare la classe richiamando un costruttore diverso da questo, effettuare l'override del metodo ExtInstanceCreatedInConstrutor come indicato nel summary, ed overridare pure questo metodo (THasT1ParameterConstructor()) facendo di default return true.");
            }
            return true;
        }

        /// <summary>
        /// Re-runs the GetBase check on every call, then invokes GetBase on t; the as cast yields
        /// null instead of throwing when the result isn't a T1.
        /// </summary>
        private T1 GetBaseValue(T t)
        {
            T1ImplementsT();
            return GetBaseMethodInfo.Invoke(t, null) as T1;
        }

        public override void Remove(T t)
        {
            // List.Remove matches by Equals, so it removes the first T1 equal to t's GetBase
            // result; if nothing matches, _listT1 stays as it is.
            DoActionIfBaseListIsModifying(() => _listT1.Remove(GetBaseValue(t)));
            base.Remove(t);
        }
        public override void Clear()
        {
            DoActionIfBaseListIsModifying(() => _listT1.Clear());
            base.Clear();
        }
        public override void RemoveItem(int index)
        {
            // Index-based mirroring needs both lists to hold matching items at the same positions:
            // with [T(a),T(b),T(c)] over [a,b,c], index 1 removes T(b) and b.
            DoActionIfBaseListIsModifying(() => _listT1.RemoveAt(index));
            base.RemoveItem(index);
        }
        protected override void ClearItems()
        {
            DoActionIfBaseListIsModifying(() => _listT1.Clear());
            base.ClearItems();
        }
        protected override void InsertItem(int index, T item)
        {
            // The T1 is inserted before base.InsertItem runs, at the same index, so position k in
            // both lists keeps referring to the same pair.
            DoActionIfBaseListIsModifying(() => _listT1.Insert(index, GetBaseValue(item)));
            base.InsertItem(index, item);
        }
        public override void RemoveAt(int index)
        {
            DoActionIfBaseListIsModifying(() => _listT1.RemoveAt(index));
            base.RemoveAt(index);
        }

        public List<T1> GetListaBase()
        {
            return _listT1;
        }

        ///<inheritdoc />
        public override void Sort(params GbBindingList<T>.OrderByExpression[] memberAccess)
        {
            // After the T items are sorted, each T1 is rewrapped into a fresh T and ordered with
            // the same expressions. _listT1 is then refilled with their GetBase results, so it
            // follows the same ordering keys. Clear and AddRange act on _listT1 directly and don't
            // pass through the overrides.
            base.Sort(memberAccess);
            var list = GetOrCreateOrderByMethod(memberAccess.ToList()).Invoke(
                new GbBindingList<T>(_listT1.Select(ExtInstanceCreatedInConstrutor).ToList()));
            _listT1.Clear();
            _listT1.AddRange(list.Select(GetBaseValue).ToList());
        }

    }
}
