/*
 * Bundles what a bank statement commit passes on: the scan data, the new bank import record, the
 * statement number, the entry time, edit and open-next flags, viewer settings and a JSON payload.
 */
using System;

namespace Common.Scan.Classes
{
    // Parametry przekazywane do Core przy Accept
    public class CommitWyciagItem
    {
        public ScanBankImportsDataClass Data { get; set; } = null;
        public Meltalix.DB.Model.BankImport WyciagNew { get; set; } = null;
        public bool Edit { get; set; } = false;
        public bool OpenNext { get; set; } = false;
        public Common.Core.Items.ScanViewerSettings ScanViewerSettings { get; set; }
        /// <summary>
        /// Unlike EdiJson, this has no initializer, so it is null until set.
        /// </summary>
        public string NumerWyciagu { get; set; }
        /// <summary>
        /// TimeSpan is a value type, so it starts at zero.
        /// </summary>
        public TimeSpan CzasWprowadzania { get; set; } = TimeSpan.Zero;
        public string EdiJson { get; set; } = String.Empty;
    }

}
