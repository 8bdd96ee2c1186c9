/*
 * Pairs a file reference with a display name; both start empty.
 */
namespace Common.CRM.Items
{
     public class AneksFileItem
    {
        public string File { get; set; } = string.Empty;
        public string Name { get; set; } = string.Empty;  
    }
}
