// Attributes of the Utils part: enum descriptions, properties skipped by the comparer and by the
// recursive copy, and the helper that reads them.
using System;
using System.Linq;
using System.Reflection;

namespace GalmeTor.Evo.Common.Utils.Attribute
{
    /// <summary>
    /// Description of an enum member; being a DescriptionAttribute, readers of Description see it too.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Enum, AllowMultiple = false)]
    public class EnumDescriptionAttribute : System.ComponentModel.DescriptionAttribute
    {
        public EnumDescriptionAttribute(string description) : base(description)
        {
        }
    }

    /// <summary>
    /// The method of GbInstanceComparer that leaves out a property marked with GbEqualsSkipPropertyAttribute:
    /// Equals (GbEquals, GbEqualsV1) or HashCode (GbGetHashCode, GbGetHashCodeV1); the other still uses it.
    /// </summary>
    public enum MethodToSkip
    {
        Equals,
        HashCode
    }

    /// <summary>
    /// Marks a property that GbInstanceComparer leaves out of the method named by MethodEvaluation.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class GbEqualsSkipPropertyAttribute : System.Attribute
    {
        public GbEqualsSkipPropertyAttribute()
        {
        }

        public GbEqualsSkipPropertyAttribute(MethodToSkip methodEvaluation)
        {
            MethodEvaluation = methodEvaluation;
        }

        public MethodToSkip MethodEvaluation { get; set; }
    }

    /// <summary>
    /// Marks a property that CopyPropertiesRecoursiveV1 does not copy.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class GbCopyPropertyRecoursiveSkipPropertyAttribute : System.Attribute
    {
    }

    public static class PropertyAttributeHelper
    {
        /// <summary>
        /// The attribute of type T on the property (inherited ones too), or null.
        /// </summary>
        public static T GetAttribute<T>(PropertyInfo propertyInfo) where T : System.Attribute
        {
            return propertyInfo.GetCustomAttributes(typeof(T), true).OfType<T>().FirstOrDefault();
        }

        public static bool HasAttribute<T>(this PropertyInfo propertyInfo) where T : System.Attribute
        {
            return GetAttribute<T>(propertyInfo) != null;
        }
    }
}
