/*
 * Carries an appointment's title, description, KlientId and attachment path; the strings start
 * empty rather than null.
 */
using Meltalix.DB.Model;
using System.Xml.Serialization;

namespace Common.CRM.Items
{
    public class AppointmentDefaultItem
    {
        public string Title { get; set; } = string.Empty;
        public string Description { get; set; } = string.Empty;
        public int KlientId { get; set; }
        public string AttachmentPath { get; set; } = string.Empty;
    }
}
