using Meltalix.Business;
using System;
using System.Collections.Generic;
using System.IO;

namespace Common.Scaning
{
    /// <summary>
    /// Scanning from the office's scanner (the TWAIN/WIA source, stubs/Scanner here) into a folder.
    /// </summary>
    public partial class MainScanning
    {
        /// <summary>
        /// Scans one page into dir as a PNG named by the time of the scan and returns the files
        /// made. With color false the page is scanned in grey.
        /// </summary>
        public static List<string> ScanToDir(string dir, ContextApp context, bool color)
        {
            Directory.CreateDirectory(dir);
            var file = Scanner.ScannerDevice.Acquire(Path.Combine(dir, "skan_" + DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".png"), color);
            context?.AddLog("Zeskanowano " + file);
            return new List<string> { file };
        }
    }
}
