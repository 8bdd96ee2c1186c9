/*
 * Options for a progress-reporting client update: the clients to process, the accounting program
 * interface and the GusUpdate switch.
 */
using Common.Core.Interfaces;
using Meltalix.Data.Interfaces;
using Meltalix.DB.Model;
using System.Collections.Generic;

namespace Common.CRM.Items
{
    public class UpdateKlientParamItem : IProgressOption
    {
        public List<Kontrahenci> Klienci { get; set; }

        public IProgramFKClass Program { get; set; }

        public bool GusUpdate { get; set; }
    }
}
