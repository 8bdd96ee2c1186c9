/*
 * A label with an id, a name and a Color string that starts null.
 */
namespace Common.CRM.Items
{
    public class EventLabel
    {
        public int Id { get; set; }
        public string Name { get; set; } = string.Empty;
        public string Color { get; set; }
    }
}
