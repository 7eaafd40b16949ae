// Stand-in for the maker's framework GalmeTor.Evo.Core (not to be had): marker attributes that
// nothing in the four parts reads.
using System;

namespace GalmeTor.Evo.Core.Data.Attributes
{
    [AttributeUsage(AttributeTargets.Class)]
    public class TableAttribute : Attribute
    {
        public TableAttribute(string name)
        {
        }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class DBObjectAttribute : Attribute
    {
        public string Schema { get; set; }
        public string TableName { get; set; }
    }

    [AttributeUsage(AttributeTargets.Property, AllowMultiple = true)]
    public class DBPropertyAttribute : Attribute
    {
        public DBPropertyAttribute(string name)
        {
        }

        public string Value { get; set; }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class PrimaryKeyAttribute : Attribute
    {
    }
}
