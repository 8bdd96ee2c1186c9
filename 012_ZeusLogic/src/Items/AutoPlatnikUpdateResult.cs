using System;

namespace Zeus.Logic.Items
{
    public class AutoPlatnikUpdateResult
    {
        public bool IsUpdate { get; set; }
        public bool FatalError { get; set; }
        public string Error { get; set; } = string.Empty;
        public Exception Exception { get; set; }
    }
}
