using System;
using System.Net;

namespace Common.ApiServices
{
    /// <summary>
    /// Client of the UK VAT number check (HMRC): a number is known when the lookup answers 200 and
    /// unknown when it answers 404.
    /// </summary>
    public class UkVatCheckerApi
    {
        /// <summary>
        /// The service's address: the UKVAT_URL setting (application setting, else environment), else the public service.
        /// </summary>
        public static string Adres { get; set; } = System.Configuration.ConfigurationManager.AppSettings["UKVAT_URL"] ?? Environment.GetEnvironmentVariable("UKVAT_URL") ?? "https://api.service.hmrc.gov.uk/";

        public bool CheckNip(string nip)
        {
            var vrn = nip.ToUpper().Replace("GB", string.Empty).Replace(" ", string.Empty);
            var request = (HttpWebRequest)WebRequest.Create($"{Adres}organisations/vat/check-vat-number/lookup/{vrn}");
            request.Accept = "application/vnd.hmrc.1.0+json";
            try
            {
                using (var response = (HttpWebResponse)request.GetResponse())
                {
                    return response.StatusCode == HttpStatusCode.OK;
                }
            }
            catch (WebException ex) when (ex.Response is HttpWebResponse r && r.StatusCode == HttpStatusCode.NotFound)
            {
                return false;
            }
        }
    }
}
