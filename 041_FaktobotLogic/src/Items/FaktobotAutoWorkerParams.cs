/*
 * Run parameters that GenerateInvoices receives as an object: billing month, issue and due dates,
 * the FK program, an optional warehouse id and the payment form.
 */
using Meltalix.Data.Interfaces;
using System;

namespace Faktobot.Logic.Items
{
    public class FaktobotAutoWorkerParams
    {
        public DateTime OkresFvat { get; set; }
        public DateTime DataWystawienia { get; set; }
        public DateTime TerminPlatnosci { get; set; }
        public IProgramFKClass Program { get; set; }
        public object MagazynId { get; set; }
        public string FormaPlatnosci { get; set; } = string.Empty;
        /// <summary>
        /// Interest totals below this minimum are reported instead of invoiced.
        /// </summary>
        public decimal OdsetkiKwotaMin { get; set; } = 8.71m;
    }
}
