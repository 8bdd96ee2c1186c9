namespace Meltalix.Data.Items
{
    /// <summary>
    /// Outcome of a printout made by the accounting program, with the file it made.
    /// </summary>
    public class WydrukFkResult
    {
        public bool Ok { get; set; }

        public string FileName { get; set; } = string.Empty;

        public WydrukFkResult(bool ok)
        {
            Ok = ok;
        }
    }
}
