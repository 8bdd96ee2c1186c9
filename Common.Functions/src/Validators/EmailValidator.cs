using System.Text.RegularExpressions;

namespace Common.Functions.Validators
{
    public static class EmailValidator
    {
        private static readonly Regex wzorzec = new Regex(@"^[^@\s]+@[^@\s]+\.[^@\s]+$", RegexOptions.Compiled);

        public static bool IsValidate(string email)
        {
            return !string.IsNullOrWhiteSpace(email) && wzorzec.IsMatch(email.Trim());
        }
    }
}
