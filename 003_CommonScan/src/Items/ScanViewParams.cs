using Meltalix.Business;
using Meltalix.DB.Model;

namespace Common.Scan.Items
{
    /// <summary>
    /// What an invoice entry view is set up with: the logged-in context and the scanned invoice.
    /// </summary>
    public class ScanViewParams
    {
        public ContextApp Context { get; set; }

        public DaneFaktury DaneFaktury { get; set; }
    }
}
