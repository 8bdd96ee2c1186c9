using Common.Enums;
using Common.UI;
using Meltalix.Business;
using Meltalix.Business.ExternalApi;
using System.Collections.Generic;
using System.Linq;

namespace Meltalix.Kancelaria.Items
{
    /// <summary>
    /// The correspondence's side of e-Nadawca: numbers given to the parcels waiting in the buffer and removal
    /// of parcels from it. Without an api (integration off) nothing is asked.
    /// </summary>
    public class EnadawcaWrapper
    {
        private readonly ContextApp context;
        private readonly ENadawcaApi api;

        public EnadawcaWrapper(ContextApp context, ENadawcaApi api)
        {
            this.context = context;
            this.api = api;
        }

        private Dictionary<string, string> GetNumeryZBufora()
        {
            var bufor = api.Api.getEnvelopeBufor(0, false, out var errors);
            return (bufor ?? new Business.ENadawcaService.przesylkaType[0])
                .Where(a => !string.IsNullOrEmpty(a.guid))
                .GroupBy(a => a.guid)
                .ToDictionary(a => a.Key, a => a.First().numerNadania);
        }

        private static void SetNumer(KorespondencjaItem item, Dictionary<string, string> numery)
        {
            if (numery.TryGetValue(item.Przesylka.Guid, out var numer) && !string.IsNullOrEmpty(numer))
            {
                item.Przesylka.NumerPrzesylki = numer;
            }
        }

        /// <summary>
        /// Takes the parcel's number from the buffer; the caller commits.
        /// </summary>
        public void CheckOneItemStatus(KorespondencjaItem item)
        {
            if (api == null || !item.Przesylka.IsENadawca || string.IsNullOrEmpty(item.Przesylka.Guid))
            {
                return;
            }
            SetNumer(item, GetNumeryZBufora());
            context.DbSession.Update(item.Przesylka);
        }

        public void CheckEnvelopeStatus(List<KorespondencjaItem> items)
        {
            var rows = items.Where(a => a.Przesylka.IsENadawca && !string.IsNullOrEmpty(a.Przesylka.Guid)
                && string.IsNullOrEmpty(a.Przesylka.NumerPrzesylki)).ToList();
            if (api == null || rows.Count == 0)
            {
                return;
            }
            var numery = GetNumeryZBufora();
            using (var transaction = context.DbSession.BeginTransaction())
            {
                foreach (var item in rows)
                {
                    SetNumer(item, numery);
                    context.DbSession.Update(item.Przesylka);
                }
                transaction.Commit();
            }
        }

        /// <summary>
        /// Removes the e-Nadawca parcels among items from the buffer; false when the service refused.
        /// </summary>
        public bool DeleteInEnadawca(List<KorespondencjaItem> items)
        {
            var guids = items.Where(a => a.Przesylka.IsENadawca && !string.IsNullOrEmpty(a.Przesylka.Guid)).Select(a => a.Przesylka.Guid).ToArray();
            if (guids.Length == 0)
            {
                return true;
            }
            if (api == null)
            {
                CommonDialogs.MessageBoxInfo(Meltalix.Lang.MainLang.SetSettingsENadawca);
                return false;
            }
            var errors = api.Api.clearEnvelopeByGuids(guids, 0, false);
            if (errors != null && errors.Length > 0)
            {
                CommonDialogs.MessageBoxError(string.Join("\n", errors.Select(z => z.errorDesc)));
                return false;
            }
            return true;
        }
    }
}
