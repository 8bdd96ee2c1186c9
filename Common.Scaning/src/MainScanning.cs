using Meltalix.Business;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;

namespace Common.Scaning
{
    /// <summary>
    /// Scanning from the office's scanner (SANE's scanimage on this system) into a folder.
    /// </summary>
    public partial class MainScanning
    {
        /// <summary>
        /// Scans one page into dir as a PNG named by the time of the scan and returns the files
        /// made; throws when no scanner answers. With color false the page is scanned in grey.
        /// </summary>
        public static List<string> ScanToDir(string dir, ContextApp context, bool color)
        {
            Directory.CreateDirectory(dir);
            var file = Path.Combine(dir, "skan_" + DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".png");
            var start = new ProcessStartInfo("scanimage", $"--format=png --mode {(color ? "Color" : "Gray")} -o \"{file}\"")
            {
                UseShellExecute = false,
                RedirectStandardError = true
            };
            using (var p = Process.Start(start))
            {
                var error = p.StandardError.ReadToEnd();
                p.WaitForExit();
                if (p.ExitCode != 0 || !File.Exists(file))
                {
                    context?.AddLog("Skanowanie: " + error);
                    throw new Exception("Brak skanera: " + error);
                }
            }
            return new List<string> { file };
        }
    }
}
