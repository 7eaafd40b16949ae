using System;
using System.ComponentModel;

namespace GalmeTor.Evo.Common.Model.Attributes
{
    /// <summary>
    /// Text of an enum member; a DescriptionAttribute, so EnumExtensionMethods.GetDescription reads it.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    internal class EnumDescriptionAttribute : DescriptionAttribute
    {
        public EnumDescriptionAttribute(string description) : base(description)
        {
        }
    }
}
