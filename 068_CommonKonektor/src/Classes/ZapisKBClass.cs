/*
 * Holds one entry's date, amount, description, counterparty and account number, as plain
 * properties.
 */
using System;
namespace Common.Konektor.Classes
{
    public class ZapisKBClass
    {
        public DateTime Data { get; set; }
        public decimal Kwota { get; set; }
        public string Opis { get; set; }
        public string Kontrahent { get; set; }
        public string NrRachunku { get; set; }
    }

}
