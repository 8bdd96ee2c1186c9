/*
 * Checks the contractor tax number of every register entry and adds one result for each entry that
 * fails. A missing number, or BRAK, is flagged outright. With an empty or PL country code, the
 * number goes through the Polish validator; GB numbers go to a UK lookup and other EU codes to
 * VIES. Any other country is flagged as unverifiable.
 */
using Common.ApiServices;
using Common.Enums;
using Common.Functions;
using Common.Functions.Validators;
using Meltalix.Data.Items;
using System.Threading.Tasks;

namespace Common.Analizer
{
    public class StatusNipAnalizer : CoreAnalizer, IAnalizer
    {
        public AnalizeType AnalizeType
        {
            get
            {
                return AnalizeType.NIP_ACTIVE;
            }
        }

        public string AnalizerName
        {
            get
            {
                return AnalizeType.NIP_ACTIVE.DescriptionAttr();
            }
        }

        public void DoAnalize(AnalizParams p, JpkItem jpkItem)
        {
            ViesApi api = new ViesApi();
            UkVatCheckerApi ukApi = new UkVatCheckerApi();
            foreach (var item in jpkItem.Items)
            {
                // Tested first, so a missing number is reported once whatever the country; BRAK
                // matches in any letter case.
                if (string.IsNullOrEmpty(item.NipKontrahenta) || item.NipKontrahenta.ToUpper() == "BRAK")
                    ResultsItems.Add(CreateItem(item.NazwaKontahenta, item.NipKontrahenta, item.NumerDokumentu, item.KodyJpk, "Brak numeru NIP."));
                else if (string.IsNullOrEmpty(item.KrajKontrahent) || item.KrajKontrahent == "PL")
                {
                    if (!CheckPL(item.NipKontrahenta))
                        ResultsItems.Add(CreateItem(item.NazwaKontahenta, item.NipKontrahenta, item.NumerDokumentu, item.KodyJpk, $"NIP {item.NipKontrahenta} jest niepoprawny."));
                }
                else if (item.KrajKontrahent == "GB")
                {
                    // The UK check runs on the thread pool and is waited on at once, so entries
                    // are still handled one at a time. An exception inside it surfaces from Wait
                    // wrapped in an AggregateException.
                    var ukCheckTask = Task.Run<bool>(() => ukApi.CheckNip(item.NipKontrahenta));
                    ukCheckTask.Wait();
                    if (!ukCheckTask.Result)
                    {
                        ResultsItems.Add(CreateItem(item.NazwaKontahenta, item.NipKontrahenta, item.NumerDokumentu, item.KodyJpk, $"Brak NIP {item.NipKontrahenta} w rejestrze firm Wielkiej Brytanii."));
                    }
                }
                else if (Common.Functions.Tools.IsUECode(item.KrajKontrahent))
                {
                    var krajKod = item.KrajKontrahent;
                    var nip = item.NipKontrahenta;
                    // Exceptions from this call are not caught here, so one would end the loop
                    // over the remaining entries.
                    var result = api.CheckVatNumber(nip, krajKod);
                    if (!result.Valid)
                        ResultsItems.Add(CreateItem(item.NazwaKontahenta, item.NipKontrahenta, item.NumerDokumentu, item.KodyJpk, "Nieważny numer VAT dla transakcji transgranicznych w obrębie UE."));
                }
                else
                    ResultsItems.Add(CreateItem(item.NazwaKontahenta, item.NipKontrahenta, item.NumerDokumentu, item.KodyJpk, "Brak możliwości weryfikacji numeru NIP."));
            }
        }

        private bool CheckPL(string nip)
        {
            return NipValidator.IsValidNIP(nip);
        }
    }
}
