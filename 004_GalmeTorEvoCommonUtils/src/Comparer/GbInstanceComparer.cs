/*
 * Compares two objects property by property through reflection and builds a matching
 * property-based hash code, honouring a list of property names to skip and a per-property
 * attribute that excludes a property from equality, hashing or both. The equality methods walk the
 * public readable properties of the first object's runtime type and sort each property into one of
 * four branches: compare directly, compare as a sequence element by element, recurse into a nested
 * class, or report as unsupported. Every difference found is collected into a response object
 * instead of stopping at the first one. The hash methods walk the same cached property list and
 * normalise nulls, empty strings and minimal dates to fixed values before folding them in.
 * Property lists and attribute lookups are cached in static dictionaries shared by all callers,
 * each guarded by a lock on the dictionary itself.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using GalmeTor.Evo.Common.Utils.Attribute;
using GalmeTor.Evo.Common.Utils.ExtensionMethod;
using GalmeTor.Evo.Common.Utils.Function;
using GalmeTor.Evo.Common.Model.ModelUtils;

namespace GalmeTor.Evo.Common.Utils.Comparer
{
    /// <summary>
    /// <see cref="GbInstanceComparer"/>
    /// Classe di confronto degli oggetti che sono istanza della stessa classe, confronta solamente le proprietà di tipo basilare o strutture come una data
    /// </summary>
    public static class GbInstanceComparer
    {
        /// <summary>
        /// Dictionary key that pairs a type with an ignore list, so that a property list already
        /// filtered for that pair could be found again; it is the key type of
        /// _dicPropInfoIgnoreList.
        /// </summary>
        private sealed class TypeAndListPropertyKey
        {
            public TypeAndListPropertyKey()
            {
            }

            public TypeAndListPropertyKey(Type type, string[] ignoreList)
            {
                Type = type;
                IgnoreList = ignoreList;
            }

            public Type Type { get; private set; }
            public string[] IgnoreList { get; private set; }

            private bool Equals(TypeAndListPropertyKey other)
            {
                // Two keys match when they hold the same Type and when the IsEqualTo extension
                // accepts the two ignore arrays.
                return Type == other.Type && IgnoreList.IsEqualTo(other.IgnoreList);
            }

            public override bool Equals(object obj)
            {
                if (ReferenceEquals(null, obj)) return false;
                if (ReferenceEquals(this, obj)) return true;
                // The type test returns false for any object that is not a TypeAndListPropertyKey
                // before the cast, so the cast below cannot fail.
                return obj is TypeAndListPropertyKey && Equals((TypeAndListPropertyKey)obj);
            }

            public override int GetHashCode()
            {
                var ignoreHash = 0;
                foreach (var emp in IgnoreList)
                    ignoreHash += emp.IsStringNotNullOrEmpty() ? emp.GetHashCode() : 0;
                // The element hashes are summed, so the ignore-list part does not depend on
                // element order; for example {"A","B"} and {"B","A"} give the same value, and null
                // or empty names add 0. Multiplication binds tighter than XOR, so the type hash is
                // scaled by 397 before being XORed with the list part.
                return (Type != null ? Type.GetHashCode() : 0) * 397 ^ (IgnoreList != null ? ignoreHash : 0);
            }

            public static bool operator ==(TypeAndListPropertyKey left, TypeAndListPropertyKey right)
            {
                // The static object.Equals returns true when both sides are null and false when
                // only one is, and only then calls the Equals(object) override, so the operators
                // work with null operands.
                return Equals(left, right);
            }

            public static bool operator !=(TypeAndListPropertyKey left, TypeAndListPropertyKey right)
            {
                return !Equals(left, right);
            }
        }

        /// <summary>
        /// Type object kept once so the attribute type is not looked up again on every call.
        /// </summary>
        private static readonly Type _gbEqualsSkipPropertyAttribute = typeof(GbEqualsSkipPropertyAttribute);
        /// <summary>
        /// Lazily filled cache from a runtime type to its readable public instance properties; only
        /// GetListaPropInfo(Type) reads or writes it, under a lock on the dictionary.
        /// </summary>
        private static Dictionary<Type, List<PropertyInfo>> _dicPropInfo = new Dictionary<Type, List<PropertyInfo>>();
        private static Dictionary<TypeAndListPropertyKey, List<PropertyInfo>> _dicPropInfoIgnoreList = new Dictionary<TypeAndListPropertyKey, List<PropertyInfo>>();
        /// <summary>
        /// Caches the skip attribute found on each property, null included, so the attribute lookup
        /// runs at most once per PropertyInfo.
        /// </summary>
        private static Dictionary<PropertyInfo, GbEqualsSkipPropertyAttribute> _dicSkipProp = new Dictionary<PropertyInfo, GbEqualsSkipPropertyAttribute>();

        /// <summary>
        /// Effettua il confront Equals tra la istanza del metodo e l'istanza in ingresso
        /// tenendo in considerazione le propietà indicate nella lista di ignore
        /// </summary>
        /// <returns>Ritorna GbEqualsResponse di risposta</returns>
        [Obsolete("Utilizzare il metodo GbEqualsV1 che contiene anche l'equiparazione tra tipi nullabili")]
        public static GbEqualsResponse GbEquals(this object objectA, object objectB, params string[] ignoreList)
        {
            // A response built with this constructor starts with AreEquals false; it becomes true
            // only below, once both objects are known to be non-null.
            var response = new GbEqualsResponse(objectA, objectB);

            // With either side null, no property can be read, so the null check decides the result
            // directly.
            if (objectA != null && objectB != null)
            {
                var objectType = objectA.GetType();
                // The result starts as equal, and every branch below may only turn it false; the
                // loop keeps going after a difference so that all differing properties are
                // collected.
                response.AreEquals = true;

                // A property takes part in equality when it has no skip attribute, or when its
                // attribute targets only MethodToSkip.HashCode. The names in ignoreList are
                // matched exactly against property names and are passed unchanged into every
                // recursive call, so ignoring "Id" skips Id on the root object and on all nested
                // objects and list items.
                foreach (PropertyInfo propertyInfo in GetListaPropInfo(objectType, ignoreList).FindAll(x => GetGbEqualsSkipPropertyAttribute(x) == null || GetGbEqualsSkipPropertyAttribute(x).MethodEvaluation == MethodToSkip.HashCode))
                {
                    // Both values are read through the PropertyInfo of objectA's type, so objectB
                    // must be an instance of a type that declares the same property; otherwise the
                    // reflection call throws.
                    var valueA = propertyInfo.GetValue(objectA, null);
                    var valueB = propertyInfo.GetValue(objectB, null);

                    // The order of the branches matters: string implements both IComparable and
                    // IEnumerable, so it has to be caught here first so it is compared as a whole
                    // and not char by char. Structs and Nullable types also land here because they
                    // are value types.
                    if (CanDirectlyCompare(propertyInfo.PropertyType))
                    {
                        if (!AreValuesEqual(valueA, valueB))
                        {
                            response.AreEquals = false;
                            response.DifferentProperties.Add(new DirectEqualsCheckResponse(propertyInfo.Name, objectA, objectB, valueA, valueB));
                        }
                    }
                    else if (typeof(IEnumerable).IsAssignableFrom(propertyInfo.PropertyType))
                    {
                        // Exactly one sequence is null: this is reported as a presence mismatch
                        // without looking at the items. When both are null, nothing is recorded
                        // and the property counts as equal.
                        if ((valueA == null && valueB != null) || (valueA != null && valueB == null))
                        {
                            response.AreEquals = false;
                            response.DifferentProperties.Add(new DirectEqualsCheckResponse(propertyInfo.Name, objectA, objectB, propertyInfo.Name));
                        }
                        else if (valueA != null && valueB != null)
                        {
                            // The sequences are enumerated several times, once by Count and once
                            // by ElementAt for each index, so the source must return the same
                            // items in the same order each time. Items are paired by position, so
                            // the same items in a different order count as different.
                            var valueAasIEnumerable = ((IEnumerable)valueA).Cast<object>();
                            var valueBasIEnumerable = ((IEnumerable)valueB).Cast<object>();
                            var valueACount = valueAasIEnumerable.Count();
                            var valueBCount = valueBasIEnumerable.Count();

                            // When the lengths differ, a single count-mismatch entry holding both
                            // sequences is recorded and no item is compared.
                            if (valueACount != valueBCount)
                            {
                                response.AreEquals = false;
                                response.DifferentProperties.Add(new DirectEqualsCheckResponse(propertyInfo.Name, valueAasIEnumerable, valueBasIEnumerable, true));
                            }
                            else
                            {
                                for (int index = 0; index < valueACount; index++)
                                {
                                    var elementA = valueAasIEnumerable.ElementAt(index);
                                    var elementB = valueBasIEnumerable.ElementAt(index);

                                    // Only the item on the A side decides how a pair is compared.
                                    // A B item of a different runtime type is then caught by the
                                    // exact type check in AreValuesEqual.
                                    var elementAType = elementA != null ? elementA.GetType() : null;

                                    // A null A item goes to the recursive branch, where
                                    // GbEquals(null, elementB) is equal only if elementB is also
                                    // null.
                                    if (elementAType != null && CanDirectlyCompare(elementAType))
                                    {
                                        if (!AreValuesEqual(elementA, elementB))
                                        {
                                            response.AreEquals = false;
                                            response.DifferentProperties.Add(new DirectEqualsCheckResponse(propertyInfo.Name, elementA, elementB));
                                        }
                                    }
                                    else
                                    {
                                        // Items that are not directly comparable are compared
                                        // recursively, and their differences are added flat to
                                        // this response, each carrying the nested property's own
                                        // name and not the name of the list property.
                                        var elementCompareResult = GbEquals(elementA, elementB, ignoreList);
                                        if (!elementCompareResult.AreEquals)
                                        {
                                            response.AreEquals = false;
                                            response.DifferentProperties.AddRange(elementCompareResult.DifferentProperties);
                                        }
                                    }
                                }
                            }
                        }
                    }
                    else if (propertyInfo.PropertyType.IsClass)
                    {
                        // A nested object is compared recursively. Only one entry, holding the two
                        // nested values, is recorded for it, and the nested differences themselves
                        // are not copied into this response. Two null nested values compare as
                        // equal.
                        var compareResult = GbEquals(propertyInfo.GetValue(objectA, null), propertyInfo.GetValue(objectB, null), ignoreList);

                        if (!compareResult.AreEquals)
                        {
                            response.AreEquals = false;
                            response.DifferentProperties.Add(new DirectEqualsCheckResponse(propertyInfo.Name, objectA, objectB, propertyInfo.GetValue(objectA, null), propertyInfo.GetValue(objectB, null)));
                        }
                    }
                    else
                    {
                        // Reached by property types that are not value types, not IComparable, not
                        // IEnumerable and not classes, such as an interface-typed property. Such a
                        // property is always reported as a mismatch without reading its values.
                        response.AreEquals = false;
                        response.DifferentProperties.Add(new DirectEqualsCheckResponse(propertyInfo.Name, objectA, objectB, propertyInfo.Name));
                    }
                }
            }
            else
            {
                return new GbEqualsResponse(objectA, objectB, Equals(objectA, objectB));
            }

            return response;
        }

        /// <summary>
        /// Effettua il confront Equals tra la istanza del metodo e l'istanza in ingresso
        /// tenendo in considerazione le propietà indicate nella lista di ignore
        /// </summary>
        /// <returns>Ritorna GbEqualsResponse di risposta</returns>
        public static GbEqualsResponse GbEqualsV1(this object objectA, object objectB, params string[] ignoreList)
        {
            // Same walk as GbEquals; the only change is that direct comparisons go through
            // AreValuesEqualV1, which also receives the declared type so that a null Nullable
            // value can match its default value.
            var response = new GbEqualsResponse(objectA, objectB);

            if (objectA != null && objectB != null)
            {
                var objectType = objectA.GetType();
                response.AreEquals = true;

                foreach (PropertyInfo propertyInfo in GetListaPropInfo(objectType, ignoreList).FindAll(x => GetGbEqualsSkipPropertyAttribute(x) == null || GetGbEqualsSkipPropertyAttribute(x).MethodEvaluation == MethodToSkip.HashCode))
                {
                    var valueA = propertyInfo.GetValue(objectA, null);
                    var valueB = propertyInfo.GetValue(objectB, null);

                    if (CanDirectlyCompare(propertyInfo.PropertyType))
                    {
                        // The declared property type is passed so that AreValuesEqualV1 can see
                        // that the property is a Nullable.
                        if (!AreValuesEqualV1(valueA, valueB, propertyInfo.PropertyType))
                        {
                            response.AreEquals = false;
                            response.DifferentProperties.Add(new DirectEqualsCheckResponse(propertyInfo.Name, objectA, objectB, valueA, valueB));
                        }
                    }
                    else if (typeof(IEnumerable).IsAssignableFrom(propertyInfo.PropertyType))
                    {
                        if ((valueA == null && valueB != null) || (valueA != null && valueB == null))
                        {
                            response.AreEquals = false;
                            response.DifferentProperties.Add(new DirectEqualsCheckResponse(propertyInfo.Name, objectA, objectB, propertyInfo.Name));
                        }
                        else if (valueA != null && valueB != null)
                        {
                            var valueAasIEnumerable = ((IEnumerable)valueA).Cast<object>();
                            var valueBasIEnumerable = ((IEnumerable)valueB).Cast<object>();
                            var valueACount = valueAasIEnumerable.Count();
                            var valueBCount = valueBasIEnumerable.Count();

                            if (valueACount != valueBCount)
                            {
                                response.AreEquals = false;
                                response.DifferentProperties.Add(new DirectEqualsCheckResponse(propertyInfo.Name, valueAasIEnumerable, valueBasIEnumerable, true));
                            }
                            else
                            {
                                for (int index = 0; index < valueACount; index++)
                                {
                                    var elementA = valueAasIEnumerable.ElementAt(index);
                                    var elementB = valueBasIEnumerable.ElementAt(index);

                                    var elementAType = elementA != null ? elementA.GetType() : null;

                                    if (elementAType != null && CanDirectlyCompare(elementAType))
                                    {
                                        // For list items the runtime type of the A item is passed.
                                        // A boxed item is never a Nullable type, so for items the
                                        // null-versus-default matching of AreValuesEqualV1 does
                                        // not apply.
                                        if (!AreValuesEqualV1(elementA, elementB, elementAType))
                                        {
                                            response.AreEquals = false;
                                            response.DifferentProperties.Add(new DirectEqualsCheckResponse(propertyInfo.Name, elementA, elementB));
                                        }
                                    }
                                    else
                                    {
                                        // Non-direct items and, below, nested class properties are
                                        // compared with GbEquals, so deeper levels use
                                        // AreValuesEqual and not AreValuesEqualV1.
                                        var elementCompareResult = GbEquals(elementA, elementB, ignoreList);
                                        if (!elementCompareResult.AreEquals)
                                        {
                                            response.AreEquals = false;
                                            response.DifferentProperties.AddRange(elementCompareResult.DifferentProperties);
                                        }
                                    }
                                }
                            }
                        }
                    }
                    else if (propertyInfo.PropertyType.IsClass)
                    {
                        var compareResult = GbEquals(propertyInfo.GetValue(objectA, null), propertyInfo.GetValue(objectB, null), ignoreList);

                        if (!compareResult.AreEquals)
                        {
                            response.AreEquals = false;
                            response.DifferentProperties.Add(new DirectEqualsCheckResponse(propertyInfo.Name, objectA, objectB, propertyInfo.GetValue(objectA, null), propertyInfo.GetValue(objectB, null)));
                        }
                    }
                    else
                    {
                        response.AreEquals = false;
                        response.DifferentProperties.Add(new DirectEqualsCheckResponse(propertyInfo.Name, objectA, objectB, propertyInfo.Name));
                    }
                }
            }
            else
            {
                return new GbEqualsResponse(objectA, objectB, Equals(objectA, objectB));
            }

            return response;
        }

        /// <summary>
        /// Risposta alla chiamata del metodo GbEqual
        /// </summary>
        public class GbEqualsResponse
        {
            /// <summary>
            /// Every constructor chains here, so DifferentProperties is never null and callers can
            /// add to it at once.
            /// </summary>
            private GbEqualsResponse()
            {
                DifferentProperties = new List<DirectEqualsCheckResponse>();
            }

            /// <summary>
            /// Leaves AreEquals false; the comparison methods set it after they check that both
            /// objects are non-null.
            /// </summary>
            internal GbEqualsResponse(object startingObjectA, object startingObjectB) : this()
            {
                StartingObjectA = startingObjectA;
                StartingObjectB = startingObjectB;
            }

            /// <summary>
            /// Used when one or both objects are null and the result is known immediately with no
            /// property to record.
            /// </summary>
            internal GbEqualsResponse(object startingObjectA, object startingObjectB, bool areEquals) : this()
            {
                StartingObjectA = startingObjectA;
                StartingObjectB = startingObjectB;
                AreEquals = areEquals;
            }

            public object StartingObjectA { get; private set; }
            public object StartingObjectB { get; private set; }
            public bool AreEquals { get; internal set; }
            /// <summary>
            /// Flat list of all differences found, including those taken from list items at deeper
            /// levels.
            /// </summary>
            public List<DirectEqualsCheckResponse> DifferentProperties { get; internal set; }
        }

        /// <summary>
        /// Risposta alla chiamata del metodo DirectEqualsCheck
        /// </summary>
        public class DirectEqualsCheckResponse
        {
            private DirectEqualsCheckResponse()
            {

            }

            /// <summary>
            /// Used for a differing pair of list items; here ObjectA and ObjectB hold the items
            /// themselves, not the objects that own the list.
            /// </summary>
            internal DirectEqualsCheckResponse(string propertyName, object objectA, object objectB) : this()
            {
                ObjectA = objectA;
                ObjectB = objectB;
                PropertyName = propertyName;
            }

            /// <summary>
            /// Used when a value is present on one side only, or when the property type cannot be
            /// compared; PropertiesMismatch is set and no values are stored.
            /// </summary>
            internal DirectEqualsCheckResponse(string propertyName, object objectA, object objectB, string propertyNameMismatch) : this()
            {
                ObjectA = objectA;
                ObjectB = objectB;
                PropertiesMismatch = true;
                PropertyNameMismatch = propertyNameMismatch;
                PropertyName = propertyName;
            }

            /// <summary>
            /// Used when two sequences have different lengths; ObjectA and ObjectB hold the whole
            /// sequences.
            /// </summary>
            internal DirectEqualsCheckResponse(string propertyName, IEnumerable objectA, IEnumerable objectB, bool differentCount) : this()
            {
                ObjectA = objectA;
                ObjectB = objectB;
                DifferentCount = differentCount;
                PropertyName = propertyName;
            }

            /// <summary>
            /// Used for a direct or nested-object value difference; the owning objects and the two
            /// property values are both kept.
            /// </summary>
            internal DirectEqualsCheckResponse(string propertyName, object objectA, object objectB, object propertyValueA, object propertyValueB) : this()
            {
                ObjectA = objectA;
                ObjectB = objectB;
                PropertyValueA = propertyValueA;
                PropertyValueB = propertyValueB;
                PropertyName = propertyName;
            }

            public object ObjectA { get; private set; }
            public object ObjectB { get; private set; }
            public object PropertyValueA { get; internal set; }
            public object PropertyValueB { get; internal set; }
            public bool PropertiesMismatch { get; private set; }
            public string PropertyNameMismatch { get; private set; }
            public bool DifferentCount { get; private set; }
            public string PropertyName { get; private set; }
        }

        /// <summary>
        /// Ritorna le informazioni di GbEqualsSkipProperty
        /// </summary>
        /// <param name="pInfo"></param>
        /// <returns></returns>
        private static GbEqualsSkipPropertyAttribute GetGbEqualsSkipPropertyAttribute(PropertyInfo pInfo)
        {
            // The lookup and the add on the shared static cache run under one lock.
            lock (_dicSkipProp)
            {
                // ContainsKey is needed, not a null test on the stored value, because a property
                // without the attribute is cached with a null value.
                if (!_dicSkipProp.ContainsKey(pInfo))
                {
                    _dicSkipProp.Add(pInfo, PropertyAttributeHelper.GetAttribute<GbEqualsSkipPropertyAttribute>(pInfo));
                }

                return _dicSkipProp[pInfo];
            }
        }

        /// <summary>
        /// Ritorna la lista di property info per lo type
        /// </summary>
        /// <param name="t">Tipo dell'istanza</param>
        /// <returns>Lista di property info</returns>
        private static List<PropertyInfo> GetListaPropInfo(Type t)
        {
            lock (_dicPropInfo)
            {
                if (!_dicPropInfo.ContainsKey(t))
                {
                    // Only public instance properties with a getter are kept, inherited ones
                    // included; static and non-public properties never take part in equality or
                    // hashing. The list is cached per runtime type, so its order stays fixed for
                    // that type, which the hash methods depend on.
                    _dicPropInfo.Add(t, t.GetProperties(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public).Where(p => p.CanRead).ToList());
                }
                return _dicPropInfo[t];
            }
        }

        /// <summary>
        /// Ritorna la lista di property info per lo type filtrando quelle block dalla lista di ignore
        /// </summary>
        /// <param name="t">Tipo dell'istanza</param>
        /// <param name="ignoreList">Lista delle proprietà da ignorare</param>
        /// <returns>Lista di property info</returns>
        private static List<PropertyInfo> GetListaPropInfo(Type t, string[] ignoreList)
        {
            // A new filtered list is built on every call, so later FindAll calls never change the
            // cached list. ignoreList must not be null, because Enumerable.Contains throws on a
            // null source; the params array is empty, not null, when no names are given.
            return GetListaPropInfo(t).Where(x => !ignoreList.Contains(x.Name)).ToList();
        }

        /// <summary>
        /// Verifica che il type in input è un basic type
        /// </summary>
        /// <param name="type">Type da verificare</param>
        /// <returns>true se basic or structure type, false if reference type</returns>
        private static bool CanDirectlyCompare(Type type)
        {
            // True for anything that implements IComparable (string, DateTime, enums, numbers),
            // for primitives and for every struct, including Nullable types.
            return typeof(IComparable).IsAssignableFrom(type) || type.IsPrimitive || type.IsValueType;
        }

        /// <summary>
        /// Effettua il controllo di equiparazione tra due oggetti di cui si conosce la tipologia di oggetto a livello di basic type o reference type
        /// </summary>
        /// <param name="valueA">Oggetto A</param>
        /// <param name="valueB">Oggetto B</param>
        /// <returns>Ritorna true in caso di oggetti uguali</returns>
        private static bool AreValuesEqual(object valueA, object valueB)
        {
            // Two nulls are equal whatever the declared type.
            if (valueA == null && valueB == null)
            {
                return true;
            }

            if (valueA != null && valueB != null)
            {
                var valueAType = valueA.GetType();
                var valueBType = valueB.GetType();

                // Runtime types must match exactly, so a boxed int 1 and a boxed long 1 are
                // different.
                if (valueAType == valueBType)
                {
                    if (valueAType == typeof(string))
                    {
                        // Strings are compared through CommonFunction.StringEquals and not through
                        // the null/empty/"0" rule, which applies only when one side is null.
                        return CommonFunction.StringEquals((string)valueA, (string)valueB);
                    }

                    if (valueAType == typeof(DateTime))
                    {
                        // DateTime values are compared with the minimal-date rule, so any two
                        // dates at or before GB_MinDate are equal.
                        return DateTimeEquals((DateTime)valueA, (DateTime)valueB);
                    }

                    if (valueAType == typeof(DateTime?))
                    {
                        return NullableDateTimeEquals((DateTime?)valueA, (DateTime?)valueB);
                    }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                // One side is null here. When the other side is a string, the pair goes to
                // IsStringEqual, where null, empty and "0" can match each other.
                bool isStr = false;
                if (valueA != null && valueA is string)
                {
                    isStr = true;
                }

                if (valueB != null && valueB is string)
                {
                    isStr = true;
                }

                if (isStr)
                {
                    return IsStringEqual(valueA.ToStringCheckNull(), valueB.ToStringCheckNull());
                }
            }

            // A null paired with a non-string value is always different.
            if ((valueA == null && valueB != null) || (valueA != null && valueB == null))
            {
                return false;
            }

            // Same runtime type and not one of the special cases above, so the type's own Equals
            // override decides, for example value equality for boxed numbers and enums.
            return valueA.Equals(valueB);
        }

        /// <summary>
        /// Effettua il controllo di equiparazione tra due oggetti di cui si conosce la tipologia di oggetto a livello di basic type o reference type
        /// </summary>
        /// <param name="valueA">Oggetto A</param>
        /// <param name="valueB">Oggetto B</param>
        /// <param name="type">Tipo di datp da confrontare</param>
        /// <returns>Ritorna true in caso di oggetti uguali</returns>
        private static bool AreValuesEqualV1(object valueA, object valueB, Type type)
        {
            // Follows AreValuesEqual up to the case where exactly one side is null and not a
            // string; there it adds a Nullable rule that treats null as the default value of the
            // underlying type.
            if (valueA == null && valueB == null)
            {
                return true;
            }

            if (valueA != null && valueB != null)
            {
                var valueAType = valueA.GetType();
                var valueBType = valueB.GetType();

                if (valueAType == valueBType)
                {
                    if (valueAType == typeof(string))
                    {
                        return CommonFunction.StringEquals((string)valueA, (string)valueB);
                    }

                    if (valueAType == typeof(DateTime))
                    {
                        return DateTimeEquals((DateTime)valueA, (DateTime)valueB);
                    }

                    if (valueAType == typeof(DateTime?))
                    {
                        return NullableDateTimeEquals((DateTime?)valueA, (DateTime?)valueB);
                    }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                bool isStr = false;
                if (valueA != null && valueA is string)
                {
                    isStr = true;
                }

                if (valueB != null && valueB is string)
                {
                    isStr = true;
                }

                if (isStr)
                {
                    return IsStringEqual(valueA.ToStringCheckNull(), valueB.ToStringCheckNull());
                }
            }

            // Only reached when one side is null; the Nullable rule below needs the declared type,
            // because a boxed non-null value never shows it is a Nullable.
            if ((valueA == null && valueB != null) || (valueA != null && valueB == null))
            {
                if (valueA != null)
                { 
                    // GetUnderlyingType returns null for a type that is not a Nullable, so plain
                    // types and list items skip this rule and end as different.
                    var t = Nullable.GetUnderlyingType(type);
                    if (t != null && t.IsBuiltinV1())
                    {
                        if (t == typeof(DateTime))
                        {
                            // A null Nullable DateTime equals a date at or before GB_MinDate, the
                            // same rule used by DateTimeEquals.
                            return (DateTime)valueA <= ModelGbConstantValue.GB_MinDate;
                        }

                        // Activator.CreateInstance builds the default of the underlying type. For
                        // example, with an int? property, A = 0 and B = null, this compares boxed
                        // 0 with boxed 0 and returns true, provided IsBuiltinV1 accepts int.
                        return valueA.Equals(Activator.CreateInstance(t));
                    }
                }
                else
                {
                    var t = Nullable.GetUnderlyingType(type);
                    if (t != null && t.IsBuiltinV1())
                    {
                        if (t == typeof(DateTime))
                        {
                            return (DateTime)valueB <= ModelGbConstantValue.GB_MinDate;
                        }

                        return valueB.Equals(Activator.CreateInstance(t));
                    }
                }

                // A null paired with a non-string value whose declared type is not a built-in
                // Nullable is different.
                return false;
            }
            else
            {
                return valueA.Equals(valueB);
            }
        }

        /// <summary>
        /// Confronto delle due stringhe senza differenziarle per NULL/EMPTY oppure NULL/0
        /// </summary>
        /// <param name="str1">Stringa 1</param>
        /// <param name="str2">Stringa 2</param>
        /// <returns>True se sono uguali</returns>
        private static bool IsStringEqual(string str1, string str2)
        {
            // Each argument is first mapped from null to empty. For example, (null, "") matches
            // through the empty check; ("", "0"), ("0", null) and (null, "0") match through the
            // "0" checks; "0" and "00" still compare as different through string.Equals.
            string valueA = notNull(str1);
            string valueB = notNull(str2);

            if (valueA == null && valueB == null)
                return true;

            if (valueA == string.Empty && valueB == string.Empty)
                return true;

            if ((valueA == string.Empty && valueB == null) || (str1 == null && valueB == string.Empty))
                return true;

            if ((valueA == string.Empty && valueB == "0") || (str1 == "0" && valueB == string.Empty))
                return true;

            if ((valueA == null && valueB == "0") || (str1 == "0" && valueB == null))
                return true;

            return string.Equals(valueA, valueB);
        }

        /// <summary>
        /// Null-to-empty mapping that lets IsStringEqual handle null and empty the same way.
        /// </summary>
        private static string notNull(string val)
        {
            return val == null ? string.Empty : val;
        }

        /// <summary>
        /// Verifica l'equiparazione di una DateTime gestendo il caso DbNull
        /// </summary>
        /// <param name="valueA">Valore A</param>
        /// <param name="valueB">Valore B</param>
        /// <returns>True se uguale, False se diverso</returns>
        public static bool DateTimeEquals(this DateTime valueA, DateTime valueB)
        {
            //Caso in cui nel sistema lo è rappresentato come più vecchio del min, quindi da considerare uno come minimo e l'altro come 'NuLL expresi'
            if (valueA <= ModelGbConstantValue.GB_MinDate)
            {
                // Any date at or before GB_MinDate means no date, so two such dates are equal
                // whatever their exact values. For example, DateTime.MinValue against GB_MinDate
                // is true, and GB_MinDate against a later date is false.
                return valueB <= ModelGbConstantValue.GB_MinDate;
            }

            // DateTime.Equals compares ticks only, so two dates with the same ticks but a
            // different Kind are equal.
            return DateTime.Equals(valueA, valueB);
        }

        /// <summary>
        /// Verifica l'equiparazione di una NullableDateTime gestendo il caso DbNull
        /// </summary>
        /// <param name="valueA">Valore A</param>
        /// <param name="valueB">Valore B</param>
        /// <returns>True se uguale, False se diverso</returns>
        public static bool NullableDateTimeEquals(this DateTime? valueA, DateTime? valueB)
        {
            // Null and any date at or before GB_MinDate are both treated as empty, so (null,
            // GB_MinDate) is true.
            if (valueA == null || valueA <= ModelGbConstantValue.GB_MinDate)
            {
                return valueB == null || valueB <= ModelGbConstantValue.GB_MinDate;
            }

            if (valueB == null || valueB <= ModelGbConstantValue.GB_MinDate)
            {
                // A is already known to be after GB_MinDate here, so this returns false whenever B
                // is empty.
                return valueA <= ModelGbConstantValue.GB_MinDate;
            }

            // Both values are real dates here, so the boxed values are compared by tick equality.
            return object.Equals(valueA, valueB);
        }

        /// <summary>
        /// Ritorna l'hashCode di tutte le proprietà non per riferimento dell'oggetto
        /// </summary>
        /// <param name="objectA">Istanza dell'oggetto</param>
        /// <returns>Ritorna int</returns>
        [Obsolete("Utilizzare il metodo GbGetHashCodeV1 che contiene anche l'equiparazione tra tipi nullabili")]
        public static int GbGetHashCode(this object objectA, params string[] ignoreList)
        {
            // A null object hashes to 0.
            int currHashCode = 0;

            if (objectA != null)
            {
                var objectType = objectA.GetType();

                // Starting from 1 keeps a non-null object with no included properties (hash 1)
                // apart from null (hash 0).
                currHashCode = 1;

                // This filter is the mirror of the one in equality: a property is hashed when it
                // has no skip attribute or when its attribute targets only MethodToSkip.Equals.
                foreach (PropertyInfo propertyInfo in GetListaPropInfo(objectType, ignoreList).FindAll(x => GetGbEqualsSkipPropertyAttribute(x) == null || GetGbEqualsSkipPropertyAttribute(x).MethodEvaluation == MethodToSkip.Equals))
                {
                    if (CommonFunction.IsNumericType(propertyInfo.PropertyType))
                    {
                        // A null numeric value adds nothing to the hash.
                        if (propertyInfo.GetValue(objectA, null) == null)
                        {
                            continue;
                        }

                        // Each value is folded in as hash + ((hash * 397) ^ valueHash), so the
                        // result depends on property order. For example, from a start of 1 with an
                        // int property of 5: 1 + (397 ^ 5) = 1 + 392 = 393.
                        currHashCode += (currHashCode * 397) ^ propertyInfo.GetValue(objectA, null).GetHashCode();
                    }
                    else if (propertyInfo.PropertyType == typeof(DateTime) || propertyInfo.PropertyType == typeof(DateTime?))
                    {
                        if (propertyInfo.PropertyType == typeof(DateTime?))
                        {
                            var value = (DateTime?)propertyInfo.GetValue(objectA, null);

                            // Null and any date at or before GB_MINDATE_WO_HOUR collapse to that
                            // constant, so they all hash the same.
                            if (value == null || value <= ModelGbConstantValue.GB_MINDATE_WO_HOUR) value = ModelGbConstantValue.GB_MINDATE_WO_HOUR;

                            currHashCode += (currHashCode * 397) ^ value.GetHashCode();
                        }
                        else
                        {
                            var value = (DateTime)propertyInfo.GetValue(objectA, null);
                            if (value <= ModelGbConstantValue.GB_MINDATE_WO_HOUR) value = ModelGbConstantValue.GB_MINDATE_WO_HOUR;
                            currHashCode += (currHashCode * 397) ^ value.GetHashCode();
                        }
                    }
                    else if (propertyInfo.PropertyType == typeof(bool) || propertyInfo.PropertyType == typeof(bool?))
                    {
                        if (propertyInfo.PropertyType == typeof(bool?))
                        {
                            var valueProp = propertyInfo.GetValue(objectA, null);
                            // A null bool? hashes like false.
                            var value = (valueProp == null) ? false : valueProp;
                            currHashCode += (currHashCode * 397) ^ value.GetHashCode();
                        }
                        else currHashCode += (currHashCode * 397) ^ propertyInfo.GetValue(objectA, null).GetHashCode();
                    }
                    else if (propertyInfo.PropertyType == typeof(string))
                    {
                        var value = (string)propertyInfo.GetValue(objectA, null);
                        // A null string hashes like the empty string.
                        if (value == null) value = string.Empty;
                        currHashCode += (currHashCode * 397) ^ value.GetHashCode();
                    }
                    else
                    {
                        var value = propertyInfo.GetValue(objectA, null);

                        // A null nested value or list adds nothing to the hash.
                        if (value == null)
                        {
                            continue;
                        }

                        // Each item of a sequence is hashed recursively through its own properties
                        // and folded in order, so the same items in another order give a different
                        // hash.
                        if (value.IsEnumerableV1())
                        {
                            var enumerable = value as IEnumerable;

                            if (enumerable == null)
                            {
                                continue;
                            }

                            foreach (object obj in enumerable)
                            {
                                currHashCode += (currHashCode * 397) ^ GbGetHashCode(obj, ignoreList);
                            }
                        }
                        else currHashCode += (currHashCode * 397) ^ GbGetHashCode(value, ignoreList);
                    }
                }
            }

            return currHashCode;
        }

        /// <summary>
        /// Ritorna l'hashCode di tutte le proprietà non per riferimento dell'oggetto
        /// </summary>
        /// <param name="objectA">Istanza dell'oggetto</param>
        /// <returns>Ritorna int</returns>
        public static int GbGetHashCodeV1(this object objectA, params string[] ignoreList)
        {
            // Same walk as GbGetHashCode, except that null nullable numbers are folded in as 0
            // instead of being skipped.
            int currHashCode = 0;

            if (objectA != null)
            {
                var objectType = objectA.GetType();

                currHashCode = 1;

                foreach (PropertyInfo propertyInfo in GetListaPropInfo(objectType, ignoreList).FindAll(x => GetGbEqualsSkipPropertyAttribute(x) == null || GetGbEqualsSkipPropertyAttribute(x).MethodEvaluation == MethodToSkip.Equals))
                {
                    if (CommonFunction.IsNumericType(propertyInfo.PropertyType))
                    {
                        // Unwraps Nullable so that a nullable number can be told apart from a
                        // plain one.
                        var t = Nullable.GetUnderlyingType(propertyInfo.PropertyType);
                        //Caso numerico nullabile
                        if (t != null && t.IsBuiltinV1())
                        {
                            var objectA1 = propertyInfo.GetValue(objectA, null);

                            // 0.GetHashCode() is 0, so a null int? hashes the same as an int?
                            // holding 0, which matches AreValuesEqualV1 treating null and 0 as
                            // equal.
                            if (objectA1 == null) currHashCode += (currHashCode * 397) ^ 0.GetHashCode();
                            else currHashCode += (currHashCode * 397) ^ propertyInfo.GetValue(objectA, null).GetHashCode();
                        }
                        else
                        {
                            // A non-nullable numeric property is hashed from its boxed value.
                            currHashCode += (currHashCode * 397) ^ propertyInfo.GetValue(objectA, null).GetHashCode();
                        }
                    }
                    else if (propertyInfo.PropertyType == typeof(DateTime) || propertyInfo.PropertyType == typeof(DateTime?))
                    {
                        if (propertyInfo.PropertyType == typeof(DateTime?))
                        {
                            var value = (DateTime?)propertyInfo.GetValue(objectA, null);

                            if (value == null || value <= ModelGbConstantValue.GB_MINDATE_WO_HOUR) value = ModelGbConstantValue.GB_MINDATE_WO_HOUR;

                            currHashCode += (currHashCode * 397) ^ value.GetHashCode();
                        }
                        else
                        {
                            var value = (DateTime)propertyInfo.GetValue(objectA, null);
                            if (value <= ModelGbConstantValue.GB_MINDATE_WO_HOUR) value = ModelGbConstantValue.GB_MINDATE_WO_HOUR;
                            currHashCode += (currHashCode * 397) ^ value.GetHashCode();
                        }
                    }
                    else if (propertyInfo.PropertyType == typeof(bool) || propertyInfo.PropertyType == typeof(bool?))
                    {
                        if (propertyInfo.PropertyType == typeof(bool?))
                        {
                            var valueProp = propertyInfo.GetValue(objectA, null);
                            var value = (valueProp == null) ? false : valueProp;
                            currHashCode += (currHashCode * 397) ^ value.GetHashCode();
                        }
                        else currHashCode += (currHashCode * 397) ^ propertyInfo.GetValue(objectA, null).GetHashCode();
                    }
                    else if (propertyInfo.PropertyType == typeof(string))
                    {
                        var value = (string)propertyInfo.GetValue(objectA, null);
                        if (value == null) value = string.Empty;
                        currHashCode += (currHashCode * 397) ^ value.GetHashCode();
                    }
                    else
                    {
                        var value = propertyInfo.GetValue(objectA, null);

                        if (value == null)
                        {
                            continue;
                        }

                        if (value.IsEnumerableV1())
                        {
                            var enumerable = value as IEnumerable;

                            if (enumerable == null)
                            {
                                continue;
                            }

                            foreach (object obj in enumerable)
                            {
                                // Sequence items and, below, nested objects are hashed with
                                // GbGetHashCode, so deeper levels skip null numbers instead of
                                // folding in 0.
                                currHashCode += (currHashCode * 397) ^ GbGetHashCode(obj, ignoreList);
                            }
                        }
                        else currHashCode += (currHashCode * 397) ^ GbGetHashCode(value, ignoreList);
                    }
                }
            }

            return currHashCode;
        }
    }
}
