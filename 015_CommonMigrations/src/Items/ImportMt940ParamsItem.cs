using Common.FK.Items;
using Meltalix.Data.Interfaces;
using Meltalix.DB.Model;
using System.Collections.Generic;

namespace Common.Migrations.Items
{
    /// <summary>
    /// What an MT940 import books: the transactions, the cash/bank reports and the KP/KW definitions.
    /// </summary>
    public class ImportMt940ParamsItem
    {
        public IProgramFKClass ProgramFK { get; set; }
        public List<Mt940BankTransaction> Wyciagi { get; set; } = new List<Mt940BankTransaction>();
        public List<RaportKBDaneClass> RaportyKB { get; set; } = new List<RaportKBDaneClass>();
        public string KP { get; set; }
        public string KW { get; set; }
        public Kontrahenci Klient { get; set; }
    }
}
