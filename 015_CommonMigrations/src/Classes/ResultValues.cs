/*
 * Collects two separate lists of text lines, filled one string at a time by AddLine and
 * AddCurrentLine.
 */
using System.Collections.Generic;

namespace Common.Migrations.Classes
{
    public class ResultValues
    {
        private List<string> lines;
        private List<string> current_lines;
        /// <summary>
        /// The getters hand out the lists themselves, so callers can change them; nothing here ever
        /// clears them.
        /// </summary>
        public List<string> Lines { get { return lines; } }
        public List<string> CurrentLines { get { return current_lines; } }

        public ResultValues()
        {
            lines = new List<string>();
            current_lines = new List<string>();
        }

        public void AddLine(string line)
        {
            lines.Add(line);
        }

        public void AddCurrentLine(string line)
        {
            current_lines.Add(line);
        }
    }
}
