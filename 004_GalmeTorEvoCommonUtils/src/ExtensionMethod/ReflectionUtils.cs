/*
 * Copies object graphs by reflection and walks them. CopyPropertiesRecoursiveV1 and its obsolete
 * twin match destination properties to source properties by name, recreate nested objects and
 * collections through parameterless constructors, and hand off to a list helper when both ends are
 * collections; the IsEnumerable and IsBuiltin checks choose the branch at each step. CloneList
 * makes shallow copies through CopyProperties, and GetDefaultValue reads a fixed table of per-type
 * defaults. IterateAllProperties and IterateAllBaseEntityGraphRecursionFree walk the reachable
 * graph, the second relying on a static visited list that its public entry resets and on a static
 * per-type property cache. Every try block here logs the exception message, then its stack trace,
 * through the logger and rethrows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using GalmeTor.Evo.Common.Utils.Attribute;
using System.Collections;
using System.Diagnostics;

namespace GalmeTor.Evo.Common.Utils.ExtensionMethod
{
    public static class ReflectionUtils
    {

        /// <summary>
        /// Keyed by a property's declared type and read only by GetDefaultValue: non-nullable value
        /// types map to zero, false or 1 January 1900, their Nullable forms map to DBNull.Value,
        /// string maps to String.Empty, and any type not listed has no entry.
        /// </summary>
        private static readonly IDictionary<Type, object> DefaultValueForNull =
        new Dictionary<Type, object>()
        {
            { typeof(bool), false },
            { typeof(bool?), DBNull.Value },
            { typeof(byte), 0 }, 
            { typeof(byte?), DBNull.Value }, 
            { typeof(DateTime), new DateTime(1900, 1, 1) }, 
            { typeof(DateTime?), DBNull.Value }, 
            { typeof(Decimal), 0 }, 
            { typeof(Decimal?), DBNull.Value }, 
            { typeof(Double), 0 }, 
            { typeof(Double?), DBNull.Value }, 
            { typeof(Int16), 0 }, 
            { typeof(Int16?), DBNull.Value }, 
            { typeof(Int32), 0 }, 
            { typeof(Int32?), DBNull.Value }, 
            { typeof(Int64), 0 }, 
            { typeof(Int64?), DBNull.Value }, 
            { typeof(Single), 0 }, 
            { typeof(Single?), DBNull.Value }, 
            { typeof(string), String.Empty }
        };


        #region Controllo oggetto Lista

        /// <summary>
        /// Treats a property as a collection when its declared type is assignable to the
        /// non-generic ICollection, which covers arrays, List&lt;T&gt; and
        /// Dictionary&lt;TKey,TValue&gt; but not a type that implements only ICollection&lt;T&gt;,
        /// such as HashSet&lt;T&gt;. Any exception, for instance from a null pi, is logged twice
        /// and rethrown.
        /// </summary>
        private static bool IsEnumerableV1(this PropertyInfo pi)
        {
            try
            {
                return typeof (ICollection).IsAssignableFrom(pi.PropertyType);
            }
            catch (Exception ex)
            {
                Logger.LoggerFactory.INSTANCE.GetLoggerInstance().Error(Assembly.GetExecutingAssembly().GetName().Name,
                                    ex.Message, new StackFrame(0, true).GetFileLineNumber().ToString(),
                                    MethodBase.GetCurrentMethod().DeclaringType.Name,
                                    MethodBase.GetCurrentMethod().Name);
                Logger.LoggerFactory.INSTANCE.GetLoggerInstance().Error(Assembly.GetExecutingAssembly().GetName().Name,
                                    ex.StackTrace, new StackFrame(0, true).GetFileLineNumber().ToString(),
                                    MethodBase.GetCurrentMethod().DeclaringType.Name,
                                    MethodBase.GetCurrentMethod().Name);
                throw;
            }
        }

        /// <summary>
        /// Tests the runtime object rather than a declared type; the is operator gives false for
        /// null, so a null argument counts as not a collection. Calls made on a PropertyInfo inside
        /// this class bind to the more specific private overload, not to this one.
        /// </summary>
        public static bool IsEnumerableV1(this object obj)
        {
            try
            {
                return obj is ICollection;
            }
            catch (Exception ex)
            {
                Logger.LoggerFactory.INSTANCE.GetLoggerInstance().Error(Assembly.GetExecutingAssembly().GetName().Name,
                                    ex.Message, new StackFrame(0, true).GetFileLineNumber().ToString(),
                                    MethodBase.GetCurrentMethod().DeclaringType.Name,
                                    MethodBase.GetCurrentMethod().Name);
                Logger.LoggerFactory.INSTANCE.GetLoggerInstance().Error(Assembly.GetExecutingAssembly().GetName().Name,
                                    ex.StackTrace, new StackFrame(0, true).GetFileLineNumber().ToString(),
                                    MethodBase.GetCurrentMethod().DeclaringType.Name,
                                    MethodBase.GetCurrentMethod().Name);
                throw;
            }
        }

        #endregion

        #region Copia proprietà recurisvo GbCopyPropertyRecoursive
        /// <summary>
        /// Deep-copies source into destination, pairing properties by name only: source properties
        /// with no destination counterpart are ignored, and destination properties with no readable
        /// source counterpart keep their values. Nested objects, list elements and non-built-in
        /// dictionary keys and values are recreated with Activator.CreateInstance, so their types
        /// need a parameterless constructor. Each recursion level logs and rethrows, so one failure
        /// deep in the graph is logged once per level on the way out.
        /// </summary>
        public static void CopyPropertiesRecoursiveV1<T1, T2>(this T1 source, T2 destination)
        {
            try
            {
                if (source == null)
                    throw new ArgumentNullException("Source object can’t be null.");
                if (destination == null)
                    throw new ArgumentNullException("Destination object can’t be null.");

                // Both objects must be non-generic ICollection instances to take the list path; if
                // only one of them is, the else branch copies public properties by name as for
                // ordinary objects.
                if (source.IsEnumerableV1() && destination.IsEnumerableV1())
                {
                    // The destination is emptied first, so the copy replaces its contents instead
                    // of appending to them. Clear here and Add in the helper are looked up by name
                    // on the runtime type, so that type must expose public methods with those
                    // names.
                    destination.GetType().GetMethod("Clear").Invoke(destination, null);
                    ((IEnumerable)source).CopyPropertiesListRecoursiveV1(((IEnumerable)destination));
                }
                else
                {
                    // Destination properties for which HasAttribute reports
                    // GbCopyPropertyRecoursiveSkipPropertyAttribute are left out and keep their
                    // current values.
                    var destPropertyInfoList = destination.GetType().GetProperties().Where(x => !x.HasAttribute<GbCopyPropertyRecoursiveSkipPropertyAttribute>()).ToList();

                    foreach (var destPropertyInfo in destPropertyInfoList)
                    {
                        // Read-only destination properties are skipped entirely, so whatever they
                        // hold, collections included, is not changed.
                        if (destPropertyInfo.CanWrite)
                        {
                            // The branch follows the destination property's declared type, while
                            // the value read below comes from the source property of the same name
                            // and is cast to IEnumerable, so that source value has to be
                            // enumerable or null.
                            if (destPropertyInfo.IsEnumerableV1())
                            {
                                if (source.GetType().GetProperty(destPropertyInfo.Name) != null)
                                {
                                    IEnumerable value = (IEnumerable)source.GetType().GetProperty(destPropertyInfo.Name).GetValue(source, null);

                                    // A null source collection leaves the destination property as
                                    // it was instead of setting it to null.
                                    if (value != null)
                                    {
                                        // The new list has the source list's runtime type (for an
                                        // array, a List of its element type that is turned back into
                                        // an array when assigned), not the destination property's
                                        // type. Assigning it further down therefore fails unless
                                        // that type is assignable to the property.
                                        IEnumerable listalocal = (IEnumerable)Activator.CreateInstance(value.GetType().IsArray ? typeof(List<>).MakeGenericType(value.GetType().GetElementType()) : value.GetType());
                                        // Each element is handled by its runtime type: built-in
                                        // values are added as they are, KeyValuePair entries, as
                                        // yielded when enumerating a dictionary, are rebuilt key
                                        // and value separately, and any other element is replaced
                                        // by a new object filled by recursion.
                                        foreach (var item in value)
                                        {
                                            if (item.GetType().IsBuiltinV1())
                                            {
                                                listalocal.GetType().GetMethod("Add").Invoke(listalocal, new[] { item });
                                            }
                                            else
                                            {
                                                var type = item.GetType();

                                                var keyValuePairChecker = new KeyValuePairChecker(type);

                                                if (!keyValuePairChecker.IsKeyValuePair)
                                                {
                                                    // The copy takes the element's runtime type, so a
                                                    // derived element in a list of a base type stays
                                                    // derived; that type needs a parameterless
                                                    // constructor.
                                                    object newItem = Activator.CreateInstance(item.GetType());
                                                    CopyPropertiesRecoursiveV1(item, newItem);
                                                    listalocal.GetType().GetMethod("Add").Invoke(listalocal, new[] { newItem });
                                                }
                                                else
                                                {
                                                    var k = item.GetType().GetProperty("Key").GetValue(item, null);
                                                    object key;

                                                    // Built-in keys and values, such as strings or
                                                    // numbers, are reused directly; others are recreated
                                                    // from the checker's generic argument types, which
                                                    // are the declared key and value types rather than
                                                    // the runtime ones.
                                                    if (!keyValuePairChecker.KeyType.IsBuiltinV1())
                                                    {
                                                        key = Activator.CreateInstance(keyValuePairChecker.KeyType);
                                                        CopyPropertiesRecoursiveV1(k, key);
                                                    }
                                                    else
                                                    {
                                                        key = k;
                                                    }

                                                    var v = item.GetType().GetProperty("Value").GetValue(item, null);
                                                    object aValue;

                                                    if (!keyValuePairChecker.ValueType.IsBuiltinV1())
                                                    {
                                                        aValue = Activator.CreateInstance(keyValuePairChecker.ValueType);
                                                        CopyPropertiesRecoursiveV1(v, aValue);
                                                    }
                                                    else
                                                    {
                                                        aValue = v;
                                                    }

                                                    // Add is looked up by name and invoked with key and
                                                    // value, which matches a dictionary's Add(TKey,
                                                    // TValue).
                                                    listalocal.GetType().GetMethod("Add").Invoke(listalocal, new[] { key, aValue });
                                                }
                                            }
                                        }

                                        // For an array source the temporary List is turned back
                                        // into an array through its ToArray method: a source int[]
                                        // {1, 2} becomes List<int> {1, 2} and then a new int[] {1,
                                        // 2}, so destination and source do not share the array.
                                        destPropertyInfo.SetValue(destination, value.GetType().IsArray ? listalocal.GetType().GetMethod("ToArray").Invoke(listalocal, null) : listalocal, null);
                                    }
                                }
                            }
                            else
                            {
                                // Non-collection, non-built-in property: a new instance of the
                                // destination property's declared type is created before the
                                // source is examined, so that type needs a parameterless
                                // constructor even when the source value turns out to be null.
                                if (!destPropertyInfo.PropertyType.IsBuiltinV1())
                                {
                                    object innerDest = Activator.CreateInstance(destPropertyInfo.PropertyType);

                                    // The source value is read through the source's own property
                                    // of the same name.
                                    PropertyInfo sourcePropertyInfo = source.GetType().GetProperty(destPropertyInfo.Name);
                                    // A missing or null source property leaves the destination
                                    // property unchanged; when present, the source getter is read
                                    // once here and again for the recursive copy.
                                    if (sourcePropertyInfo != null && sourcePropertyInfo.GetValue(source, null) != null)
                                    {
                                        CopyPropertiesRecoursiveV1(sourcePropertyInfo.GetValue(source, null), innerDest);

                                        if (destination.GetType().GetProperty(destPropertyInfo.Name) != null)
                                        {
                                            destPropertyInfo.SetValue(destination, innerDest, null);
                                        }
                                    }
                                }
                                else
                                {
                                    // Built-in property: the source value is assigned as it is,
                                    // with no type check, so an int source property paired by name
                                    // with a string destination property makes SetValue throw,
                                    // which ends the copy part-way with the earlier properties
                                    // already set.
                                    PropertyInfo targetPropertyInfo = source.GetType().GetProperty(destPropertyInfo.Name);
                                    if (targetPropertyInfo != null)
                                    {
                                        destPropertyInfo.SetValue(destination, targetPropertyInfo.GetValue(source, null), null);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.LoggerFactory.INSTANCE.GetLoggerInstance().Error(Assembly.GetExecutingAssembly().GetName().Name,
                                    ex.Message, new StackFrame(0, true).GetFileLineNumber().ToString(),
                                    MethodBase.GetCurrentMethod().DeclaringType.Name,
                                    MethodBase.GetCurrentMethod().Name);
                Logger.LoggerFactory.INSTANCE.GetLoggerInstance().Error(Assembly.GetExecutingAssembly().GetName().Name,
                                    ex.StackTrace, new StackFrame(0, true).GetFileLineNumber().ToString(),
                                    MethodBase.GetCurrentMethod().DeclaringType.Name,
                                    MethodBase.GetCurrentMethod().Name);
                throw;
            }
        }

        /// <summary>
        /// Appends a copy of each source element to destination, which the caller has already
        /// cleared; an empty source adds nothing. The element type comes from the destination
        /// collection, not from the elements.
        /// </summary>
        private static void CopyPropertiesListRecoursiveV1(this IEnumerable source, IEnumerable destination)
        {
            try
            {
                if (source == null)
                    throw new ArgumentNullException("Source object can’t be null.");
                if (destination == null)
                    throw new ArgumentNullException("Destination object can’t be null.");

                foreach (var item in source)
                {
                    // The element type is the first generic argument of the destination type or,
                    // for a non-generic subclass, of its nearest generic base: for class
                    // PersonList : List<Person> the destination has no arguments and its base
                    // List<Person> gives Person. The lookup is repeated per element and gives the
                    // same answer each time.
                    var genericTypeArgumentsList = destination.GetType().GetGenericArguments();

                    if (!genericTypeArgumentsList.Any())
                    {
                        Type currType = destination.GetType().BaseType;
                        if (currType != null) genericTypeArgumentsList = currType.GetGenericArguments();

                        while (!genericTypeArgumentsList.Any())
                        {
                            currType = currType.BaseType;
                            if (currType != null)
                            {
                                genericTypeArgumentsList = currType.GetGenericArguments();
                            }
                        }
                    }

                    // Built-in elements such as strings or numbers are added as they are.
                    var newItem = item;
                    // Non-built-in elements become new instances of that declared element type
                    // filled by recursion, so a derived element in a List<Base> comes out as a
                    // Base carrying only the properties Base declares.
                    if (!genericTypeArgumentsList[0].IsBuiltinV1())
                    {
                        newItem = Activator.CreateInstance(genericTypeArgumentsList[0]);
                        CopyPropertiesRecoursiveV1(item, newItem);
                    }
                    // Add is resolved by name on the destination's runtime type and called with
                    // the single element.
                    destination.GetType().GetMethod("Add").Invoke(destination, new[] { newItem });
                }
            }
            catch (Exception ex)
            {
                Logger.LoggerFactory.INSTANCE.GetLoggerInstance().Error(Assembly.GetExecutingAssembly().GetName().Name,
                                    ex.Message, new StackFrame(0, true).GetFileLineNumber().ToString(),
                                    MethodBase.GetCurrentMethod().DeclaringType.Name,
                                    MethodBase.GetCurrentMethod().Name);
                Logger.LoggerFactory.INSTANCE.GetLoggerInstance().Error(Assembly.GetExecutingAssembly().GetName().Name,
                                    ex.StackTrace, new StackFrame(0, true).GetFileLineNumber().ToString(),
                                    MethodBase.GetCurrentMethod().DeclaringType.Name,
                                    MethodBase.GetCurrentMethod().Name);
                throw;
            }
        }
        #endregion

        #region Copia proprietà recurisvo
        /// <summary>
        /// Collection test for the obsolete copy path: the declared type must implement the generic
        /// ICollection&lt;T&gt;, so HashSet&lt;T&gt; qualifies here although the V1 check rejects
        /// it. A property typed as the interface ICollection&lt;T&gt; itself does not qualify,
        /// because GetInterfaces lists only the interfaces that interface inherits.
        /// </summary>
        private static bool IsEnumerable(this PropertyInfo pi)
        {
            bool result;

            try
            {
                result = pi
                            .PropertyType
                            .GetInterfaces()
                            .Any(x =>
                                x.IsGenericType &&
                                x.GetGenericTypeDefinition() == typeof(ICollection<>));
            }
            catch (Exception ex)
            {
                Logger.LoggerFactory.INSTANCE.GetLoggerInstance().Error(Assembly.GetExecutingAssembly().GetName().Name,
                                    ex.Message, new StackFrame(0, true).GetFileLineNumber().ToString(),
                                    MethodBase.GetCurrentMethod().DeclaringType.Name,
                                    MethodBase.GetCurrentMethod().Name);
                Logger.LoggerFactory.INSTANCE.GetLoggerInstance().Error(Assembly.GetExecutingAssembly().GetName().Name,
                                    ex.StackTrace, new StackFrame(0, true).GetFileLineNumber().ToString(),
                                    MethodBase.GetCurrentMethod().DeclaringType.Name,
                                    MethodBase.GetCurrentMethod().Name);
                throw;
            }

            return result;
        }

        /// <summary>
        /// Runtime counterpart of the check above; unlike IsEnumerableV1(object), a null argument
        /// makes GetType throw, which is logged and rethrown.
        /// </summary>
        public static bool IsEnumerable(this object obj)
        {
            bool result;

            try
            {
                result = obj
                            .GetType()
                            .GetInterfaces()
                            .Any(x =>
                                x.IsGenericType &&
                                x.GetGenericTypeDefinition() == typeof(ICollection<>));
            }

            catch (Exception ex)
            {
                Logger.LoggerFactory.INSTANCE.GetLoggerInstance().Error(Assembly.GetExecutingAssembly().GetName().Name,
                                    ex.Message, new StackFrame(0, true).GetFileLineNumber().ToString(),
                                    MethodBase.GetCurrentMethod().DeclaringType.Name,
                                    MethodBase.GetCurrentMethod().Name);
                Logger.LoggerFactory.INSTANCE.GetLoggerInstance().Error(Assembly.GetExecutingAssembly().GetName().Name,
                                    ex.StackTrace, new StackFrame(0, true).GetFileLineNumber().ToString(),
                                    MethodBase.GetCurrentMethod().DeclaringType.Name,
                                    MethodBase.GetCurrentMethod().Name);
                throw;
            }

            return result;
        }

        /// <summary>
        /// Shallow copy: each writable destination property receives the value of the readable
        /// source property with the same name and exactly the same type, so reference-typed values
        /// end up shared between both objects and any name or type mismatch is skipped silently.
        /// Nothing here is logged; reflection errors go straight to the caller.
        /// </summary>
        [Obsolete("Usare CopyPropertiesRecoursive(this T1 source, T2 destination)")]
        public static void CopyProperties<T1, T2>(this T1 source, T2 destination)
        {
            if (source == null)
                throw new ArgumentNullException("Source object can’t be null.");
            if (destination == null)
                throw new ArgumentNullException("Destination object can’t be null.");
            PropertyInfo[] propertyInstanceInfoList = destination.GetType().GetProperties();

            foreach (var destPropertyInfo in propertyInstanceInfoList)
            {
                if (destPropertyInfo.CanWrite)
                {
                    source.GetType()
                            .GetProperties()
                            .Where(p => p.CanRead
                                        && p.Name == destPropertyInfo.Name
                                        && p.PropertyType == destPropertyInfo.PropertyType)
                            .ToList()
                            .ForEach(p => destPropertyInfo.SetValue(destination, p.GetValue(source, null), null));
                }
            }
        }

        /// <summary>
        /// Same algorithm as CopyPropertiesRecoursiveV1 but with different checks: collections are
        /// recognised through the generic ICollection&lt;T&gt;, built-in types through IsBuiltin,
        /// which leaves out TimeSpan, and no property is skipped by attribute. Its recursive calls
        /// stay within this obsolete pair.
        /// </summary>
        [Obsolete("Usare CopyPropertiesRecoursiveV1(this T1 source, T2 destination)")]
        public static void CopyPropertiesRecoursive<T1, T2>(this T1 source, T2 destination)
        {
            try
            {
                if (source == null)
                    throw new ArgumentNullException("Source object can’t be null.");
                if (destination == null)
                    throw new ArgumentNullException("Destination object can’t be null.");

                if (source.IsEnumerable() && destination.IsEnumerable())
                {
                    destination.GetType().GetMethod("Clear").Invoke(destination, null);
                    ((IEnumerable)source).CopyPropertiesListRecoursive(((IEnumerable)destination));
                }
                else
                {
                    PropertyInfo[] listaPropDest = destination.GetType().GetProperties();
                    foreach (PropertyInfo destPropertyInfo in listaPropDest)
                    {
                        if (destPropertyInfo.CanWrite)
                        {
                            if (destPropertyInfo.IsEnumerable())
                            {
                                if (source.GetType().GetProperty(destPropertyInfo.Name) != null)
                                {
                                    IEnumerable value = (IEnumerable)source.GetType().GetProperty(destPropertyInfo.Name).GetValue(source, null);

                                    if (value != null)
                                    {
                                        IEnumerable listalocal = (IEnumerable)Activator.CreateInstance(value.GetType().IsArray ? typeof(List<>).MakeGenericType(value.GetType().GetElementType()) : value.GetType());
                                        foreach (var item in value)
                                        {
                                            if (IsBuiltin(item.GetType()))
                                            {
                                                listalocal.GetType().GetMethod("Add").Invoke(listalocal, new[] { item });
                                            }
                                            else
                                            {
                                                var type = item.GetType();

                                                var keyValuePairChecker = new KeyValuePairChecker(type);

                                                if (!keyValuePairChecker.IsKeyValuePair)
                                                {
                                                    object newItem = Activator.CreateInstance(item.GetType());
                                                    CopyPropertiesRecoursive(item, newItem);
                                                    listalocal.GetType().GetMethod("Add").Invoke(listalocal, new[] { newItem });
                                                }
                                                else
                                                {
                                                    var k = item.GetType().GetProperty("Key").GetValue(item, null);
                                                    object key;

                                                    if (!IsBuiltin(keyValuePairChecker.KeyType))
                                                    {
                                                        key = Activator.CreateInstance(keyValuePairChecker.KeyType);
                                                        CopyPropertiesRecoursive(k, key);
                                                    }
                                                    else
                                                    {
                                                        key = k;
                                                    }

                                                    var v = item.GetType().GetProperty("Value").GetValue(item, null);
                                                    object aValue;

                                                    if (!IsBuiltin(keyValuePairChecker.ValueType))
                                                    {
                                                        aValue = Activator.CreateInstance(keyValuePairChecker.ValueType);
                                                        CopyPropertiesRecoursive(v, aValue);
                                                    }
                                                    else
                                                    {
                                                        aValue = v;
                                                    }

                                                    listalocal.GetType().GetMethod("Add").Invoke(listalocal, new[] { key, aValue });
                                                }
                                            }
                                        }

                                        destPropertyInfo.SetValue(destination, value.GetType().IsArray ? listalocal.GetType().GetMethod("ToArray").Invoke(listalocal, null) : listalocal, null);
                                    }
                                }
                            }
                            else
                            {
                                if (!IsBuiltin(destPropertyInfo.PropertyType))
                                {
                                    object innerDest = Activator.CreateInstance(destPropertyInfo.PropertyType);

                                    PropertyInfo sourcePropertyInfo = source.GetType().GetProperty(destPropertyInfo.Name);
                                    if (sourcePropertyInfo != null && sourcePropertyInfo.GetValue(source, null) != null)
                                    {
                                        CopyPropertiesRecoursive(sourcePropertyInfo.GetValue(source, null), innerDest);

                                        if (destination.GetType().GetProperty(destPropertyInfo.Name) != null)
                                        {
                                            destPropertyInfo.SetValue(destination, innerDest, null);
                                        }
                                    }
                                }
                                else
                                {
                                    PropertyInfo targetPropertyInfo = source.GetType().GetProperty(destPropertyInfo.Name);
                                    if (targetPropertyInfo != null)
                                    {
                                        destPropertyInfo.SetValue(destination, targetPropertyInfo.GetValue(source, null), null);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.LoggerFactory.INSTANCE.GetLoggerInstance().Error(Assembly.GetExecutingAssembly().GetName().Name,
                                    ex.Message, new StackFrame(0, true).GetFileLineNumber().ToString(),
                                    MethodBase.GetCurrentMethod().DeclaringType.Name,
                                    MethodBase.GetCurrentMethod().Name);
                Logger.LoggerFactory.INSTANCE.GetLoggerInstance().Error(Assembly.GetExecutingAssembly().GetName().Name,
                                    ex.StackTrace, new StackFrame(0, true).GetFileLineNumber().ToString(),
                                    MethodBase.GetCurrentMethod().DeclaringType.Name,
                                    MethodBase.GetCurrentMethod().Name);
                throw;
            }
            
        }

        /// <summary>
        /// Obsolete counterpart of CopyPropertiesListRecoursiveV1: it resolves the element type the
        /// same way, tests it with IsBuiltin and recurses into CopyPropertiesRecoursive.
        /// </summary>
        private static void CopyPropertiesListRecoursive(this IEnumerable source, IEnumerable destination)
        {
            try
            {
                if (source == null)
                    throw new ArgumentNullException("Source object can’t be null.");
                if (destination == null)
                    throw new ArgumentNullException("Destination object can’t be null.");

                foreach (var item in source)
                {
                    var genericTypeArgumentsList = destination.GetType().GetGenericArguments();

                    if (!genericTypeArgumentsList.Any())
                    {
                        Type currType = destination.GetType().BaseType;
                        if (currType != null) genericTypeArgumentsList = currType.GetGenericArguments();

                        while (!genericTypeArgumentsList.Any())
                        {
                            currType = currType.BaseType;
                            if (currType != null)
                            {
                                genericTypeArgumentsList = currType.GetGenericArguments();
                            }
                        }
                    }

                    // Built-in elements such as strings or numbers are added as they are.
                    var newItem = item;
                    if (!IsBuiltin(genericTypeArgumentsList[0]))
                    {
                        newItem = Activator.CreateInstance(genericTypeArgumentsList[0]);
                        CopyPropertiesRecoursive(item, newItem);
                    }
                    destination.GetType().GetMethod("Add").Invoke(destination, new[] { newItem });
                }
            }
            catch (Exception ex)
            {
                Logger.LoggerFactory.INSTANCE.GetLoggerInstance().Error(Assembly.GetExecutingAssembly().GetName().Name,
                                    ex.Message, new StackFrame(0, true).GetFileLineNumber().ToString(),
                                    MethodBase.GetCurrentMethod().DeclaringType.Name,
                                    MethodBase.GetCurrentMethod().Name);
                Logger.LoggerFactory.INSTANCE.GetLoggerInstance().Error(Assembly.GetExecutingAssembly().GetName().Name,
                                    ex.StackTrace, new StackFrame(0, true).GetFileLineNumber().ToString(),
                                    MethodBase.GetCurrentMethod().DeclaringType.Name,
                                    MethodBase.GetCurrentMethod().Name);
                throw;
            }
        }
        #endregion

        #region Clona lista
        /// <summary>
        /// Returns a new List&lt;T&gt; holding the shallow copies made by the two-argument
        /// overload; T needs a parameterless constructor, and reference-typed property values are
        /// shared with the originals.
        /// </summary>
        public static IEnumerable<T> CloneList<T>(this IEnumerable<T> sourceList) where T : class, new()
        {
            var targetList = new List<T>();
            sourceList.CloneList(targetList);
            return targetList;
        }

        /// <summary>
        /// Appends to destinationList without clearing it; each new T receives only the properties
        /// CopyProperties can match by name and exact type, and the rest keep the values the
        /// constructor gave them.
        /// </summary>
        public static void CloneList<T>(this IEnumerable<T> sourceList, IList<T> destinationList) where T : class, new()
        {
            sourceList.ForEach(e =>
                               {
                                   var newItem = new T();
                                   e.CopyProperties(newItem);
                                   destinationList.Add(newItem);
                               });
        }
        #endregion

        /// <summary>
        /// Types treated as leaves, assigned as they are or not descended into: primitives except
        /// IntPtr and UIntPtr, string, object, decimal, DateTime, Guid, every Nullable&lt;&gt;
        /// whatever its argument, and every enum. Because object is on the list, a property
        /// declared as object is copied by reference, never deep-copied.
        /// </summary>
        [Obsolete("Utilizzare IsBuiltinV1 che ha anche il controllo del TimeSpan")]
        public static bool IsBuiltin(Type type)
        {
            return ((type.IsPrimitive && type != typeof(IntPtr) && type != typeof(UIntPtr))
                    || (type == typeof(String) || type == typeof(object) || type == typeof(decimal) || type == typeof(DateTime) || type == typeof(Guid))
                    || (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(Nullable<>)) || type.IsEnum);
        }

        /// <summary>
        /// The same list plus TimeSpan, written as an extension so it can be called on a Type.
        /// </summary>
        public static bool IsBuiltinV1(this Type type)
        {
            return ((type.IsPrimitive && type != typeof(IntPtr) && type != typeof(UIntPtr))
                    || (type == typeof(String) || type == typeof(object) || type == typeof(decimal) || type == typeof(DateTime) || type == typeof(Guid) || type == typeof(TimeSpan))
                    || (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(Nullable<>)) || type.IsEnum);
        }
        

        /// <summary>
        /// Compares the public instance properties of T, the static type argument, so properties
        /// present only on a runtime subclass are ignored, as are names in ignore. Two values match
        /// when they are the same reference, both null, or selfValue.Equals(toValue): boxed 5 and
        /// boxed 5 are separate references but Equals is true, while two List&lt;int&gt; with equal
        /// items differ because List does not override Equals.
        /// </summary>
        public static bool PublicInstancePropertiesEqual<T>(T self, T to, params string[] ignore) where T : class
        {
            if (self != null && to != null)
            {
                Type type = typeof(T);
                List<string> ignoreList = new List<string>(ignore);
                foreach (System.Reflection.PropertyInfo pi in type.GetProperties(BindingFlags.Public | BindingFlags.Instance))
                {
                    if (!ignoreList.Contains(pi.Name))
                    {
                        object selfValue = type.GetProperty(pi.Name).GetValue(self, null);
                        object toValue = type.GetProperty(pi.Name).GetValue(to, null);

                        if (selfValue != toValue && (selfValue == null || !selfValue.Equals(toValue)))
                        {
                            return false;
                        }
                    }
                }
                return true;
            }
            // Reached when either argument is null: true only when both are null.
            return self == to;
        }

        /// <summary>
        /// Looks up the property's declared type in DefaultValueForNull: an int property yields 0,
        /// an int? property DBNull.Value, and a Guid or custom-class property null.
        /// </summary>
        public static object GetDefaultValue(this PropertyInfo propInfo)
        {
            if (DefaultValueForNull.ContainsKey(propInfo.PropertyType))
                return DefaultValueForNull[propInfo.PropertyType];
            else
                return null;
        }

        #region Spannamento Oggetti
        /// <summary>
        /// Calls action(value, owner) for every list element and every property value, then
        /// descends into non-built-in values. Only the objects on the current path are recorded,
        /// so a shared object is visited each time it is reached.
        /// </summary>
        public static void IterateAllProperties(object t, Action<object, object> action)
        {
            IterateAllProperties(t, action, new List<object>());
        }

        /// <summary>
        /// path holds the objects from the root down to t, compared by reference, so a value
        /// already on the current path is skipped while the same object met on another branch is
        /// walked again. For A.Child = B with B.Parent = A, action still receives (A, B), but the
        /// walk does not descend into A a second time.
        /// </summary>
        private static void IterateAllProperties(object t, Action<object, object> action, List<object> path)
        {
            if (t == null) return;
            if (path.Any(x => ReferenceEquals(x, t))) return;
            path.Add(t);

            // Non-generic ICollection instances: each element is reported with the collection as
            // its owner and then walked; a null element is reported and then returns at once, and
            // a built-in one is pushed and popped without further visits.
            if (t.IsEnumerableV1())
            {
                var enumerable = t as IEnumerable;

                foreach (var item in enumerable)
                {
                    action(item, t);
                    IterateAllProperties(item, action, path);
                }
            }
            else
            {
                var type = t.GetType();

                // Uses IsBuiltin rather than IsBuiltinV1, so a TimeSpan value is not a leaf here
                // and its own properties are reported.
                if (!IsBuiltin(type))
                {
                    var listPropertyInfo = type.GetProperties();
                    foreach (var property in listPropertyInfo)
                    {
                        // Each public property value is passed to action whatever its type, but
                        // recursion follows the declared type: a property declared as object
                        // holding a complex value is reported and not walked.
                        var value = property.GetValue(t, null);
                        action(value, t);
                        if (!IsBuiltin(property.PropertyType)) IterateAllProperties(value, action, path);
                    }
                }
            }

            // Popping on the way out keeps path equal to the chain of ancestors of whichever
            // object is visited next.
            path.RemoveAt(path.Count - 1);
        }

        /// <summary>
        /// Shared by every call of the graph walk and replaced at each public entry. List.Contains
        /// compares with Equals, so an object that Equals an already visited one is treated as
        /// visited too.
        /// </summary>
        private static List<object> _visitedReferences = new List<object>();
        

        /// <summary>
        /// Starts the walk with a fresh visited list; the Core method depends on that reset, so it
        /// is reached only through here.
        /// </summary>
        public static void IterateAllBaseEntityGraphRecursionFree(object obj, Action<object> action)
        {
            _visitedReferences = new List<object>();
            IterateAllBaseEntityGraphRecursionFreeCore(obj, action);
        }

        /// <summary>
        /// Walks lists and properties depth-first, marking each object visited before walking it so
        /// later references to it are skipped. Properties that lack a getter or a setter, and
        /// properties whose declared type is built-in, are not followed.
        /// </summary>
        private static void IterateAllBaseEntityGraphRecursionFreeCore(object obj, Action<object> action)
        {
            if (obj == null) return;

            

            if (obj is IList)
            {
                var enumerable = obj as IList;

                for (int i = 0; i < enumerable.Count; i++)
                {
                    var item = enumerable[i];

                    // A null element ends the loop, so elements after it in the same list are not
                    // visited.
                    if (item == null)
                    {
                        break;
                    }

                    // An element already visited is skipped without calling action.
                    if (_visitedReferences.Contains(item))
                    {
                        continue;
                    }
                    else if (item is IList)
                    {
                        action(item);
                    }

                    _visitedReferences.Add(item);

                    if (enumerable.Count > 0) IterateAllBaseEntityGraphRecursionFreeCore(enumerable[i], action);
                }
            }
            else
            {
                // The root, and any other object that is not a list, is passed to action here.
                // Only list elements that are themselves lists get action at the point where they
                // are marked visited.
                action(obj);

                var propInfoList = GetListPropInfo(obj.GetType());

                foreach (var property in propInfoList)
                {
                    if (!property.CanRead || !property.CanWrite)
                    {
                        continue;
                    }

                    // Property declared as an IList type: a null value is skipped, and the
                    // elements are handled as in the list branch above, including the stop at the
                    // first null element.
                    if (typeof(IList).IsAssignableFrom(property.PropertyType))
                    {
                        var newObj =
                            property.GetValue(obj, null) as IList;

                        if (newObj == null)
                        {
                            continue;
                        }

                        for (int i = 0; i < newObj.Count; i++)
                        {
                            var item = newObj[i];

                            if (item == null)
                            {
                                break;
                            }

                            if (_visitedReferences.Contains(item))
                            {
                                continue;
                            }
                            else if (item is IList)
                            {
                                action(item);
                            }

                            _visitedReferences.Add(item);

                            if (newObj.Count > 0) IterateAllBaseEntityGraphRecursionFreeCore(newObj[i], action);
                        }
                    }
                    else if (!property.PropertyType.IsBuiltinV1() && typeof(object).IsAssignableFrom(property.PropertyType))
                    {
                        // Any other property whose declared type is not built-in by IsBuiltinV1:
                        // its value, null included, is added to the visited list before the
                        // recursive call, which returns at once for null.
                        var newObj = property.GetValue(obj, null);

                        if (_visitedReferences.Contains(newObj))
                        {
                            continue;
                        }

                        _visitedReferences.Add(newObj);
                        IterateAllBaseEntityGraphRecursionFreeCore(newObj, action);
                    }
                }
            }
        }

        /// <summary>
        /// Per-type cache of public properties, filled on first request; only GetListPropInfo reads
        /// or writes it, and nothing here removes entries.
        /// </summary>
        private static Dictionary<Type, List<PropertyInfo>> _dicPropInfo = new Dictionary<Type, List<PropertyInfo>>();
        

        /// <summary>
        /// Calls t.GetProperties() only the first time a type is requested; later callers receive
        /// the same list instance, so they must not modify it.
        /// </summary>
        private static List<PropertyInfo> GetListPropInfo(Type t)
        {
            if (!_dicPropInfo.ContainsKey(t))
            {
                _dicPropInfo.Add(t, t.GetProperties().ToList());
            }

            return _dicPropInfo[t];
        }


        #region KeyValuePairChecker
        /// <summary>
        /// Recognises a KeyValuePair&lt;TKey,TValue&gt; type and exposes its two type arguments;
        /// for any other type IsKeyValuePair is false and KeyType and ValueType stay null, so
        /// callers read them only after testing IsKeyValuePair.
        /// </summary>
        private class KeyValuePairChecker
        {
            public bool IsKeyValuePair { get; private set; }
            public Type KeyType { get; private set; }
            public Type ValueType { get; private set; }

            public KeyValuePairChecker(Type type)
            {
                if (type.IsGenericType)
                {
                    var typeDefinition = type.GetGenericTypeDefinition();

                    if (typeDefinition == typeof(KeyValuePair<,>))
                    {
                        IsKeyValuePair = true;
                        var typeArguments = type.GetGenericArguments();
                        KeyType = typeArguments[0];
                        ValueType = typeArguments[1];
                    }
                    else
                    {
                        IsKeyValuePair = false;
                    }
                }
            }
        }
        #endregion
        #endregion
    }
}
