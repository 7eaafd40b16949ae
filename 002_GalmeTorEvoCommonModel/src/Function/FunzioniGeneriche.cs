/*
 * Offers stateless helpers: a whitespace-insensitive string comparison, a builder that compiles a
 * predicate over a type's RG-numbered properties, and two flags that report whether marker files
 * exist locally.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.IO;

namespace GalmeTor.Evo.Common.Model.Function
{
    /// <summary>
    /// 
    /// </summary>
    public static class FunzioniGeneriche
    {
        /// <summary>
        /// Whitespace is dropped from both sides before an ordinal, case-sensitive comparison, so
        /// "a b\t" equals "ab"; a null argument throws.
        /// </summary>
        public static bool EqualsExcludingWhitespace(this string a, string b)
        {
            return a.Where(c => !char.IsWhiteSpace(c))
                    .SequenceEqual(b.Where(c => !char.IsWhiteSpace(c)));
        }
        /// <summary>
        /// Crea lambda per i filtri di ricerca sugli RegCont
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="listaRegCont"></param>
        /// <returns></returns>
        public static Func<T, bool> GetLambdaRegCont<T>(System.Collections.Generic.List<int> listaRegCont)
        {
            // Numbers with no matching RG{x} property are dropped; if none remain, the filter
            // accepts every item.
            var lstRegCont = listaRegCont.Where(x => typeof(T).GetProperty($"RG{x}") != null).ToList();

            if (!lstRegCont.Any())
                return _ => true;

            var item = Expression.Parameter(typeof(T), "x");
            Expression eRG = null;

            // The RG properties must be bool (or define operator true) for IsTrue; for [1, 3] the
            // result is x => x.RG1 | x.RG3, evaluated without short-circuit.
            foreach (var property in lstRegCont.Select(t1 => Expression.Property(item, $"RG{t1}")).ToList())
            {
                if (typeof(T).GetProperty(property.Member.Name) == null) continue;
                if (eRG == null)
                {
                    var isTrue = Expression.IsTrue(property);
                    eRG = isTrue;
                }
                else
                {
                    var isTrue = Expression.IsTrue(property);
                    eRG = Expression.Or(eRG, isTrue);
                }
            }

            Expression<Func<T, bool>> expr = Expression.Lambda<Func<T, bool>>(eRG, item);
            return expr.Compile();
        }

        public static bool IsGbSuCloud
        {
            // This is checked on every read and never cached.
            get => File.Exists(@"C:\Gb\GbCloud.gb");
        }

        public static bool IsGbSuAzure
        {
            get => File.Exists(@"C:\Gb\azure.gb");
        }
    }
}
