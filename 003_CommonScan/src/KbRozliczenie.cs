/*
 * Finds unsettled KB entries for a scanned invoice and settles them against it. PobierzListeZB
 * asks the bank-events manager for candidates of the invoice's counterparty and ranks them by
 * document number and gross amount; the constructor picks that manager from the accounting
 * program. It settles automatically only when exactly one candidate scores 100. Otherwise it
 * returns the candidates plus entries with no counterparty, so the user can pick. Rozlicz performs
 * the settlement and saves the resulting status through SetDaneFakturyStatusRozlKB.
 */
using Common.Enums;
using Common.FK.Core;
using Meltalix.Business;
using Meltalix.Data.Interfaces;
using Meltalix.Data.Items;
using Meltalix.DB;
using NHibernate;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Common.Scan
{
    public class KbRozliczenie
    {
        private readonly IZdarzeniaBnkManager zdarzeniaBnkManager;
        private readonly ContextApp context;

        public KbRozliczenie(IProgramFKClass program, ContextApp context)
        {
            zdarzeniaBnkManager = ZdarzeniaBnkManagerInitializer.GetZdarzeniaBnkManager(program);
            this.context = context;
        }

        public KbRozliczenieResult PobierzListeZB(ScanDataClass item)
        {
            KbRozliczenieResult result = new();

            // When the initializer gave no manager, the result comes back with Ok false, an empty
            // list and an empty message.
            if (zdarzeniaBnkManager == null)
                return result;

            // Any view type other than Zakup is treated as the sale register.
            TypRejestru typRejestru = item.DaneFaktury.TypeDoc == TypRejestruView.Zakup
                ? TypRejestru.Zakup
                : TypRejestru.Sprzedaz;

            List<ZapisKBItem> zapisKb = zdarzeniaBnkManager.GetZapisyKBNierozlByPodmiot(
                Convert.ToInt32(item.Faktura.Kontrahent.IdFk),
                typRejestru
            );

            List<BestZapisKBItem> bestItems = new();

            if (zapisKb.Count > 0)
            {
                bestItems = zdarzeniaBnkManager.FindBestZapisKB(
                    zapisKb,
                    item.NumerDokumentu,
                    item.Brutto
                );

                if (bestItems.Count > 0)
                {
                    // When ranking finds matches, the list is narrowed to the ranked entries only;
                    // when it finds none, all unsettled entries for the counterparty stay.
                    zapisKb = bestItems
                        .Select(a => a.ZapisKB)
                        .ToList();
                }

                result.Items = zapisKb;
            }

            // Automatic settlement needs a single ranked match with score 100; for example, two
            // matches both at 100, or one match at 90, fall through to the manual list.
            if (bestItems.Count == 1 &&
                bestItems.Any(a => a.Wspolczynnik == 100))
            {
                result.Message = Rozlicz(item, bestItems[0].ZapisKB.ID);
                result.Ok = true;
            }
            else
            {
                // Entries without a counterparty are appended to the same list Items already
                // references, so the result holds the counterparty's (or ranked) entries followed
                // by these.
                List<ZapisKBItem> emptyPodmiots =
                    zdarzeniaBnkManager.GetZapisyKBNierozlByEmptyPodmiot(typRejestru);

                zapisKb.AddRange(emptyPodmiots);
                result.Items = zapisKb;
            }

            return result;
        }

        /// <summary>
        /// Settles the given KB entry IDs against the invoice's register entry and returns the
        /// settled document numbers joined by HTML line breaks. If the manager call throws, no
        /// status is saved and the exception propagates.
        /// </summary>
        public string Rozlicz(ScanDataClass item, params int[] idsKB)
        {
            context.ShowWaiter("Rozliczanie dokumentu", "Proszę czekać");

            RozliczZapisKBByRvatResult ret;
            try
            {
                ret =
                    zdarzeniaBnkManager.RozliczZapisKBByRvat(
                        new RozliczZapisKBParamCore(),
                        item.ID_Wpis,
                        idsKB
                    );

                // The status is saved in its own transaction before the waiter closes.
                SetDaneFakturyStatusRozlKB(item, ret.StautsRozl);
            }
            finally
            {
                // Waiter is closed whether settling succeeds or throws.
                context.CloseWaiter();
            }

            return string.Join(
                "<br/>",
                ret.Items.Select(a => a.NrDokumentu)
            );
        }

        /// <summary>
        /// Writes the settlement status onto the invoice data and commits it in a separate
        /// transaction on the context's session.
        /// </summary>
        public void SetDaneFakturyStatusRozlKB(
            ScanDataClass item,
            StatusRozliczeniaKB status)
        {
            using ITransaction transaction = context.DbSession.BeginTransaction();

            item.DaneFaktury.StatusRozlKB = status;
            context.DbSession.Update(item.DaneFaktury);

            transaction.Commit();
        }
    }

    /// <summary>
    /// Ok becomes true only after automatic settlement. Items and Message start empty, so an
    /// early-returned result carries an empty list and empty text.
    /// </summary>
    public class KbRozliczenieResult
    {
        public bool Ok { get; set; }
        public StatusRozliczeniaKB StatusRozliczenia { get; set; }
        public List<ZapisKBItem> Items { get; set; } = new();
        public string Message { get; set; } = string.Empty;
    }
}
