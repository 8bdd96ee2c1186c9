// Stand-in for Optima's COM library CDNKONFIGLib (configuration keys of the company).
// Values written with set_Value are kept by the object and read back by get_Value and get_Key; the company also
// writes a numbered key into its database (cdn.Firma), where the given queries read it by number.
using System;
using System.Collections;
using System.Collections.Generic;

namespace CDNKONFIGLib
{
    public interface IKonfiguracja
    {
        string get_Value(string key);

        void set_Value(string key, string value);

        object get_Key(string key, DateTime date);
    }

    public class Konfiguracja : IKonfiguracja
    {
        private readonly Dictionary<string, CfgKey> _keys = new Dictionary<string, CfgKey>();

        /// <summary>
        /// Told of each value written (key, value).
        /// </summary>
        internal Action<string, string> Zapisano { get; set; }

        public string get_Value(string key)
        {
            return _keys.TryGetValue(key, out var cfgKey) ? cfgKey.Default?.ToString() : null;
        }

        public void set_Value(string key, string value)
        {
            if (!_keys.TryGetValue(key, out var cfgKey))
            {
                cfgKey = new CfgKey();
                _keys[key] = cfgKey;
            }

            cfgKey.Default = value;
            Zapisano?.Invoke(key, value);
        }

        public object get_Key(string key, DateTime date)
        {
            return _keys.TryGetValue(key, out var cfgKey) ? cfgKey : new CfgKey();
        }
    }

    public class CfgKey
    {
        public object Default { get; set; }

        public List<ICfgValue> ValuesList { get; } = new List<ICfgValue>();

        public IEnumerable Values => ValuesList;
    }

    public interface ICfgValue
    {
        string Name { get; }

        object Value { get; }
    }
}
