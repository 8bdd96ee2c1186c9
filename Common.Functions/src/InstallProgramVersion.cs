using System;
using Microsoft.Win32;

namespace Common.Functions
{
    public class InstalledProgram
    {
        public string Name { get; set; } = string.Empty;
        public string Version { get; set; } = string.Empty;
    }

    /// <summary>
    /// Reads the programs installed on this computer from the system's list of installed programs.
    /// </summary>
    public class InstallProgramVersion
    {
        /// <summary>
        /// The first installed program whose name contains name (any case); null when none does.
        /// </summary>
        public InstalledProgram GetProgramVersion(string name)
        {
            foreach (var path in new[] { @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall", @"SOFTWARE\WOW6432Node\Microsoft\Windows\CurrentVersion\Uninstall" })
            {
                using (var key = Registry.LocalMachine.OpenSubKey(path))
                {
                    if (key == null) continue;
                    foreach (var sub_name in key.GetSubKeyNames())
                    {
                        using (var sub = key.OpenSubKey(sub_name))
                        {
                            var display = sub?.GetValue("DisplayName") as string;
                            if (display != null && display.IndexOf(name, StringComparison.OrdinalIgnoreCase) >= 0)
                            {
                                return new InstalledProgram { Name = display, Version = sub.GetValue("DisplayVersion") as string ?? string.Empty };
                            }
                        }
                    }
                }
            }
            return null;
        }
    }
}
