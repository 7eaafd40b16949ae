// Stand-in for the maker's framework GalmeTor.Evo.Core (not to be had): a marker attribute that
// nothing in the four parts reads.
using System;

namespace GalmeTor.Evo.Core.Data
{
    [AttributeUsage(AttributeTargets.Property)]
    public class SourceSqlMappingAttribute : Attribute
    {
        public SourceSqlMappingAttribute(int position, string sqlType)
        {
        }
    }
}
