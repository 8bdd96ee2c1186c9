/*
 * Groups the RejestrVatItem documents found for one client, identified by name and login. The list
 * starts empty.
 */
using Meltalix.Data.ProgramFkItems;
using System.Collections.Generic;

namespace Meltalix.Data.Items
{
    public class SearchInFkResultItem
    {
        public string KlientName { get; set; } = string.Empty;
        public string KlientLoginFk { get; set; } = string.Empty;
        public List<RejestrVatItem> Dokumenty { get; set; } = new List<RejestrVatItem>();
    }
}
