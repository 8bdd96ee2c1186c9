using System.Linq;

namespace Common.Functions.Types
{
    /// <summary>
    /// A Polish bank account number in the forms the FK programs store it.
    /// </summary>
    public class BankAccountNumber
    {
        public BankAccountNumber(string number)
        {
            var digits = new string((number ?? string.Empty).Where(char.IsDigit).ToArray());
            AccountNumber = digits;
            AccountNumeberWithCode = "PL" + digits;
            // Numer rozliczeniowy banku: osiem cyfr po cyfrach kontrolnych.
            BankCode = digits.Length >= 10 ? digits.Substring(2, 8) : string.Empty;
        }

        /// <summary>
        /// The 26 digits without spaces.
        /// </summary>
        public string AccountNumber { get; }

        /// <summary>
        /// The digits preceded by the country code PL (IBAN form).
        /// </summary>
        public string AccountNumeberWithCode { get; }

        public string BankCode { get; }
    }
}
