/*
 * An event record with nullable start and end dates, a subject and description that start empty,
 * and a user id.
 */
using System;

namespace Common.CRM.Items
{
    public class EventApp
    {
        public int Id { get; set; }
        public DateTime? StartDate { get; set; }

        public DateTime? EndDate { get; set; }

        public string Subject { get; set; } = string.Empty;

        public string Description { get; set; } = string.Empty;

        public int UserId { get; set; } 
    }
}
