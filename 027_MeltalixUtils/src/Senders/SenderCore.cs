/*
 * Shared helpers for the SMS and e-mail senders: filtering templates by kind and filling
 * placeholders from a dictionary.
 */
using Common.Enums;
using Common.Functions;
using Meltalix.DB.Model;
using System.Collections.Generic;
using System.Linq;

namespace Meltalix.Utils.Senders
{
    public class SenderCore
    {
        protected static List<Szablony> SearchSzablon(RodzajSzablonu typ, List<Szablony> temp)
        {
            // Rodzaj must equal the enum value's description text exactly.
            temp = temp.Where(q => q.Rodzaj == typ.DescriptionAttr()).ToList();
            return temp;
        }

        public static string GetMessage(string tresc, Dictionary<string, string> values)
        {
            string text = tresc;
            foreach (KeyValuePair<string, string> keyValuePair in values)
            {
                // Each replacement works on the text already changed. A value that contains a
                // later key is therefore replaced again.
                text = text.Replace(keyValuePair.Key, keyValuePair.Value);
            }
            return text;
        }
    }
}
