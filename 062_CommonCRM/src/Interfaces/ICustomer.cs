/*
 * Contract for a customer with a settable Nazwa and a ScanSale flag.
 */
using System;

namespace Common.CRM.Interfaces
{
    public interface ICustomer
    {
        String Nazwa { get; set; }

        Boolean ScanSale { get; set; }
    }
}
