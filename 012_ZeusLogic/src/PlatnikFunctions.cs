namespace Zeus.Logic
{
    public class PlatnikFunctions
    {
        private const string platnikExe = "P2";

        /// <summary>
        /// Returns the first process with the given name, or null when none is running. When there
        /// are several, which one comes first is not defined.
        /// </summary>
        public static System.Diagnostics.Process GetPlatnikProcessThread()
        {
            var lst = System.Diagnostics.Process.GetProcessesByName(platnikExe);
            // jeśli nie ma zwracam null
            if (lst.Length == 0)
                return null;
            return lst[0];
        }

        public static bool IsPlatnikRun()
        {
            // jeśli istnieją procesy jest Płatnik uruchomiony
            var lst = System.Diagnostics.Process.GetProcessesByName(platnikExe);
            return (lst.Length > 0);
        }
    }
}
