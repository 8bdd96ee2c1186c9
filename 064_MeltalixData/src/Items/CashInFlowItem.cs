/*
 * Holds one dated amount: an operation date and its Kwota.
 */
using System;

namespace Meltalix.Data.Items
{
	public class CashInFlowItem
    {
        public DateTime DataOpe { get; set; }
        public decimal Kwota { get; set; }
    }
}
