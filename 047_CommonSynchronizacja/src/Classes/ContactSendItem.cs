/*
 * Holds one contact send entry: the client, its Podatek record, the send type, the contact string
 * and template id, with display name, status and period.
 */
using Common.Enums;
using Meltalix.Data.Items;
using Meltalix.DB.Model;

namespace Common.Synchronizacja.Classes
{
    public class ContactSendItem
    {
        public Kontrahenci Klient { get; set; }
        public Podatek Podatek { get; set; }
        public TypWysylki TypWysylki { get; set; }
        public string Kontakt { get; set; }
        public string KontrahentName { get; set; } = string.Empty;
        public string Status { get; set; } = "Do wysłania";

        public string Okres { get; set; } = string.Empty;

        public int SzablonID { get; set; }
    }
}
