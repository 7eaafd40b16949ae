/*
 * Writes list elements to a StreamWriter, one WriteLine per element ForEach supplies, and returns
 * the writer for chaining.
 */
using System.Collections;
using System.Collections.Generic;
using System.IO;

namespace GalmeTor.Evo.Common.Utils.ExtensionMethod
{
    public static class StreamExtension
    {
        public static StreamWriter Append<T>(this StreamWriter @this, IEnumerable<T> list)
        {
            list.ForEach(e => @this.WriteLine(e));
            return @this;
        }
    }
}
