// Shared extension and conversion helpers of the Utils part, with the members its files and the
// Configuration part call.
using System;
using System.IO;
using System.Text;
using System.Xml.Serialization;

namespace GalmeTor.Evo.Common.Utils.ExtensionMethod
{
    public static class Utils
    {
        public static bool IsStringNullOrEmpty(this string value) => string.IsNullOrEmpty(value);

        public static bool IsStringNotNullOrEmpty(this string value) => !string.IsNullOrEmpty(value);

        /// <summary>
        /// A null object gives the empty string.
        /// </summary>
        public static string ToStringCheckNull(this object value) => value == null ? string.Empty : value.ToString();

        public static int ToInt(this Enum value) => Convert.ToInt32(value);

        public static int ToInt32(this Enum value) => Convert.ToInt32(value);

        /// <summary>
        /// Zero is false, any other value true.
        /// </summary>
        public static bool ToBoolean(this int value) => value != 0;

        public static long ToInt64(this int value) => value;

        public static long ToInt64(this double value) => Convert.ToInt64(value);

        public static decimal ToDecimal(this decimal value) => value;

        /// <summary>
        /// A null value gives 0.
        /// </summary>
        public static decimal ToDecimal(this decimal? value) => value ?? 0m;

        /// <summary>
        /// Equals with trim and ignore case; a null string equals the empty one.
        /// </summary>
        public static bool EqualsTIC(this string value, string other) =>
            string.Equals((value ?? string.Empty).Trim(), (other ?? string.Empty).Trim(), StringComparison.OrdinalIgnoreCase);

        /// <summary>
        /// Parses a date in the current culture (dd/MM/yyyy in Italian); null or blank gives DateTime.MinValue.
        /// </summary>
        public static DateTime ToDateTime(string value) => string.IsNullOrWhiteSpace(value) ? DateTime.MinValue : Convert.ToDateTime(value);

        /// <summary>
        /// Wraps a message in a body element for the message boxes that show html.
        /// </summary>
        public static string MessageBodyAdd(string message) => string.Format("<body>{0}</body>", message);

        /// <summary>
        /// XML text of the object through XmlSerializer, declared utf-8: the encoding that
        /// File.CreateText and File.WriteAllText write it in.
        /// </summary>
        public static string Serialize<T>(this T value)
        {
            var serializer = new XmlSerializer(typeof(T));
            using (var writer = new Utf8StringWriter())
            {
                serializer.Serialize(writer, value);
                return writer.ToString();
            }
        }

        private sealed class Utf8StringWriter : StringWriter
        {
            public override Encoding Encoding => Encoding.UTF8;
        }

        /// <summary>
        /// Object read from XML text through XmlSerializer; null or blank text gives default.
        /// </summary>
        public static T Deserialize<T>(this string xml)
        {
            if (string.IsNullOrWhiteSpace(xml)) return default(T);
            var serializer = new XmlSerializer(typeof(T));
            using (var reader = new StringReader(xml))
            {
                return (T)serializer.Deserialize(reader);
            }
        }
    }
}
