/*
 * Holds the username, password and From value for SMS sending, all empty by default.
 */
namespace Meltalix.Data.Items
{
    public class SmsApiParams
    {
        public string Username { get; set; } = string.Empty;
        public string Password { get; set; } = string.Empty;
        public string From { get; set; } = string.Empty;
    }
}
