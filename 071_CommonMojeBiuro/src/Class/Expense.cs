using Meltalix.Data.Interfaces;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Common.MojeBiuro.Class
{
    /// <summary>
    /// A purchase document (expense) of the service, with its parts and contractor.
    /// </summary>
    public class Expense : IAddedObject
    {
        [JsonProperty("id")]
        public long? Id { get; set; }

        [JsonProperty("contractor")]
        public Contractor Contractor { get; set; }

        [JsonProperty("expense_parts")]
        public Dictionary<string, ExpensePartItem> ExpenseParts { get; set; } = new Dictionary<string, ExpensePartItem>();

        [JsonProperty("errors")]
        public Dictionary<string, ErrorItem> Errors { get; set; }
    }

    public class ExpensePart
    {
        [JsonProperty("errors")]
        public Dictionary<string, ErrorItem> Errors { get; set; }
    }

    public class ExpensePartItem
    {
        [JsonProperty("expense_part")]
        public ExpensePart ExpensePart { get; set; }
    }

    public class The1
    {
        [JsonProperty("expense")]
        public Expense Expense { get; set; }
    }

    public class ExpenseRequest : Request
    {
        [JsonProperty("expenses")]
        public Dictionary<string, The1> Expenses { get; set; } = new Dictionary<string, The1>();
    }
}
