// Stand-in for the SMS gateway client (SMSApi.SMSSender): no gateway is reachable here, so a message sent with a
// login, password and sender is only recorded, in order, in SMSSender.Wyslane ("login/sender number: text").
using System.Collections.Generic;

namespace SMSApi
{
    public class SMSSender
    {
        private static readonly List<string> wyslane = new List<string>();
        private readonly string username;
        private readonly string password;
        private readonly string from;

        public SMSSender(string username, string password, string from)
        {
            this.username = username;
            this.password = password;
            this.from = from;
        }

        public string ErrorMsg { get; private set; } = string.Empty;

        public static IReadOnlyList<string> Wyslane
        {
            get
            {
                lock (wyslane)
                {
                    return wyslane.ToArray();
                }
            }
        }

        /// <summary>
        /// False, with ErrorMsg, when the account or the sender is not set or no number is given.
        /// </summary>
        public bool Send(string message, string[] numbers)
        {
            if (string.IsNullOrEmpty(username) || string.IsNullOrEmpty(password) || string.IsNullOrEmpty(from))
            {
                ErrorMsg = "Brak danych konta SMS (login, hasło, nadawca)";
                return false;
            }
            if (numbers == null || numbers.Length == 0)
            {
                ErrorMsg = "Brak numeru telefonu";
                return false;
            }
            lock (wyslane)
            {
                foreach (var number in numbers)
                {
                    wyslane.Add(username + "/" + from + " " + number + ": " + message);
                }
            }
            ErrorMsg = string.Empty;
            return true;
        }
    }
}
