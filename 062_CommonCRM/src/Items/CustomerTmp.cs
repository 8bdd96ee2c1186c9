/*
 * Two ICustomer implementations: CustomerTmp carries a list of SlaveCustomer entries, and
 * SlaveCustomer adds a DbName. In both, ScanSale starts true and the strings start empty, never
 * null.
 */
using Common.CRM.Interfaces;
using Meltalix.DB.Model;
using System.Collections.Generic;

namespace Common.CRM.Items
{
    public class CustomerTmp : ICustomer
    {
        public string Nazwa { get; set; } = string.Empty;
        public bool ScanSale { get; set; } = true;
        public List<SlaveCustomer> SlavesDb { get; set; } = new List<SlaveCustomer>();
    }

    public class SlaveCustomer : ICustomer 
    {
        public string DbName { get; set; } = string.Empty;
        public string Nazwa { get; set; } = string.Empty;
        public bool ScanSale { get; set; } = true;
    
    }
}
