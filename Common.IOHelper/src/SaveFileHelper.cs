using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Common.IOHelper.Events;

namespace Common.IOHelper
{
    public delegate void SaveFileOkDelegate(SaveFileOkEvent e);

    /// <summary>
    /// Asks where to save a file (a save dialog with the given name and filters) and raises
    /// SaveFileOkEvent with the chosen path; nothing is raised when the user cancels.
    /// </summary>
    public class SaveFileHelper
    {
        private readonly string fileName;
        private readonly List<string> filters = new List<string>();

        public SaveFileHelper(string fileName)
        {
            this.fileName = fileName;
        }

        public event SaveFileOkDelegate SaveFileOkEvent;

        /// <summary>
        /// Adds a filter; an extension may be given as "csv", ".csv" or "*.csv".
        /// </summary>
        public void AddFilter(string name, params string[] extensions)
        {
            var patterns = string.Join(";", extensions.Select(e => "*." + e.TrimStart('*', '.')));
            filters.Add($"{name} ({patterns})|{patterns}");
        }

        public void Save()
        {
            using (var dialog = new SaveFileDialog())
            {
                dialog.FileName = fileName;
                dialog.Filter = string.Join("|", filters);
                dialog.OverwritePrompt = true;
                if (dialog.ShowDialog() == DialogResult.OK)
                    SaveFileOkEvent?.Invoke(new SaveFileOkEvent(dialog.FileName));
            }
        }
    }
}
