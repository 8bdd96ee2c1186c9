/*
 * Turns an EppInfo object and a set of EppNaglowek entries, each with its list of EppZawartosc
 * rows, into one text block. Callers set Info, register entries with AddValues, call DoConvert,
 * then read Result. Each object becomes one comma-separated line, built by reflection from its
 * properties marked with OrderAttribute and placed under a bracketed section tag.
 */
using Meltalix.Lang;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;

namespace Fk.Insert.Classes
{
    public class EppConverter
    {
        public EppInfo Info
        {
            get;
            set;
        }

        /// <summary>
        /// Empty until DoConvert runs. Each DoConvert call rebuilds it from scratch, so a second
        /// call replaces the first output instead of appending to it.
        /// </summary>
        public string Result
        {
            get;
            private set;
        } = string.Empty;
        
        private readonly Dictionary<EppNaglowek, List<EppZawartosc>> content;

        public EppConverter()
        {
            content = new Dictionary<EppNaglowek, List<EppZawartosc>>();
        }

        /// <summary>
        /// Meto dodaje informacje do listy
        /// </summary>
        /// <param name="nag"></param>
        /// <param name="zawartosc"></param>
        public void AddValues(EppNaglowek nag, List<EppZawartosc> zawartosc)
        {
            // Dictionary.Add throws ArgumentException if this EppNaglowek key is already present,
            // so one key holds exactly one list of rows.
            content.Add(nag, zawartosc);
        }

        /// <summary>
        /// Metoda konwertuje na tekst
        /// </summary>
        public void DoConvert()
        {
            // The check runs before Result is touched, so a failing call leaves the previous
            // Result as it was.
            if (Info == null)
            {
                throw new Exception(MainLang.HeaderIsEmpty);
            }

            Result = "[INFO]" + "\n";
            Result += GetStringFromObject(Info.GetType(), Info) + "\n";

            // Sections follow the dictionary's enumeration order. Each EppNaglowek line is
            // followed by one line per EppZawartosc, in list order.
            foreach (KeyValuePair<EppNaglowek, List<EppZawartosc>> r in content)
            {
                Result += "[NAGLOWEK]" + "\n";
                Result += GetStringFromObject(r.Key.GetType(), r.Key) + "\n";
                Result += "[ZAWARTOSC]" + "\n";

                foreach (EppZawartosc item in r.Value)
                {
                    Result += GetStringFromObject(item.GetType(), item) + "\n";
                }
            }
        }

        /// <summary>
        /// Metoda zwraca tekst na podstawie informacji w klasie i kolumnach zawierającej te informacje - atrybutu Order
        /// </summary>
        /// <param name="t"></param>
        /// <param name="obj"></param>
        /// <returns></returns>
        private string GetStringFromObject(Type t, object obj)
        {
            Dictionary<int, PropertyInfo> _cols = new Dictionary<int, PropertyInfo>();

            foreach (PropertyInfo info in t.GetProperties())
            {
                var temp = info.GetCustomAttributes(typeof(OrderAttribute), false);

                if (temp.Length == 0)
                {
                    continue;
                }

                var attribute = temp.Cast<OrderAttribute>().Single();

                // When two properties share an Index, only the first one returned by GetProperties
                // is written, and the other is silently skipped.
                if (!_cols.ContainsKey(attribute.Index))
                {
                    _cols.Add(attribute.Index, info);
                }
            }

            _cols = _cols.OrderBy(b => b.Key).ToDictionary(p => p.Key, p => p.Value);

            string _result = string.Empty;

            foreach (var item in _cols)
            {
                object _v = item.Value.GetValue(obj, null);

                // A null value still writes its comma, so the fields after it keep their
                // positions.
                if (_v == null)
                {
                    _result += ",";
                    continue;
                }

                if (_v.GetType() == typeof(string))
                {
                    // Embedded double quotes are removed, not escaped: He said "hi" becomes "He
                    // said hi".
                    _result += "\"" + _v.ToString().Replace("\"", "") + "\",";
                    continue;
                }

                if (_v.GetType() == typeof(bool))
                {
                    _result += (Convert.ToInt32((bool)_v)).ToString() + ",";
                    continue;
                }

                if (_v.GetType() == typeof(DateTime))
                {
                    _result += ((DateTime)_v).ToString("yyyyMMddHHmmss") + ",";
                    continue;
                }

                if (_v.GetType() == typeof(int))
                {
                    _result += _v.ToString() + ",";
                    continue;
                }

                if (_v.GetType() == typeof(decimal))
                {
                    // Decimals get four places and a dot separator whatever the machine culture:
                    // 23 becomes 23.0000 and 0.5 becomes 0.5000.
                    _result += ((decimal)_v).ToString("0.0000", CultureInfo.InvariantCulture) + ",";
                    continue;
                }
            }

            // A value of any type not handled above adds nothing, not even a comma. TrimEnd strips
            // every trailing comma, so trailing null fields vanish: the values "A", null, null
            // give "A" rather than "A",,.
            return _result.TrimEnd(',');
        }
    }
}
