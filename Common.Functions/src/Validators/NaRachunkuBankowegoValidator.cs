using System.Linq;

namespace Common.Functions.Validators
{
    public static class NaRachunkuBankowegoValidator
    {
        /// <summary>
        /// A Polish account number (26 digits, spaces and a PL prefix allowed) with a correct IBAN
        /// check (mod 97).
        /// </summary>
        public static bool IsValidBankAccountNumber(string number)
        {
            if (string.IsNullOrWhiteSpace(number)) return false;
            number = number.Replace(" ", "").Replace("-", "").ToUpper();
            if (number.StartsWith("PL")) number = number.Substring(2);
            if (number.Length != 26 || !number.All(char.IsDigit)) return false;
            // Cyfry kontrolne przechodzą na koniec za "2521" (PL), jak w IBAN.
            var check = number.Substring(2) + "2521" + number.Substring(0, 2);
            var rest = 0;
            foreach (var c in check) rest = (rest * 10 + (c - '0')) % 97;
            return rest == 1;
        }
    }
}
