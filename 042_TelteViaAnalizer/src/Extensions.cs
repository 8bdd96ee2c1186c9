/*
 * Checks email strings in order with EmailValidator, stopping at the first invalid one and handing
 * it back through badEmail.
 */
using Common.Functions.Validators;

namespace TelteVia.Analizer
{
    public static class Extensions
    {
        public static bool ValidateEmails(string[] emails, out string badEmail)
        {
            foreach (var e in emails)
            {
                if (!EmailValidator.IsValidate(e))
                {
                    badEmail = e;
                    return false;
                }
            }

            // Reached when every entry passes, including an empty array; out parameters must be
            // assigned on every return path.
            badEmail = "";
            return true;
        }
    }
}
