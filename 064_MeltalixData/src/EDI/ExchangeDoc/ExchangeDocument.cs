namespace Meltalix.Data.EDI.ExchangeDoc
{
    /// <summary>
    /// Declaration summary exchanged as XML with the e-filing side.
    /// </summary>
    public class ExchangeDocument
    {
        public string Type { get; set; } = string.Empty;
        public string FormType { get; set; } = string.Empty;
        public int FormVersion { get; set; }
        public string NipPayer { get; set; } = string.Empty;
        public string YearDoc { get; set; } = string.Empty;
        public string MonthDoc { get; set; } = string.Empty;
        public string DocumentDate { get; set; } = string.Empty;
        public string PayDate { get; set; } = string.Empty;
        public decimal TotalSum { get; set; }
    }
}
