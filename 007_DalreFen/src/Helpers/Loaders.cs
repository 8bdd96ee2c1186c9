/*
 * Reads two embedded text resources line by line and returns the first semicolon-separated field
 * of the lines they accept.
 */
using DalreFen.Properties;
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace DalreFen.Helpers
{
    public class Loaders
    {
        public static List<string> LoadNipsPrefix()
        {

            // Decoded with Encoding.Default, which depends on the runtime; a line counts only when
            // it splits into exactly two fields and the first is non-empty.
            var sr = new StreamReader(new MemoryStream(Resources.nipy), Encoding.Default);
            var l = new List<string>();

            string line;
            while((line = sr.ReadLine()) != null)
            {
                var split = line.Split(';');
                if(split.Length == 2)
                {
                    if (!string.IsNullOrEmpty(split[0]))
                    {
                        l.Add(split[0]);
                    }
                }
            }
           

            sr.Close();

            return l;

        }

        public static List<string> GetPowiatyList()
        {
            var l = new List<string>();
            // No encoding is given here, so the reader's default applies; every non-empty line
            // contributes its first field whatever its field count.
            var sr = new StreamReader(new MemoryStream(Resources.nr_rej));

            string line;
            while ((line = sr.ReadLine()) != null)
            {
                if (!string.IsNullOrEmpty(line))
                {
                    var split = line.Split(';');
                    l.Add(split[0]);
                }
            }

            return l;
        }
    }
}
