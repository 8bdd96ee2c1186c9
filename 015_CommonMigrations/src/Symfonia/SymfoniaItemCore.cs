/*
 * Base for records parsed from Symfonia export sections of key=value lines. LoadData uses
 * reflection to find each public property marked with SymfoniaElementAttribute, looks up its key
 * and assigns the converted value. A property whose key is absent keeps its initializer default.
 */
using Common.Functions;
using Common.UI;
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;

namespace Common.Migrations.Symfonia
{
    public class SymfoniaItemCore
    {
        protected string[] lines;
        protected string[] current_lines;

        public SymfoniaItemCore(string[] lines)
        {
            this.lines = lines;
        }

        /// <summary>
        /// Keys match case-insensitively after trimming. A line counts only if it splits into
        /// exactly two parts, so a value containing "=" is never found. Example: "khid = 12" gives
        /// "12" for "KHID".
        /// </summary>
        protected object SearchValue(string name)
        {
            foreach (var item in lines)
            {
                var rows = item.Split(new[] { '=' });

                if (rows.Length == 2 && name.ToUpper() == rows[0].Trim().ToUpper())
                    return rows[1].Trim();
            }
            return null;
        }

        public void LoadData()
        {            
            // Only the first SymfoniaElementAttribute of a property is used, and inherited
            // attributes are included.
            foreach (var property in GetType().GetProperties())
            {
                try
                {
                    var attrs = property.GetCustomAttributes(typeof(SymfoniaElementAttribute), true).Cast<SymfoniaElementAttribute>().ToList();
                    var fst = attrs.FirstOrDefault();

                    if (fst == null)
                        continue;

                    var val = SearchValue(fst.Name);

                    if (val != null)
                        property.SetValue(this, ValuesConverter(val, property.PropertyType));
                }catch(Exception e)
                {
                    CommonDialogs.MessageBoxError(e);
                }
            }
        }

        private object ValuesConverter(object v, Type t)
        {
            if (t == typeof(decimal))
            {
                // A comma is turned into a dot and the value is parsed with the invariant culture,
                // so "12.50" and "12,50" both parse as 12.50 whatever the current culture.
                return Convert.ToDecimal(v.ToString().Replace(',', '.'), CultureInfo.InvariantCulture);
            }

            if(t == typeof(DateTime))
            {
                return Converters.StringToDate(v.ToString());
            }

            // Other types go through Convert.ChangeType: "12" becomes 12 for an int, while an
            // empty string for an int throws and ends up in the dialog in LoadData.
            return Convert.ChangeType(v, t);
        }
    }
}
