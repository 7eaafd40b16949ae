/*
 * Extension helpers for sequences, dictionaries, bags and lists: bulk adds, find-or-create,
 * iteration with an action, set-style equality, max-by selection and enum parsing. The two
 * GbOrderBy methods sort by a property named at run time. GetPropertyInfo finds that public
 * property, GetOrderExpression builds a lambda that reads it, and the two-parameter OrderBy of
 * Enumerable or Queryable is closed over the element and property types and invoked by reflection.
 * AppendTo and WriteTo pass the sequence to StreamExtension.Append and return it for chaining, and
 * WriteTo also flushes and closes the writer.
 */
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace GalmeTor.Evo.Common.Utils.ExtensionMethod
{
    public static class EnumerableExtensions
    {
        /// <summary>
        /// Every GetEnumerator call returns the one wrapped enumerator, so the sequence can be
        /// walked only once: foreach disposes that enumerator when it finishes.
        /// </summary>
        public class IEnumerableToIEnumerator<T> : IEnumerable<T>
        {
            private IEnumerator<T> m_enumerator;


            public IEnumerableToIEnumerator(IEnumerator<T> e)
            {
                m_enumerator = e;
            }

            public IEnumerator<T> GetEnumerator()
            {
                return m_enumerator;
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return m_enumerator;
            }
        }

        public static void AddRange<TKey, TValue>(this IDictionary<TKey, TValue> dic, Dictionary<TKey, TValue> dicToAdd)
        {
            if (dicToAdd == null)
            {
                throw new ArgumentNullException("Empty collection");
            }

            // Keys already in dic are skipped, so existing entries keep their values: dic {a:1}
            // plus {a:9, b:2} gives {a:1, b:2}.
            foreach (KeyValuePair<TKey, TValue> kp in dicToAdd.Where(item => dic.ContainsKey(item.Key)==false))
            {
                dic.Add(kp.Key, kp.Value);
            }
        }

        public static void AddRange<T>(this ConcurrentBag<T> @this, IEnumerable<T> toAdd)
        {
            foreach (T element in toAdd)
            {
                @this.Add(element);
            }
        }

        public static IEnumerable<T> AppendTo<T>(this IEnumerable<T> @this, StreamWriter s)
        {
            // The writer stays open here. The same sequence is returned, so a lazy query runs
            // again when the caller enumerates the result.
            StreamExtension.Append(s, @this);
            return @this;
        }


        public static IEnumerable<T> Clone<T>(this IEnumerable<T> listToClone) where T : class, ICloneable
        {
            // ToList clones every element at once. A null element throws when Clone is called on
            // it.
            return listToClone.Select(item => (T)item.Clone()).ToList();
        }

        public static TReturn FindOrAdd<T, TReturn>(this IList<T> @this, Func<T, Boolean> searchExpression, Func<TReturn> factory) where TReturn : T
        {
            // Any and First each run the predicate over the list. A match that is a T but not a
            // TReturn fails the cast below.
            if (!@this.Any(searchExpression))
            {
                TReturn t = factory();
                @this.Add(t);
                return t;
            }
            return (TReturn)@this.First(searchExpression);
        }

        public static void ForEach<T>(this IEnumerable<T> @this, Action<T> action)
        {
            foreach (T element in @this)
            {
                action(element);
            }
        }

        public static IEnumerable<T> ForEach<T>(this IEnumerable<T> @this, Func<T, T> action)
        {
            // Lazy, unlike the Action overload: the function runs only when the result is
            // enumerated, and again on each enumeration.
            return @this.Select(elem => action(elem));       
        }

        public static IEnumerable<T> GbOrderBy<T>(
            this IEnumerable<T> query,
            string name)
        {
            PropertyInfo pi = GetPropertyInfo(typeof(T), name);
            LambdaExpression orderExpression = GetOrderExpression(typeof(T), pi);
            // Among the public OrderBy overloads, only the one without a comparer has two
            // parameters; the comparer overload has three.
            MethodInfo genericMethod =
                typeof(Enumerable).GetMethods()
                    .FirstOrDefault(m => m.Name == "OrderBy" && m.GetParameters().Length == 2);
            MethodInfo m2 = genericMethod.MakeGenericMethod(typeof(T), pi.PropertyType);
            // Enumerable.OrderBy needs a compiled delegate, while the Queryable version below
            // passes the expression tree so the provider can translate it.
            return  (IEnumerable<T>) m2.Invoke(null, new object[] {query, orderExpression.Compile()});                
        }

        public static IQueryable<T> GbOrderBy<T>(
            this IQueryable<T> query,
            string name)
        {
            PropertyInfo pi = GetPropertyInfo(typeof(T), name);
            LambdaExpression orderExpression = GetOrderExpression(typeof(T), pi);
            MethodInfo genericMethod =
                typeof(Queryable).GetMethods()
                    .FirstOrDefault(m => m.Name == "OrderBy" && m.GetParameters().Length == 2);
            MethodInfo m2 = genericMethod.MakeGenericMethod(typeof(T), pi.PropertyType);
            return (IQueryable<T>)m2.Invoke(null, new object[] { query, orderExpression });
        }

        public static void InsertOrUpdate<TKey, TValue>(this IDictionary<TKey, TValue> dic, TKey newKey, TValue newValue)
        {
            if (dic.ContainsKey(newKey))
            {
                dic.Remove(newKey);
            }
            dic.Add(newKey, newValue);
        }

        public static bool IsEqualTo<T>(this IEnumerable<T> list1, IEnumerable<T> list2) where T : class
        {
            // Equal counts with equal sets is not multiset equality: {a,a,b} and {a,b,b} both have
            // count 3 and the same set, so they compare equal. Membership uses T's Equals and
            // GetHashCode.
            if (list1.Count() != list2.Count())
            {
                return false;
            }
            HashSet<T> list1set = new HashSet<T>(list1);
            HashSet<T> list2set = new HashSet<T>(list2);

            return (list1set.SetEquals(list2set));
        }

        public static T ItemByMaxValue<T, TValue>(this ICollection<T> coll, Expression<Func<T, TValue>> expr)
        {
            // A single item is returned without compiling anything. An empty collection skips the
            // loop and yields default(T).
            if (coll.Count == 1) return coll.OfType<T>().FirstOrDefault();
            T maxValue = default(T);
            TValue maxResult = default(TValue);
            bool first = true;

            Func<T, TValue> query = expr.Compile();

            foreach (T triple in coll)
            {
                // The constant is the best value so far, so the comparison is rebuilt and
                // recompiled for each item. The first item is always taken, and strict "greater"
                // keeps the first of equal maxima: for values 3, 5, 5 the first 5 wins.
                BinaryExpression tripleVar = Expression.GreaterThan(expr.Body, Expression.Constant(maxResult));
                Func<T, Boolean> tripleFunc = Expression.Lambda<Func<T, Boolean>>(tripleVar, expr.Parameters).Compile();
                Boolean verify = tripleFunc(triple);
                if (verify || first)
                {
                    first = false;
                    maxResult = query(triple);
                    maxValue = triple;
                }
            }

            return maxValue;
        }

        public static T ParseEnum<T>(string value)
        {
            return (T)Enum.Parse(typeof(T), value, true);
        }

        public static void RenameKey<TKey, TValue>(this IDictionary<TKey, TValue> dic, TKey oldKey, TKey newKey)
        {
            // A missing oldKey makes the indexer throw before the dictionary is changed.
            TValue value = dic[oldKey];
            dic.Remove(oldKey);
            dic.Add(newKey, value);
        }

        public static IEnumerable<T> WriteTo<T>(this IEnumerable<T> @this, StreamWriter s)
        {
            // After Close the writer cannot be used again, unlike with AppendTo.
            StreamExtension.Append(s, @this).Flush();
            s.Close();
            return @this;
        }

        private static LambdaExpression GetOrderExpression(Type objType, PropertyInfo pi)
        {
            ParameterExpression paramExpression = Expression.Parameter(objType);
            // Only the property's name is used here; its type is used by GbOrderBy to close the
            // OrderBy method.
            MemberExpression propAccess = Expression.PropertyOrField(paramExpression, pi.Name);
            LambdaExpression result = Expression.Lambda(propAccess, paramExpression);
            return result;
        }

        private static PropertyInfo GetPropertyInfo(Type objType, string name)
        {
            // GetProperties returns public properties only, and the name match is case-sensitive.
            PropertyInfo[] properties = objType.GetProperties();
            PropertyInfo matchedProperty = properties.FirstOrDefault(p => p.Name == name);
            if (matchedProperty == null)
                throw new ArgumentException("name");
            return matchedProperty;
        }
    }
}
