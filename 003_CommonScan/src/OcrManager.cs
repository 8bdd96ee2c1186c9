/*
 * Runs OCR for one counterparty by launching a separate DalreFen.App process and relaying its
 * console output as progress. ScanOCR checks the counterparty's folder and stores the progress
 * sink and dialog in fields that Start then uses. Start therefore relies on ScanOCR having run
 * first. The child process gets the counterparty ID and the context's connection name on its
 * command line.
 */
using Common.Core.Items;
using Common.Core.Interfaces;
using Meltalix.App;
using Meltalix.Business;
using Meltalix.DB.Model;
using Meltalix.Lang;
using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;

namespace Common.Scan
{
    public class OcrManager
    {
        private IProgress<ProgressItem> progress;
        private ILoggerDialog pd;

        private readonly ContextApp context;

        public OcrManager(ContextApp context)
        {
            this.context = context;
        }

        public void ScanOCR(IProgress<ProgressItem> progress, object obj, ILoggerDialog pd)
        {
            this.progress = progress;
            this.pd = pd;
            // obj must be a Kontrahenci; any other type throws InvalidCastException before the
            // folder check.
            Kontrahenci k = (Kontrahenci)obj;

            if (!Directory.Exists(k.FolderPath))
                throw new Exception(string.Format(MainLang.no_directory, k.FolderPath));

            Start(k);
        }

        protected void Start(Kontrahenci knt)
        {
            try
            {
                // The executable path is resolved from START_APP_PATH by climbing three
                // directories into another project's build output.
                ProcessStartInfo startInfo = new(Path.Combine(
                    Path.Combine(MobConstants.START_APP_PATH, @"..\..\..\DalreFen.App\bin\Debug\net9.0"), "DalreFen.App.exe"))
                {
                    WindowStyle = ProcessWindowStyle.Hidden,
                    Arguments = string.Format("-k \"{0}\" -c \"{1}\" ", knt.ID, EscapeArgument(context.ConnectionName)),
                    RedirectStandardOutput = true,   // Tu ustawiamy !!
                    UseShellExecute = false,         // Wymagane przy przekierowaniu
                    StandardOutputEncoding = Encoding.UTF8,
                    CreateNoWindow = true
                };

                pd.SetMaxValue(3);
                Process process = Process.Start(startInfo);
                // Output is read to the end before WaitForExit, so the child cannot block on a
                // full output pipe; each non-empty line is reported with value 0.
                while (!process.StandardOutput.EndOfStream)
                {
                    string line = process.StandardOutput.ReadLine();
                    if (!string.IsNullOrEmpty(line))
                        progress.Report(new ProgressItem { Label = line, Value = 0 });
                }

                process.WaitForExit();

                // The completion report uses value -1, unlike the 0 used for output lines.
                progress?.Report(new ProgressItem { Label = string.Format(MainLang.ocr_customer_completed, knt.Nazwa), Value = -1 });
            }
            catch (Exception ex)
            {
                // Any failure, including a missing executable, is reported as a progress label
                // instead of propagating.
                progress?.Report(new ProgressItem { Label = ex.Message });
            }
        }

        /// <summary>
        /// Escapes a value for a double-quoted Windows command-line argument. Backslashes before a
        /// quote are doubled and the quote is escaped, and trailing backslashes are doubled so they
        /// cannot escape the closing quote. For example a\"b becomes a\\\"b and C:\dir\ becomes
        /// C:\dir\\; null becomes an empty string.
        /// </summary>
        private static string EscapeArgument(string value)
        {
            if (string.IsNullOrEmpty(value))
                return value ?? string.Empty;

            string escaped = Regex.Replace(value, @"(\\*)""", @"$1$1\""");
            return Regex.Replace(escaped, @"(\\+)$", @"$1$1");
        }
    }
}
