using System;
using System.Globalization;

namespace GalmeTor.Evo.Common.Model.GbUtils
{
    /// <summary>
    /// Conversion and string helpers used by the Model files, called as Utils.X or as extension
    /// methods. Internal: Utils keeps its own copy under its own namespace.
    /// </summary>
    internal static class Utils
    {
        public static int ToInt(this Enum value)
        {
            return Convert.ToInt32(value);
        }

        public static bool IsStringNullOrEmpty(this string value)
        {
            return string.IsNullOrEmpty(value);
        }

        public static bool IsStringNotNullOrEmpty(this string value)
        {
            return !string.IsNullOrEmpty(value);
        }

        public static byte ToByte(int value)
        {
            return Convert.ToByte(value);
        }

        public static byte ToByte(bool value)
        {
            return value ? (byte)1 : (byte)0;
        }

        /// <summary>
        /// "-" and an empty text are stored as 0; any other text must be a number that fits a byte.
        /// </summary>
        public static byte ToByte(string value)
        {
            if (string.IsNullOrEmpty(value) || value == "-")
                return 0;
            return Convert.ToByte(value);
        }

        public static bool ToBoolean(byte value)
        {
            return value != 0;
        }

        /// <summary>
        /// Null becomes GB_MinDate.
        /// </summary>
        public static DateTime ToDateTime(DateTime? value)
        {
            return value ?? ModelUtils.ModelGbConstantValue.GB_MinDate;
        }

        /// <summary>
        /// Parses with the current culture; text that is not a date becomes GB_MinDate.
        /// </summary>
        public static DateTime ToDateTime(string value)
        {
            DateTime res;
            return DateTime.TryParse(value, CultureInfo.CurrentCulture, DateTimeStyles.None, out res) ? res : ModelUtils.ModelGbConstantValue.GB_MinDate;
        }

        public static string ToStringCheckNull(this object value)
        {
            return value == null || value == DBNull.Value ? string.Empty : value.ToString();
        }

        /// <summary>
        /// Equals after Trim, Ignoring Case; null equals "".
        /// </summary>
        public static bool EqualsTIC(this string a, string b)
        {
            return string.Equals((a ?? string.Empty).Trim(), (b ?? string.Empty).Trim(), StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Substring that tolerates null and out-of-range: null gives "", a start past the end gives
        /// "", and the length is cut at the end of the text.
        /// </summary>
        public static string GbSubstring(this string value, int startIndex, int length)
        {
            if (value == null || startIndex < 0 || startIndex >= value.Length || length <= 0)
                return string.Empty;
            return value.Substring(startIndex, Math.Min(length, value.Length - startIndex));
        }

        public static string GbSubstring(this string value, int startIndex)
        {
            if (value == null || startIndex < 0 || startIndex >= value.Length)
                return string.Empty;
            return value.Substring(startIndex);
        }

        public static double ToDouble(this decimal value)
        {
            return Convert.ToDouble(value);
        }

        public static double ToDouble(this double value)
        {
            return value;
        }

        public static int ToInt32(this decimal value)
        {
            return Convert.ToInt32(value);
        }

        public static short ToInt16(this int value)
        {
            return Convert.ToInt16(value);
        }
    }
}
