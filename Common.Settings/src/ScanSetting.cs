namespace Common.Settings
{
    /// <summary>
    /// Choices of the scanned-invoice screens that the user's next start keeps.
    /// </summary>
    public class ScanSetting
    {
        /// <summary>
        /// True when the invoice opens in the second form.
        /// </summary>
        public bool Start2Form { get; set; }
    }
}
