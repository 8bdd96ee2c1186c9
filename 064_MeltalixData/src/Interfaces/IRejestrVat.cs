/*
 * Describes a record that is also an IAddedObject. It holds an id, a register type, a document
 * number, three nullable dates and a nullable period, together with its IKontrahentItem, JPK codes
 * and line items.
 */
using Common.Enums;
using Meltalix.Data.Items;
using Meltalix.DB.Model;
using System;
using System.Collections.Generic;
using Common.Functions;

namespace Meltalix.Data.Interfaces
{
    public interface IRejestrVat : IAddedObject
    {
        int ID { get; set; }
        TypRejestru TypRejestru { get; set; }
        string NumerDokumentu { get; set; }
        string IdKsiegowe { get; set; }
        DateTime? DataOperacji { get; set; }
        DateTime? DataDokumentu { get; set; }
        DateTime? DataWystawienia { get; set; }
        int? OkresVatRokMies { get; set; }
        string Opis { get; set; }
        /// <summary>
        /// The three totals are get-only, so only an implementation can produce them.
        /// </summary>
        Decimal RazemNetto { get; }
        Decimal RazemVat { get; }
        Decimal RazemBrutto { get; }
        IKontrahentItem Kontrahent { get; set; }
        List<KodJPKVatItem> KodyJpkVat { get; set; }
        /// <summary>
        /// Get-only means the list reference cannot be replaced, but callers can still add or
        /// remove items through it.
        /// </summary>
        List<IPozycjaRvatItem> Pozycje { get; }
    }
}
