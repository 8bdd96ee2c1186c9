using CDNHeal;
using CDNRVAT;
using Meltalix.Data.Items;
using System.Collections.Generic;
using System.Linq;

namespace Fk.Priteno.Creators
{
    public partial class RejestrVatCretor
    {
        /// <summary>
        /// Dopisuje do rejestru VAT kody JPK, których jeszcze nie ma
        /// </summary>
        public static void AddKodyJpkVAT(VAT rejestr, List<KodJPKVatItem> kody)
        {
            if (kody == null)
            {
                return;
            }
            var obecne = rejestr.KodyJPK.Cast<IDokKodyJPKV7>().Select(k => k.KV7ID).ToList();
            foreach (var kod in kody.Where(k => !obecne.Contains(k.Id)))
            {
                var dokKod = (IDokKodyJPKV7)rejestr.KodyJPK.AddNew(null);
                dokKod.KV7ID = kod.Id;
                dokKod.Kod = kod.Kod;
            }
        }
    }
}
