using Meltalix.Data.Interfaces;

namespace Meltalix.Data.Items
{
    /// <summary>
    /// Base of the accounting programs' printouts: the program they print from, the file made and the error.
    /// </summary>
    public class WydrukCore
    {
        public IProgramFKClass Program { get; set; }

        public string Error { get; set; } = string.Empty;

        public string FileName { get; set; } = string.Empty;

        public WydrukCore(IProgramFKClass program)
        {
            Program = program;
        }
    }
}
