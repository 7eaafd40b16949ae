/*
 * Holds the name and type of one property, which GbRuntimeTypeBuilder turns into a read/write
 * property backed by a private field.
 */
namespace GalmeTor.Evo.Common.Utils.Function
{
    using System;

    public class GbRuntimePropertyInfoBuilder
    {
        public GbRuntimePropertyInfoBuilder() { }

        public GbRuntimePropertyInfoBuilder(string name, Type propertyType)
        {
            Name = name;
            PropertyType = propertyType;
        }

        public string Name { get; set; }

        public Type PropertyType { get; set; }
    }
}
