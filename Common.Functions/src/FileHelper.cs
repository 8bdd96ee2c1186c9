using System;
using System.Diagnostics;
using System.IO;

namespace Common.Functions
{
    public static class FileHelper
    {
        /// <summary>
        /// Opens the file in the program the system associates with it.
        /// </summary>
        public static void StartProcess(string file)
        {
            Process.Start(new ProcessStartInfo(file) { UseShellExecute = true });
        }

        /// <summary>
        /// Writes a PDF document to a temporary file and opens it.
        /// </summary>
        public static void OpenFromByte(byte[] data)
        {
            var file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".pdf");
            File.WriteAllBytes(file, data);
            StartProcess(file);
        }
    }
}
