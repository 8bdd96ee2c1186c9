namespace Meltalix.Data.Items
{
    /// <summary>
    /// Outcome of a printout; Message holds the file name or the error.
    /// </summary>
    public class WydrukResult
    {
        public bool Ok { get; set; }

        public string Message { get; set; } = string.Empty;
    }
}
