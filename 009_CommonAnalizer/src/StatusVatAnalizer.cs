/*
 * Checks contractors on sales entries only. A number that passes the Polish NIP validator is
 * looked up in the white-list register and flagged when the contractor is not an active VAT payer.
 * Any other number is checked in VIES with its country code, and each flagged entry gets one
 * result.
 */
using Common.ApiServices;
using Common.Enums;
using Common.Functions;
using Common.Functions.Validators;
using DalreFen.ExtApi;
using Meltalix.Data.Items;
using System.Linq;

namespace Common.Analizer
{
    public class StatusVatAnalizer : CoreAnalizer, IAnalizer
    {
        public AnalizeType AnalizeType
        {
            get
            {
                return AnalizeType.VAT_ACTIVE;
            }
        }

        public string AnalizerName
        {
            get
            {
                return AnalizeType.VAT_ACTIVE.DescriptionAttr();
            }
        }

        public void DoAnalize(AnalizParams p, JpkItem jpkItem)
        {
            RejestrWLApi api = new RejestrWLApi();
            ViesApi euapi = new ViesApi();
            foreach (var item in jpkItem.Items.Where(z => z.TypRejestru == TypRejestru.Sprzedaż))
            {
                if (NipValidator.IsValidNIP(item.NipKontrahenta))
                {
                    if (!api.CzyJestPodatnikiemVat(item.NipKontrahenta))
                    {
                        ResultsItems.Add(CreateItem(item.NazwaKontahenta, item.NipKontrahenta, item.NumerDokumentu, item.KodyJpk, $"Kontrahent {item.NazwaKontahenta} nie jest jest czynnym podatnikiem VAT"));
                    }
                }
                else
                {
                    // An invalid VIES answer is turned into an exception so it shares the catch
                    // with failed calls. Either way, the entry is reported as absent from VIES.
                    try
                    {
                        var krajKod = item.KrajKontrahent;
                        var nip = item.NipKontrahenta;
                        var result = euapi.CheckVatNumber(nip, krajKod);
                        if (!result.Valid)
                            throw new System.Exception();
                    }
                    catch (System.Exception)
                    {
                        ResultsItems.Add(CreateItem(item.NazwaKontahenta, item.NipKontrahenta, item.NumerDokumentu, item.KodyJpk, $"Kontrahent {item.NazwaKontahenta} nie znajduje się w rejestrze VIES"));
                    }
                }
            }
        }
    }
}
