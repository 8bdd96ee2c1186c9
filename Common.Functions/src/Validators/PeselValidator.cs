using System.Linq;

namespace Common.Functions.Validators
{
    public static class PeselValidator
    {
        private static readonly int[] wagi = { 1, 3, 7, 9, 1, 3, 7, 9, 1, 3 };

        public static bool ValidatePesel(string pesel)
        {
            pesel = pesel?.Trim();
            if (string.IsNullOrEmpty(pesel) || pesel.Length != 11 || !pesel.All(char.IsDigit)) return false;
            var sum = wagi.Select((w, i) => w * (pesel[i] - '0')).Sum();
            return (10 - sum % 10) % 10 == pesel[10] - '0';
        }
    }
}
