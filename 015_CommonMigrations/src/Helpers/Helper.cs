using Common.Migrations.Classes;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Common.Migrations.Helpers
{
    /// <summary>
    /// Reading of text exports: whole files in a code page, and "Name{ ... }" blocks.
    /// </summary>
    public static class Helper
    {
        public static string[] GetFileLines(string file, int codepage)
        {
            return File.ReadAllLines(file, Encoding.GetEncoding(codepage));
        }

        /// <summary>
        /// Every block opened by a "name{" line, up to its closing "}": Lines holds all of its lines,
        /// CurrentLines only those outside its inner blocks.
        /// </summary>
        public static List<ResultValues> FindEnd(string name, string[] lines)
        {
            var result = new List<ResultValues>();
            ResultValues current = null;
            int depth = 0;
            foreach (var line in lines)
            {
                var l = line.Trim();
                if (current == null)
                {
                    if (l.EndsWith("{") && l.TrimEnd('{').Trim().ToUpper() == name.ToUpper())
                    {
                        current = new ResultValues();
                        depth = 1;
                    }
                    continue;
                }
                if (l == "}" && --depth == 0)
                {
                    result.Add(current);
                    current = null;
                    continue;
                }
                if (l.EndsWith("{"))
                    depth++;
                current.AddLine(line);
                if (depth == 1 && l != "}")
                    current.AddCurrentLine(line);
            }
            return result;
        }
    }
}
