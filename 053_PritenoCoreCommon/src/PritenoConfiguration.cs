/*
 * Reads and writes typed configuration values through a COM configuration object that the
 * application's Login creates. Reads by key arrive as strings, and reads by key and date arrive as
 * key objects. Each goes through one of two Parse overloads, which map the value to string, int or
 * bool and throw NotSupportedException for any other target type. The OrDefault methods let only
 * that exception escape. Writes turn int and bool into strings first, with bool stored as "1" or
 * "0" so it reads back through the nonzero-is-true rule.
 */
using System;
using System.Linq;
using Priteno.Core.Abstractions;
using CDNBase;
using CDNKONFIGLib;

namespace Priteno.Core.Common
{
    public class PritenoConfiguration : IPritenoConfiguration
    {
        private readonly IPritenoApplication _pritenoApplication;
        /// <summary>
        /// Not readonly because Refresh replaces it with a new configuration object; every read and
        /// write goes through whichever instance is current.
        /// </summary>
        private IKonfiguracja _configuration;

        public PritenoConfiguration(IPritenoApplication pritenoApplication)
        {
            _pritenoApplication = pritenoApplication;
            _configuration = (IKonfiguracja)_pritenoApplication.Login.CreateObject("CDNKonfig.Konfiguracja");
        }

        public T GetValue<T>(string key)
        {
            string value = _configuration.get_Value(key);

            return Parse<T>(value);
        }

        public T GetValue<T>(string key, DateTime date)
        {
            var configKey = _configuration.get_Key(key, date);

            // Takes the first value of the key whose Name is not "Opis"; when the key has no such
            // value, the key's Default is parsed instead.
            var latestConfigValue = ((CfgKey)configKey).Values.Cast<ICfgValue>()
                .FirstOrDefault(configValue => configValue.Name != "Opis");

            object valueToParse = latestConfigValue == null
                ? ((CfgKey)configKey).Default
                : latestConfigValue.Value;

            return Parse<T>(valueToParse);
        }

        public T GetDefaultValue<T>(string key, DateTime date)
        {
            var configKey = _configuration.get_Key(key, date);

            object valueToParse = ((CfgKey)configKey).Default;

            return Parse<T>(valueToParse);
        }

        /// <summary>
        /// String input: "1" gives 1 or true, "0" gives 0 or false, and other integer text such as
        /// "2" also gives true for bool; text that is not an integer makes int.Parse throw
        /// FormatException.
        /// </summary>
        private static T Parse<T>(string i)
        {
            if (typeof(T) == typeof(string))
            {
                return (T)(object)i;
            }

            if (typeof(T) == typeof(int))
            {
                return (T)(object)int.Parse(i);
            }

            if (typeof(T) == typeof(bool))
            {
                return (T)(object)(int.Parse(i) != 0);
            }

            throw new NotSupportedException($"Generic type {typeof(T)} not supported.");
        }

        /// <summary>
        /// Object input: null yields default(T) (null, 0 or false), and a value already of type T
        /// is returned as is. For bool the value is unboxed as int, so a boxed value of another
        /// type fails with InvalidCastException.
        /// </summary>
        private static T Parse<T>(object i)
        {
            if (i == null)
            {
                return default(T);
            }

            if (typeof(T) == i.GetType())
            {
                return (T)i;
            }

            if (typeof(T) == typeof(string))
            {
                return (T)(object)i.ToString();
            }

            if (typeof(T) == typeof(bool))
            {
                return (T)(object)((int)i != 0);
            }

            throw new NotSupportedException($"Generic type {typeof(T)} not supported.");
        }

        public T GetValueOrDefault<T>(string key)
        {
            try
            {
                return GetValue<T>(key);
            }
            catch (NotSupportedException)
            {
                // Rethrown so that an unsupported T surfaces as an error instead of quietly
                // becoming default(T).
                throw;
            }
            catch
            {
                // Any other failure, such as a FormatException from "abc" when reading an int,
                // gives default(T), which is 0 in that case.
                return default(T);
            }
        }

        public T GetValueOrDefault<T>(string key, DateTime date)
        {
            try
            {
                return GetValue<T>(key, date);
            }
            catch (NotSupportedException)
            {
                throw;
            }
            catch
            {
                return default(T);
            }
        }

        public void SetValue(string key, string value)
        {
            this._configuration.set_Value(key, value);
        }

        /// <inheritdoc />
        public void SetValue(string key, int value)
        {
            SetValue(key, value.ToString());
        }

        /// <inheritdoc />
        public void SetValue(string key, bool value)
        {
            SetValue(key, value ? "1" : "0");
        }

        /// <summary>
        /// Forces to refresh all cached values.
        /// </summary>
        public void Refresh()
        {
            this._configuration = (IKonfiguracja)this._pritenoApplication.Login.CreateObject("CDNKonfig.Konfiguracja");
        }
    }
}
