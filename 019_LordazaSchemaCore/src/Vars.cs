/*
 * Shared date format of day, month and four-digit year separated by dashes.
 */
namespace Lordaza.Schema.Core
{
    public static class Vars
    {
        public static string DateFormat => "dd-MM-yyyy";
    }
}
