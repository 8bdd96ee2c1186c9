/*
 * Adds dictionary entries without overwriting existing ones, and converts strings to int.
 */
using System.Collections.Generic;

namespace Lordaza.Schema.Core
{
    public static class Extensions
    {
        public static void AddVar(this Dictionary<string, object> vars, string key, object v)
        {
            // A duplicate key keeps the first value instead of throwing as Add would.
            if (vars.ContainsKey(key))
            {
                return;
            }
            vars.Add(key, v);
        }
        public static int ToInt(this string s)
        {
            return System.Convert.ToInt32(s);
        }
    }
}
