using Common.CRM.Items;
using Common.Enums;
using Common.FK.Core;
using Meltalix.Data.Interfaces;
using Meltalix.DB.Extensions;
using Meltalix.DB.Model;
using NHibernate;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Common.CRM.Controllers
{
    /// <summary>
    /// The dispatch report: for each active client (of one carer, when given) the state of its
    /// declarations and JPK files for the month, read from the accounting program.
    /// </summary>
    public class RaportWysylekController
    {
        private readonly ISession session;

        public RaportWysylekController(ISession session)
        {
            this.session = session;
        }

        /// <summary>
        /// A client is listed when any of its declarations is in one of the chosen states.
        /// </summary>
        public List<RaportWysylekItem> GetItems(DateTime okres, IProgramFKClass program, bool niegotowy, bool doWyslania, bool wyslany, bool potwierdzony, UserExt opiekun)
        {
            var stany = new List<BoolDeklFlag>();
            if (niegotowy) stany.Add(BoolDeklFlag.NotReady);
            if (doWyslania) stany.Add(BoolDeklFlag.Ready);
            if (wyslany) stany.Add(BoolDeklFlag.Sent);
            if (potwierdzony) stany.Add(BoolDeklFlag.Confirmed);

            var start = new DateTime(okres.Year, okres.Month, 1);
            var klienci = session.Query<Kontrahenci>().Where(k => k.Aktywny).OrderBy(k => k.PritenoLogin).ToList();
            var list = new List<RaportWysylekItem>();
            foreach (var k in klienci)
            {
                var user = k.Opiekun(TypOpiekuna.Ksiegowosc, start);
                if (opiekun?.User != null && user?.ID != opiekun.User.ID)
                    continue;

                var item = new RaportWysylekItem
                {
                    FirmaNazwa = k.Nazwa ?? string.Empty,
                    LoginName = k.PritenoLogin ?? string.Empty,
                    Opiekun = user != null ? new UserExt { User = user }.UserName : string.Empty
                };
                var dekl = DeklracjeFKMain.InitDekalracjeLoader(program);
                if (dekl != null)
                {
                    dekl.LoadDeklaracje(start, start.AddMonths(1).AddDays(-1), k.PritenoLogin);
                    item.Vat7 = Stan(dekl.Vat7);
                    item.Vat27 = Stan(dekl.Vat27);
                    item.VatEU = Stan(dekl.VatUE);
                    item.JPK = Stan(dekl.Jpk);
                    item.Vat9M = Stan(dekl.Vat9M);
                    item.JpkVAT7 = Stan(dekl.JpkV7);
                    item.VIU_DO = Stan(dekl.VIU_DO);
                    item.VAT8 = Stan(dekl.VAT8);
                }
                var flagi = new[] { item.Vat7, item.Vat27, item.VatEU, item.JPK, item.Vat9M, item.JpkVAT7, item.VIU_DO, item.VAT8 };
                if (flagi.Any(stany.Contains))
                    list.Add(item);
            }
            return list;
        }

        /// <summary>
        /// The program's state of one declaration as the report shows it: not kept - not applicable,
        /// none yet - not ready, created - to send, then sent, confirmed or with errors.
        /// </summary>
        private static BoolDeklFlag Stan(Meltalix.Data.Items.DeklStatus status)
        {
            switch (status?.Flag ?? BoolDeklFlag.None)
            {
                case BoolDeklFlag.Aktywna:
                    return BoolDeklFlag.NotReady;
                case BoolDeklFlag.Utworzona:
                    return BoolDeklFlag.Ready;
                case BoolDeklFlag.Wyslana:
                    return BoolDeklFlag.Sent;
                case BoolDeklFlag.Zaakceptowana:
                    return BoolDeklFlag.Confirmed;
                case BoolDeklFlag.Bledna:
                    return BoolDeklFlag.Error;
                default:
                    return BoolDeklFlag.None;
            }
        }
    }
}
