/*
 * Extension that adds JPK VAT codes to a VAT register entry. Each non-empty argument is split on
 * '|', and each piece is resolved through GetKodJpkPanelOnline. Only non-null results are appended
 * to KodyJpkVat, so an argument "A|B" adds zero, one or two codes.
 */
using Meltalix.Data.Interfaces;
using Meltalix.Data.Items;
using Meltalix.DB.Model;

namespace Fk.Core
{
    public static class FakturaOnlineExt
    {
        public static void FakturaOnlineAddKodJpk(this IProgramFKClass program, IRejestrVat rvat, params string[] list)
        {
            foreach (var item in list)
            {
                if (!string.IsNullOrEmpty(item))
                {
                    foreach (var o in item.Split('|'))
                    {
                        KodJPKVatItem k = program.GetKodJpkPanelOnline(o);
                        if (k != null)
                        {
                            rvat.KodyJpkVat.Add(k);
                        }
                    }
                }
            }
        }
    }
}
