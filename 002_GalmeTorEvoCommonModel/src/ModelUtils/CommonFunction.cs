using System;
using System.Diagnostics;
using System.Globalization;
using System.Linq.Expressions;

namespace GalmeTor.Evo.Common.Model.ModelUtils
{
    /// <summary>
    /// Comparison and check helpers of the Model files. Internal: Utils keeps its own copy.
    /// </summary>
    internal static class CommonFunction
    {
        /// <summary>
        /// Null and "" are the same value.
        /// </summary>
        public static bool StringEquals(string a, string b)
        {
            return string.Equals(a ?? string.Empty, b ?? string.Empty);
        }

        /// <summary>
        /// A date at or before GB_MinDate counts as empty, so two such dates are equal.
        /// </summary>
        public static bool DateTimeEquals(DateTime a, DateTime b)
        {
            if (a <= ModelGbConstantValue.GB_MinDate)
                return b <= ModelGbConstantValue.GB_MinDate;
            return DateTime.Equals(a, b);
        }

        /// <summary>
        /// Null and any date at or before GB_MinDate are the same empty value.
        /// </summary>
        public static bool NullableDateTimeEquals(DateTime? a, DateTime? b)
        {
            if (a == null || a <= ModelGbConstantValue.GB_MinDate)
                return b == null || b <= ModelGbConstantValue.GB_MinDate;
            if (b == null || b <= ModelGbConstantValue.GB_MinDate)
                return false;
            return DateTime.Equals(a.Value, b.Value);
        }

        /// <summary>
        /// True when the text parses as a date in the current culture.
        /// </summary>
        public static bool IsDate(string value)
        {
            DateTime res;
            return !string.IsNullOrEmpty(value) && DateTime.TryParse(value, CultureInfo.CurrentCulture, DateTimeStyles.None, out res);
        }

        public static bool IsStringNullOrEmpty(string value)
        {
            return string.IsNullOrEmpty(value);
        }

        public static double ToDoubleRound2(double value)
        {
            return Math.Round(value, 2);
        }

        public static double ToDoubleRound2(decimal value)
        {
            return Convert.ToDouble(Math.Round(value, 2));
        }

        /// <summary>
        /// Collapses doubled backslashes, as Utils' PathFileFunctions.NormalizzaPathCompleta does.
        /// </summary>
        public static string NormalizzaPathCompleta(string path)
        {
            while (path.Contains(@"\\"))
            {
                path = path.Replace(@"\\", @"\");
            }

            return path;
        }

        /// <summary>
        /// Name of the property or field the expression reads, e.g. x => x.Qualifica gives "Qualifica".
        /// </summary>
        public static string GetMemberNameV1<T, TValue>(Expression<Func<T, TValue>> expression)
        {
            Expression body = expression.Body;
            if (body is UnaryExpression unary)
                body = unary.Operand;
            return ((MemberExpression)body).Member.Name;
        }

        /// <summary>
        /// True when the program runs from drive G:.
        /// </summary>
        public static bool IsGbSuG()
        {
            return AppDomain.CurrentDomain.BaseDirectory.StartsWith("G:", StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// True when a debugger is attached to the program.
        /// </summary>
        public static bool IsDebugOrInternal(string path, string username)
        {
            return Debugger.IsAttached;
        }
    }
}
