/*
 * Contract for invoice importers: a client, the invoices gathered so far, per-item creation and a
 * download for a given period.
 */
using Meltalix.DB.Model;
using System;
using System.Collections.Generic;

namespace Common.Konektor.Interfaces
{
    public interface IFakturaOnlineCreator
    {
        Kontrahenci Klient { get; set; }
        List<FakturyOnline> Faktury { get; }
        void Create(object item, string session_key);
        void DownloadInvoices(DateTime okres);
    }
}
