/*
 * Creates the meltalix_logs folder under the user's program data directory and opens a logger on a
 * file named log_dd_MM_yyyy.txt for the day Init runs.
 */
using Meltalix.App;
using System;
using System.IO;
using Slogger = Common.SimpleLogger.Logger;

namespace Meltalix.Business
{
    /// <summary>
    /// Klasa obsługująca funkcje logów
    /// </summary>
    public class MeltalixLogs
    {
        /// <summary>
        /// Inicjalizacja logera
        /// </summary>
        public static Slogger Init()
        {
            string s = Path.Combine(MobConstants.PROGRAM_DATA_USER_DIR, "meltalix_logs");
            Directory.CreateDirectory(s);

            return new Slogger(s, ($"log_{DateTime.Today:dd_MM_yyyy}.txt"));
        }
    }
}
