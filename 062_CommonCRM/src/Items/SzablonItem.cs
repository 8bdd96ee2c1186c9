/*
 * A template entry with its name, file path and category as plain strings.
 */
using Meltalix.DB.Model;

namespace Common.CRM.Items
{
    public class SzablonItem
    {
        public string Nazwa { get; set; }
        public string FilePath { get; set; }
        public string Kategoria { get; set; }
    }
}
