/*
 * Describes a scheduled task by name, assembly and class name, with a start time, a frequency that
 * defaults to 1, a weekend flag and an active flag.
 */
using System;

namespace Meltalix.Data.Items
{
    public class SchedulerItem
    {
        public string TaskName { get; set; } = string.Empty;
        public string Assembly { get; set; } = string.Empty;
        public string ClassName { get; set; } = string.Empty;
        public DateTime CzasStartu { get; set; }

        public int Czestotliwosc { get; set; } = 1;
        public bool StartWeekend { get; set; }
        public bool Aktywny { get; set; }
    }
}
