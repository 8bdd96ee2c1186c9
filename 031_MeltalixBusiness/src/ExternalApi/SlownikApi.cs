/*
 * Posts an invoice-number pattern for a NIP to a dictionary web service. A token header is derived
 * from a fixed string and today's date, so the header value changes daily.
 */
using Common.Functions.Crypt;
using RestSharp;
using System;

namespace Meltalix.Business.ExternalApi
{
    public class SlownikApi
    {
        private readonly RestClient client;
        private readonly string apiUrl = Properties.Settings.Default.SlownikApiUrl;
        private readonly string apiToken = "YOUR_API_TOKEN";
        public SlownikApi()
        {
            client = new RestClient(apiUrl);
        }

        public void AddWzorzec(string nip, string pattern, string dodal, int lenght, string nrFaktury, bool programFk)
        {
            var request = new RestRequest("api/AddWzorzecVat", Method.Post);
            // The token text is "<apiToken>_<day><month><four-digit year>", with no separators in
            // the date part, and is encoded with MD5Coder.EncodePassword.
            string token = MD5Coder.EncodePassword($"{apiToken}_{DateTime.Today.ToString("ddMMyyyy")}");
            request.AddHeader("token", token);
            WzorzecFvatModel m = new WzorzecFvatModel()
            { 
                NIP = nip, Dodal = dodal, Lenght = lenght, NrFaktury = nrFaktury, Pattern = pattern, ProgramFk = programFk
            };
            request.AddJsonBody(m);
            // The response is not inspected, and the method returns no result.
            client.Execute(request);
        }
    }
}
