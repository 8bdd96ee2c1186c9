using Meltalix.DB.Model;

namespace Common.Migrations.Items
{
    /// <summary>
    /// One downloaded statement transaction as a grid row.
    /// </summary>
    public class Mt940Item
    {
        public Mt940BankTransaction WyciagItem { get; set; }
    }
}
