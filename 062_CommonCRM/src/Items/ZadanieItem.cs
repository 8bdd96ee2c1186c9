/*
 * One task row for display. Name, responsible person, creator, client and status are text
 * defaulting to empty. It also has an optional due date and numeric status and record ids.
 */
using System;

namespace Common.CRM.Items
{
    public class ZadanieItem
    {
        public string Nazwa { get; set; } = string.Empty;
        public string OsobaOdpowiedzialna { get; set; } = string.Empty;
        public string UtworzonePrzez { get; set; } = string.Empty;
        public string Klient { get; set; } = string.Empty;
        public DateTime? TerminWykonania { get; set; }
        public string Status { get; set; } = string.Empty;
        public int StatusId { get; set; }
        public int Id { get; set; }
    }
}
