namespace Meltalix.Data.Items
{
    /// <summary>
    /// Absence (leave) limit of an employee; Aktualny marks the limit of the current year.
    /// </summary>
    public class LimitNieobecnosciItem
    {
        public bool Aktualny { get; set; }

        public decimal Wykorzystano { get; set; }

        public decimal Pozostalo { get; set; }
    }
}
