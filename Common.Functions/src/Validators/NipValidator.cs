using System.Linq;

namespace Common.Functions.Validators
{
    public static class NipValidator
    {
        private static readonly int[] wagi = { 6, 5, 7, 2, 3, 4, 5, 6, 7 };

        /// <summary>
        /// A Polish NIP: ten digits (dashes, spaces and a PL prefix allowed) whose weighted sum
        /// modulo 11 equals the last digit.
        /// </summary>
        public static bool IsValidNIP(string nip)
        {
            if (string.IsNullOrWhiteSpace(nip)) return false;
            nip = nip.Replace("-", "").Replace(" ", "").Trim().ToUpper();
            if (nip.StartsWith("PL")) nip = nip.Substring(2);
            if (nip.Length != 10 || !nip.All(char.IsDigit)) return false;
            var sum = wagi.Select((w, i) => w * (nip[i] - '0')).Sum() % 11;
            return sum != 10 && sum == nip[9] - '0';
        }
    }
}
