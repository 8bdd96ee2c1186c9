/*
 * Groups one bank account with its transactions and derives display values from them: a formatted
 * account number, the bank's description text, and the earliest and latest booking dates.
 */
using Common.Enums;
using Common.Functions;
using Meltalix.DB.Model;
using DalreFen.WyciagBnk.Helpers;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Common.Scan
{
    public class ScanAccountsDataClass
    {
        public BankAccount Konto { get; set; }
        public List<BankTransaction> Transakcje { get; set; }

        public string NumerKonta => WyciagToolsItems.GetNrKontaFormat(Konto.Number);

        /// <summary>
        /// Both dates come from BookingDate across all transactions and are null when the list is
        /// null or empty.
        /// </summary>
        public DateTime? DataOd
        {
            get
            {
                if ((Transakcje != null) && (Transakcje.Count > 0))
                    return Transakcje.Min(x => x.BookingDate);
                else
                    return null;
            }
        }

        public DateTime? DataDo
        {
            get
            {
                if ((Transakcje != null) && (Transakcje.Count > 0))
                    return Transakcje.Max(x => x.BookingDate);
                else
                    return null;
            }
        }

        public string BankStr => Tools.DescriptionAttr(Konto.Bank);

    }
}
