/*
 * Bundles what an invoice commit passes on: the scan data, the new invoice, its number, XML text
 * and flags for editing, not posting and opening the next item.
 */
namespace Common.Scan.Classes
{
    // Parametry przekazywane do Core przy Accept
    public class CommitFvatItem
    {
        public ScanDataClass Data { get; set; } = null;
        public DalreFen.DaneFaktury.Faktura FaktutaNew { get; set; } = null;
        public string NrFvat { get; set; } = string.Empty;
        public bool Edit { get; set; } = false;
        public bool NieDoKsiegowania { get; set; } = false;
        public bool OpenNext { get; set; } = false;
        /// <summary>
        /// Has no initializer, so it stays null unless the caller sets it.
        /// </summary>
        public Common.Core.Items.ScanViewerSettings ScanViewerSettings { get; set; }
        public string EdiXML { get; set; } = string.Empty;
    }

}
