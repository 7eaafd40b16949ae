using System.ComponentModel;
using System.Linq.Expressions;
using System.Linq;
using System.Reflection;
using System;
using System.Collections;
using System.Collections.Generic;

namespace GalmeTor.Evo.Common.Model.GbIEnumerable
{
    /// <summary>
    /// 
    /// </summary>
    /// <typeparam name="T"></typeparam>
    [Serializable]
    public class GbBindingList<T> : BindingList<T>, IBindingList, IList, ICollection, IEnumerable
    {
        /// <summary>
        /// 
        /// </summary>
        [NonSerialized]
        private static Dictionary<string, Func<GbBindingList<T>, IEnumerable<T>>> cachedOrderByExpressions = new Dictionary<string, Func<GbBindingList<T>, IEnumerable<T>>>();
        /// <summary>
        /// 
        /// </summary>
        [NonSerialized]
        private GbBindingList<T> originalList;
        /// <summary>
        /// 
        /// </summary>
        [NonSerialized]
        private PropertyDescriptor sortProperty;
        /// <summary>
        /// 
        /// </summary>
        [NonSerialized]
        private ListSortDirection sortDirection = ListSortDirection.Ascending;
        /// <summary>
        /// Action to populate the base list. It is used to more seemless alter the base BindingList class
        /// Not required for a standalone Aggregate.
        /// </summary>
        [NonSerialized]
        private Action<GbBindingList<T>, List<T>> populateBaseList = (a, b) => a.ResetItems(b);

        /// <summary>
        /// 
        /// </summary>
        public GbBindingList()
        {
            // At construction nothing can be subscribed yet, so this call never reaches a handler.
            OnListChanged();
        }

        
        /// <summary>
        /// 
        /// </summary>
        /// <param name="iEnum"></param>
        public GbBindingList(IList<T> iEnum) : base(iEnum)
        {
            OnListChanged();
        }

        /// <summary>
        /// 
        /// </summary>
        [field: NonSerialized]
        public new event ListChangedEventHandler ListChanged;

        /// <summary>
        /// 
        /// </summary>
        public void OnListChanged()
        {
            // Raises only this class's hidden ListChanged; subscribers to the base BindingList
            // event through IBindingList do not see this notification.
            if (ListChanged != null)
                ListChanged.Invoke(this, new ListChangedEventArgs(ListChangedType.ItemAdded, 0));
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="e"></param>
        public virtual void OnListChanged(ListChangedEventArgs e)
        {
            if (ListChanged != null)
                ListChanged.Invoke(this, e);
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="tList"></param>
        public virtual void AddRange(List<T> tList)
        {
            // An empty list adds nothing; a null list throws from Any.
            if (tList.Any())
            {
                foreach (T t in tList)
                {
                    // Each item goes through Add, so one ItemAdded notification is raised per
                    // element rather than a single reset.
                    this.Add(t);
                }
            }
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="t"></param>
        public virtual new void Add(T t)
        {
            // base.Add already runs the overridden InsertItem, which raises ItemAdded.
            base.Add(t);
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="t"></param>
        public virtual new void Remove(T t)
        {
            Int32 index = IndexOf(t);
            base.Remove(t);
            // The position the item held before removal is reported; the removal itself
            // also runs through the base RemoveItem path.
            OnListChanged(new ListChangedEventArgs(ListChangedType.ItemDeleted, index));
        }
        /// <summary>
        /// 
        /// </summary>
        public virtual new void Clear()
        {
            base.Clear();
            // base.Clear runs the overridden ClearItems, which already raises Reset, so Clear
            // produces two Reset events.
            OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, 0));
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="index"></param>
        public virtual new void RemoveItem(Int32 index)
        {
            base.RemoveItem(index);
            // The index reported is the removed position.
            OnListChanged(new ListChangedEventArgs(ListChangedType.ItemDeleted, index));
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="e"></param>
        protected override void OnAddingNew(AddingNewEventArgs e)
        {
            // The new item is announced once it is inserted, through InsertItem.
            base.OnAddingNew(e);
        }
        /// <summary>
        /// 
        /// </summary>
        protected override void ClearItems()
        {
            base.ClearItems();
            OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, 0));
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="index"></param>
        /// <param name="item"></param>
        protected override void InsertItem(Int32 index, T item)
        {
            // Base first, then notify, so handlers see the item already in place at index.
            base.InsertItem(index, item);
            OnListChanged(new ListChangedEventArgs(ListChangedType.ItemAdded, index));
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="index"></param>
        /// <param name="item"></param>
        protected override void SetItem(Int32 index, T item)
        {
            base.SetItem(index, item);
            OnListChanged(new ListChangedEventArgs(ListChangedType.ItemChanged, index));
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="itemIndex"></param>
        public override void CancelNew(int itemIndex)
        {
            // Notification follows the base cancel, so the item at itemIndex is already gone when
            // handlers run.
            base.CancelNew(itemIndex);
            OnListChanged(new ListChangedEventArgs(ListChangedType.ItemDeleted, itemIndex));
        }
        /// <summary>
        /// 
        /// </summary>
        /// <returns></returns>
        protected override object AddNewCore()
        {
            // base.AddNewCore inserts through InsertItem, which raises ItemAdded.
            return base.AddNewCore();
        }
        /// <summary>
        /// 
        /// </summary>
        protected override void RemoveSortCore()
        {
            // Reset List to Non-Ordered State
            OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, 0));
            // Subscribers get Reset before the base call, so they may refresh while sort state is
            // still set.
            base.RemoveSortCore();
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="index"></param>
        /// <param name="value"></param>
        public virtual new void Insert(int index, T value)
        {
            base.Insert(index, value);
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="index"></param>
        public virtual new void RemoveAt(int index)
        {
            base.RemoveAt(index);
            OnListChanged(new ListChangedEventArgs(ListChangedType.ItemDeleted, index));
        }

        /// <summary>
        ///  
        /// </summary>
        /// <returns></returns>
        public virtual new object AddNew()
        {
            // base.AddNew inserts through InsertItem, which raises ItemAdded.
            return base.AddNew();
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="property"></param>
        public void AddIndex(PropertyDescriptor property)
        {
            // Only raises a notification; no index is built.
            OnListChanged(new ListChangedEventArgs(ListChangedType.ItemAdded, this.Count - 1));
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="property"></param>
        /// <param name="direction"></param>
        public void ApplySort(PropertyDescriptor property, ListSortDirection direction)
        {
            // This hides the base ApplySort but routes straight to the override, so both paths
            // sort the same way.
            ApplySortCore(property, direction);
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="property"></param>
        public void RemoveIndex(PropertyDescriptor property)
        {
        }
        /// <summary>
        /// 
        /// </summary>
        public void RemoveSort()
        {
        }
        /// <summary>
        /// 
        /// </summary>
        public bool SupportsChangeNotification
        {
            get { return true; }
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="condition"></param>
        public void RemoveAll(Predicate<T> condition)
        {
            // Walks backwards so RemoveAt does not shift indices of elements not yet visited.
            for (Int32 i = this.Count - 1; i >= 0; i--)
                if (condition(this[i])) this.RemoveAt(i);
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="match"></param>
        /// <returns></returns>
        public T Find(Predicate<T> match)
        {
            // A null predicate throws ArgumentNullException before any iteration.
            if (match == null)
            {
                throw new ArgumentNullException("Argomento non può essere null");
            }
            foreach (T item in this)
            {
                if (match(item))
                    return item;
            }
            // No match returns default(T), null for reference types, so a stored default value
            // cannot be told apart from "not found".
            return default(T);
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="match"></param>
        /// <returns></returns>
        public List<T> FindAll(Predicate<T> match)
        {
            // Returns a new List; changes to it do not affect this binding list.
            List<T> retList = new List<T>();
            if (match == null)
            {
                throw new ArgumentNullException("Argomento non può essere null");
            }
            foreach (T item in this)
            {
                if (match(item))
                    retList.Add(item);
            }
            return retList;
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="prop"></param>
        /// <param name="direction"></param>
        protected override void ApplySortCore(PropertyDescriptor prop, ListSortDirection direction)
        {
            // originalList is the same instance, so the sort reads this list and then overwrites
            // it in ResetItems; ToList below copies first, which is what keeps that safe.
            originalList = this;
            sortProperty = prop;
            sortDirection = direction;
            string orderByMethodName = sortDirection == ListSortDirection.Ascending ? "OrderBy" : "OrderByDescending";

            // Key joins the type GUID, property name and method name, e.g. GUID + "Nome" +
            // "OrderByDescending", so each property and direction compiles once per T.
            var cacheKey = typeof(T).GUID + prop.Name + orderByMethodName; // quest'anno posso avere molteplici ordinamenti su di uno stesso enumerabile

            if (!cachedOrderByExpressions.ContainsKey(cacheKey))
            {
                CreateOrderByMethod(prop, orderByMethodName, cacheKey);
            }
            // ToList forces the ordering over the current items before ResetItems clears them; a
            // lazy sequence would be read after the list was emptied.
            ResetItems(cachedOrderByExpressions[cacheKey](originalList).ToList());
            // ResetItems bypasses the overridden notifications, so a reset is raised on both the
            // base event and this class's ListChanged.
            ResetBindings();
            OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, -1));
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="prop"></param>
        /// <param name="orderByMethodName"></param>
        /// <param name="cacheKey"></param>
        private void CreateOrderByMethod(PropertyDescriptor prop, string orderByMethodName, string cacheKey)
        {
            ParameterExpression originalListP = Expression.Parameter(typeof(GbBindingList<T>), "lista");
            ParameterExpression xValue = Expression.Parameter(typeof(T), "x");

            //Get property x.xxx
            PropertyInfo propertyInfo = typeof(T).GetProperty(prop.Name);
            // A null prop (unknown name from Find) fails at prop.Name above; a property without a
            // public CLR getter on T makes propertyInfo null and MakeMemberAccess throw.
            LambdaExpression orderByProperty = Expression.Lambda(Expression.MakeMemberAccess(xValue, propertyInfo), xValue);

            // Picks the two-parameter overload (source, keySelector), excluding the one that takes
            // an IComparer; key type is the descriptor's PropertyType.
            MethodInfo orderByMethod = typeof(Enumerable).GetMethods().Where(a => a.Name == orderByMethodName && a.GetParameters().Length == 2).Single().MakeGenericMethod(typeof(T), prop.PropertyType);
            var orderByExpression = Expression.Lambda<Func<GbBindingList<T>, IEnumerable<T>>>(Expression.Call(orderByMethod, originalListP, orderByProperty), originalListP);

            cachedOrderByExpressions.Add(cacheKey, orderByExpression.Compile());
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="items"></param>
        private void ResetItems(List<T> items)
        {
            // Base calls are used directly so rebuilding does not fire one event per item; callers
            // raise ResetBindings afterwards.
            base.ClearItems();

            for (int i = 0; i < items.Count; i++)
            {
                base.InsertItem(i, items[i]);
            }
        }
        /// <summary>
        /// 
        /// </summary>
        protected override bool SupportsSortingCore
        {
            get
            {
                return true;
            }
        }
        /// <summary>
        /// 
        /// </summary>
        protected override bool IsSortedCore
        {
            get
            {
                return sortProperty != null;
            }
        }
        /// <summary>
        /// 
        /// </summary>
        protected override ListSortDirection SortDirectionCore
        {
            get
            {
                return sortDirection;
            }
        }
        /// <summary>
        /// 
        /// </summary>
        protected override PropertyDescriptor SortPropertyCore
        {
            get
            {
                return sortProperty;
            }
        }
        /// <summary>
        /// Applica un ordinamento a partire dalla stringa che esegue lambda expression
        /// </summary>
        /// <param name="memberAccess"></param>
        public void Sort(Expression<Func<T, object>> memberAccess)
        {
            // Always ascending; the chosen direction is stored so ReverseSort and RefreshSort can
            // reuse it.
            PropertyDescriptor prop = GetPropertyDescriptor(memberAccess);
            sortDirection = ListSortDirection.Ascending;
            ApplySort(prop, sortDirection);
        }
        /// <summary>
        /// Applica un ordinamento a partire dal nome di una proprietà
        /// </summary>
        /// <param name="property"></param>
        public void Sort(string property)
        {
            PropertyDescriptorCollection properties = TypeDescriptor.GetProperties(typeof(T));
            // Find is case-sensitive here (ignoreCase false); an unknown name yields null and the
            // sort throws.
            PropertyDescriptor prop = properties.Find(property, false);
            sortDirection = ListSortDirection.Ascending;
            ApplySort(prop, sortDirection);
        }
        /// <summary>
        /// Eseguo un ordinamento inverso da lambda expression se l'ultimo ordinamento era ascendente allora effettuo una sort Descengind e viceversa
        /// </summary>
        /// <param name="memberAccess"></param>
        public void ReverseSort(Expression<Func<T, object>> memberAccess)
        {
            PropertyDescriptor prop = GetPropertyDescriptor(memberAccess);
            // Toggles the last direction used on any property, not per property: after an
            // ascending sort on A, reversing B sorts B descending.
            sortDirection = sortDirection == ListSortDirection.Descending ? (ListSortDirection.Ascending) : ListSortDirection.Descending;
            ApplySort(prop, sortDirection);
        }

        /// <summary>
        /// Eseguo un ordinamento inverso se l'ultimo ordinamento era ascendente allora effettuo una sort Descengind e viceversa
        /// </summary>
        /// <param name="property"></param>
        public void ReverseSort(string property)
        {
            PropertyDescriptorCollection properties = TypeDescriptor.GetProperties(typeof(T));
            PropertyDescriptor prop = properties.Find(property, false);
            sortDirection = sortDirection == ListSortDirection.Descending ? (ListSortDirection.Ascending) : ListSortDirection.Descending;
            ApplySort(prop, sortDirection);
        }

        /// <summary>
        /// Eseguo un nuovo ordinamento utilizzando la direzione di ordinamento precedente 
        /// </summary>
        /// <param name="memberAccess"></param>
        public void RefreshSort(Expression<Func<T, object>> memberAccess)
        {
            PropertyDescriptor prop = GetPropertyDescriptor(memberAccess);
            ApplySort(prop, sortDirection);
        }

        /// <summary>
        /// Eseguo un nuovo ordinamento utilizzando la direzione di ordinamento precedente 
        /// </summary>
        /// <param name="property"></param>
        public void RefreshSort(string property)
        {
            PropertyDescriptorCollection properties = TypeDescriptor.GetProperties(typeof(T));
            PropertyDescriptor prop = properties.Find(property, false);
            ApplySort(prop, sortDirection);
        }

        /// <summary>
        /// Applica un ordinamento a partire dalla stringa che esegue lambda expression
        /// </summary>
        /// <param name="memberAccess"></param>
        public void SortByDescending(Expression<Func<T, object>> memberAccess)
        {
            PropertyDescriptor prop = GetPropertyDescriptor(memberAccess);
            sortDirection = ListSortDirection.Descending;
            ApplySort(prop, sortDirection);
        }
        /// <summary>
        /// Applica un ordinamento a partire dal nome di una proprietà
        /// </summary>
        /// <param name="property"></param>
        public void SortByDescending(string property)
        {
            PropertyDescriptorCollection properties = TypeDescriptor.GetProperties(typeof(T));
            PropertyDescriptor prop = properties.Find(property, false);
            sortDirection = ListSortDirection.Descending;
            ApplySort(prop, sortDirection);
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="memberAccess"></param>
        /// <returns></returns>
        private PropertyDescriptor GetPropertyDescriptor(Expression<Func<T, object>> memberAccess)
        {
            // Accepts x => x.Prop and boxed value types x => (object)x.Prop via the
            // UnaryExpression branch; anything else throws ArgumentException.
            String memberName = GetMemberName(memberAccess);
            PropertyDescriptorCollection properties = TypeDescriptor.GetProperties(typeof(T));
            PropertyDescriptor prop = properties.Find(memberName, false);
            return prop;
        }
        /// <summary>
        /// 
        /// </summary>
        /// <typeparam name="TValue"></typeparam>
        /// <param name="expression"></param>
        /// <returns></returns>
        private static string GetMemberName<TValue>(Expression<Func<T, TValue>> expression)
        {
            if (expression == null)
            {
                throw new ArgumentException("L'espressione non può essere null.");
            }
            if (expression.Body is MemberExpression)
            {
                return ((MemberExpression)expression.Body).Member.Name;
            }
            if (expression.Body is UnaryExpression)
            {
                // Value-type properties arrive wrapped in a Convert node because the lambda
                // returns object.
                var op = ((UnaryExpression)expression.Body).Operand as MemberExpression;
                if (op != null) return op.Member.Name;
            }
            throw new ArgumentException("L'espressione non è valida.");
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="property"></param>
        protected void ApplySort(List<OrderByExpression> property)
        {
            // Same read-then-overwrite order as ApplySortCore: ToList materialises before
            // ResetItems clears.
            originalList = this;
            Func<GbBindingList<T>, IEnumerable<T>> orderByExpression = GetOrCreateOrderByMethod(property);

            ResetItems(orderByExpression(originalList).ToList());
            ResetBindings();
        }
        /// <summary>
        /// Effettua il parse delle proprietà da ordinare per poi creare la query con tutti gli orderby
        /// </summary>
        /// <param name="property"></param>
        /// <returns></returns>
        protected Func<GbBindingList<T>, IEnumerable<T>> GetOrCreateOrderByMethod(List<OrderByExpression> property)
        {
            // The first key decides OrderBy versus OrderByDescending; later keys carry their own
            // direction through ThenBy/ThenByDescending.
            string orderByMethodName = property.First().ListSortDirection == ListSortDirection.Ascending ? "OrderBy" : "OrderByDescending";

            // Each entry renders as "Name-Direction"; for keys A asc, B desc the key is GUID +
            // "A-Ascending-B-Descending" + "OrderBy". An empty list throws from First before this.
            var cacheKey = (typeof(T).GUID + string.Join("-", property.Select(x => x.ToString()).Aggregate((current, next) => current + "-" + next) + orderByMethodName)); // quest'anno posso avere molteplici ordinamenti su di uno stesso enumerabile

            if (!cachedOrderByExpressions.ContainsKey(cacheKey))
            {
                CreateOrderByMethod(property, orderByMethodName, cacheKey);
            }

            return cachedOrderByExpressions[cacheKey];
        }

        /// <summary>
        /// Crea la chiamata all espressione lambda con i parametri comprensiva di Orderby e Thenby mediante  l'implementazione della  MethodInfo
        /// </summary>
        /// <param name="prop"></param>
        /// <param name="orderByMethodName"></param>
        /// <param name="cacheKey"></param>
        private void CreateOrderByMethod(List<OrderByExpression> prop, string orderByMethodName, string cacheKey)
        {
            var originalListP = Expression.Parameter(typeof(GbBindingList<T>), "lista");
            var xValue = Expression.Parameter(typeof(T), "x");
            Expression orderByMethodCall = null;
            //Get property x.xxx
            var pos = 0;
            foreach (var orderByExpression in prop)
            {
                PropertyInfo propertyInfo = typeof(T).GetProperty(orderByExpression.PropertyDescriptor.Name);
                LambdaExpression orderByProperty = Expression.Lambda(Expression.MakeMemberAccess(xValue, propertyInfo), xValue);
                // Only the first key starts the chain; each later key wraps the previous call, so
                // key order in the list is the priority order.
                if (pos == 0)
                {
                    var orderByMethod = typeof(Enumerable).GetMethods().Where(a => a.Name == orderByMethodName && a.GetParameters().Length == 2).Single().MakeGenericMethod(typeof(T), orderByExpression.PropertyDescriptor.PropertyType);
                    orderByMethodCall = Expression.Call(orderByMethod, originalListP, orderByProperty);
                }
                else
                {
                    string thenByMethodName = orderByExpression.ListSortDirection == ListSortDirection.Ascending ? "ThenBy" : "ThenByDescending";
                    var orderByMethod = typeof(Enumerable).GetMethods().Where(a => a.Name == thenByMethodName && a.GetParameters().Length == 2).Single().MakeGenericMethod(typeof(T), orderByExpression.PropertyDescriptor.PropertyType);
                    // ThenBy needs the IOrderedEnumerable returned by the previous call, which is
                    // why the chain is built from orderByMethodCall rather than the source.
                    orderByMethodCall = Expression.Call(orderByMethod, orderByMethodCall, orderByProperty);
                }
                pos++;
            }
            var orderByExpressionLambda = Expression.Lambda<Func<GbBindingList<T>, IEnumerable<T>>>(orderByMethodCall, originalListP);
            cachedOrderByExpressions.Add(cacheKey, orderByExpressionLambda.Compile());
        }

        /// <summary>
        /// Applica un ordinamento a partire dalla stringa che esegue lambda expression caching
        /// </summary>
        /// <param name="memberAccess"></param>
        public virtual void Sort(params OrderByExpression[] memberAccess)
        {
            List<OrderByExpression> expressions = memberAccess.ToList();
            // Empty input is rejected here because First and Aggregate in the cache-key code would
            // otherwise throw less clearly.
            if (!expressions.Any()) throw new ArgumentOutOfRangeException("La lista dei parametri per i quali ordinare non può essere vuota.");
            ApplySort(expressions);
        }
        /// <summary>
        /// Object oriented replacement for passing order by messaging callings
        /// </summary>
        public class OrderByExpression
        {
            PropertyDescriptor _propertyDescriptor;

            /// <summary>
            /// Private constructor; instances come only from New.
            /// </summary>
            OrderByExpression(Expression<Func<T, object>> orderByExpression, ListSortDirection listSortDirection)
            {
                Property = orderByExpression;
                ListSortDirection = listSortDirection;
            }
            public static OrderByExpression New(Expression<Func<T, object>> expr, ListSortDirection listSortDirection)
            {
                return new OrderByExpression(expr, listSortDirection);
            }
            public Expression<Func<T, object>> Property { get; set; }
            /// <summary>
            /// 
            /// </summary>
            public ListSortDirection ListSortDirection { get; set; }
            /// <summary>
            /// 
            /// </summary>
            internal PropertyDescriptor PropertyDescriptor
            {
                get
                {
                    // Descriptor is resolved lazily and kept; changing Property after the first
                    // read leaves the old descriptor in use.
                    return _propertyDescriptor ?? (_propertyDescriptor = GetPropertyDescriptor(Property));
                }
            }
            /// <summary>
            /// 
            /// </summary>
            /// <param name="memberAccess"></param>
            /// <returns></returns>
            PropertyDescriptor GetPropertyDescriptor(Expression<Func<T, object>> memberAccess)
            {
                String memberName = GetMemberName(memberAccess);
                PropertyDescriptorCollection properties = TypeDescriptor.GetProperties(typeof(T));
                PropertyDescriptor prop = properties.Find(memberName, false);
                return prop;
            }
            /// <summary>
            /// 
            /// </summary>
            /// <param name="expression"></param>
            /// <returns></returns>
            string GetMemberName(Expression<Func<T, object>> expression)
            {
                if (expression == null)
                {
                    throw new ArgumentException("L'espressione non può essere null.");
                }
                if (expression.Body is MemberExpression)
                {
                    return ((MemberExpression)expression.Body).Member.Name;
                }
                if (expression.Body is UnaryExpression)
                {
                    var op = ((UnaryExpression)expression.Body).Operand as MemberExpression;
                    if (op != null) return op.Member.Name;
                }
                throw new ArgumentException("L'espressione non è valida.");
            }
            /// <summary>
            /// 
            /// </summary>
            /// <returns></returns>
            public override string ToString()
            {
                // Text used in the sort cache key, so two expressions with the same property and
                // direction share a compiled delegate.
                return PropertyDescriptor.Name + "-" + ListSortDirection.ToString();
            }
        }
    }
}
