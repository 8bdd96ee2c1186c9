/*
 * Holds a pattern with its frequency, priority and source line, plus a string map whose values
 * accumulate per key.
 */
using System.Collections.Generic;
using System.Linq;
using DalreFen.Core.DocItems;

namespace DalreFen.Helpers
{ 
    public class NrPatternDicItem
    {
        public string Pattern { get; private set; } = string.Empty;
        public int Freq { get; private set; }
        public int Priority { get; set; }

        public LineItem Line { get; set; }


        public NrPatternDicItem(string pattern, int freq, int priority, LineItem line)
        {
            Pattern = pattern;
            Freq = freq;
            Priority = priority;
            Line = line;
            slownik = new Dictionary<string, string>();
        }

        readonly Dictionary<string, string> slownik;
        public Dictionary<string, string> Slownik
        {
            get
            {
                // Each read builds a new dictionary from the keys ordered longest first, so
                // changes to the returned copy never reach the stored map.
                var ss = slownik.OrderByDescending(q => q.Key.Length).ToDictionary(a => a.Key, x => x.Value);

                return ss;
            }
        }

        public void AddToSlownik(string key, string val)
        {
            // Adding to an existing key appends with a space: "x" and then "y" for the same key
            // give "x y".
            if (!slownik.ContainsKey(key))
            {
                slownik.Add(key, val);
            }
            else
            {
                slownik[key] += " " + val;
            }
        }

        public void ReplaceSlownik(string key, string val)
        {
            // Overwrites the value, or adds the key when it is absent.
            slownik[key] = val;
        }
    }
}
