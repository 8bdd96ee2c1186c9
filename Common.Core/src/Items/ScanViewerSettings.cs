namespace Common.Core.Items
{
    /// <summary>
    /// The state of the scan viewer carried from one document to the next.
    /// </summary>
    public class ScanViewerSettings
    {
    }
}
