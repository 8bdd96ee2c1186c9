namespace Meltalix.Data.Items
{
    /// <summary>
    /// Contract of mandate of an employee.
    /// </summary>
    public class UmowaZlecenieItem
    {
        public string NumerUmowy { get; set; } = string.Empty;

        /// <summary>
        /// Hours worked per month (first day of the month) as reported to the service.
        /// </summary>
        public System.Collections.Generic.Dictionary<System.DateTime, decimal> CzasPracy { get; set; } = new System.Collections.Generic.Dictionary<System.DateTime, decimal>();
    }
}
