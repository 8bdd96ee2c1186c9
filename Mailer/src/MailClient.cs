using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;

namespace Mailer
{
    /// <summary>
    /// Opens a new message in the user's own mail program (xdg-email on this system).
    /// </summary>
    public static class MailClient
    {
        public static void SendEmailDefualtClient(string email, string title, string body)
        {
            Open(email, title, body, new List<string>());
        }

        internal static void Open(string email, string title, string body, List<string> files)
        {
            var args = new List<string>();
            if (!string.IsNullOrEmpty(title)) args.Add("--subject " + Quote(title));
            if (!string.IsNullOrEmpty(body)) args.Add("--body " + Quote(body));
            args.AddRange(files.Select(f => "--attach " + Quote(f)));
            if (!string.IsNullOrEmpty(email)) args.Add(Quote(email));
            Process.Start(new ProcessStartInfo("xdg-email", string.Join(" ", args)) { UseShellExecute = false });
        }

        private static string Quote(string s)
        {
            return "\"" + s.Replace("\\", "\\\\").Replace("\"", "\\\"") + "\"";
        }
    }

    /// <summary>
    /// A new message with the given files attached, opened in the user's mail program.
    /// </summary>
    public class CustomMailSender
    {
        /// <summary>
        /// False with the reason in error when a file is missing or the mail program cannot start.
        /// </summary>
        public bool SendClientMail(List<string> files, ref string error, string subject, string body, string to)
        {
            var missing = files.Where(f => !File.Exists(f)).ToList();
            if (missing.Count > 0)
            {
                error = "Brak pliku: " + string.Join(", ", missing);
                return false;
            }

            try
            {
                MailClient.Open(to, subject, body, files);
                return true;
            }
            catch (Exception ex)
            {
                error = ex.Message;
                return false;
            }
        }
    }
}
