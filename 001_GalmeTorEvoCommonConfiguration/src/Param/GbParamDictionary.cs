using System.Collections.Generic;

namespace GalmeTor.Evo.Common.Configuration.Param
{
    /// <summary>
    /// Process-wide store of the parameters that GbParam reads, by exact key. The program that
    /// loads these libraries fills it with Set; Get of a key never set throws KeyNotFoundException.
    /// </summary>
    public class GbParamDictionary
    {
        public static readonly GbParamDictionary INSTANCE = new GbParamDictionary();

        private readonly Dictionary<string, object> _values = new Dictionary<string, object>();

        private GbParamDictionary()
        {
        }

        public object Get(string key)
        {
            lock (_values)
                return _values[key];
        }

        public void Set(string key, object value)
        {
            lock (_values)
                _values[key] = value;
        }
    }
}
