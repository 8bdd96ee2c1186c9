using System;
using System.IO;
using Common.SimpleLogger;
using Meltalix.App;

namespace Common.Core
{
    /// <summary>
    /// Errors caught while posting documents: one file a day, errors_dd_MM_yyyy.txt, beside the
    /// program's log in the user's meltalix_logs folder.
    /// </summary>
    public static class ErrorsLog
    {
        public static void AddErrorLog(Exception ex)
        {
            var dir = Path.Combine(MobConstants.PROGRAM_DATA_USER_DIR, "meltalix_logs");
            Directory.CreateDirectory(dir);
            new Logger(dir, $"errors_{DateTime.Today:dd_MM_yyyy}.txt").Error(ex);
        }
    }
}
