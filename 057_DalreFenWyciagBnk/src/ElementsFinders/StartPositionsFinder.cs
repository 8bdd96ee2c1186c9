/*
 * Detects the header line that starts the list of entries. Find returns true when RegexExt.IsMatch
 * accepts the text against any language's pattern list. Patterns are kept per language code, and
 * AddPatternItem appends to an existing list or creates one for a new code.
 */
using DalreFen.WyciagBnk.Helpers;
using System.Collections.Generic;

namespace DalreFen.WyciagBnk.ElementsFinders
{
    public class StartPositionsFinder
    {
        private readonly Dictionary<string, List<string>> array = new Dictionary<string, List<string>>{
            {"pl", new List<string>{
                "data\\s*.*kwota"
                ,"data\\s*.*Opis"
                ,"opis\\s*.*kwota"
                ,"data\\s*.*saldo"
                ,"data\\s*.*wplaty"
                ,"data\\s*.*typ"
                ,"Opis\\s*.*Saldo"}
            },
            {"en", new List<string>{
                "date\\s*.*Money"
                ,"date\\s*.*Description"
                ,"Description\\s*.*Money"
                ,"date\\s*.*Balance"
                ,"data\\s*.*Money"
                ,"Description\\s*.*Balance"}
            }
        };

        public void AddPatternItem(string pattern, string lang)
        {
            if (!array.ContainsKey(lang))
                array[lang] = new List<string>();

            array[lang].Add(pattern);
        }

        public bool Find(string text)
        {
            // Language keys are not used here: every list is tried, so both 'pl' and 'en' patterns
            // apply to any text.
            foreach (var item in array)            
                if (RegexExt.IsMatch(item.Value, text))
                    return true;
            
            return false;
        }

        
    }

   

}
