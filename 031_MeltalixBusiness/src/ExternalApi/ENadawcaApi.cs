using Meltalix.Business.ENadawcaService;
using System.Net;

namespace Meltalix.Business.ExternalApi
{
    /// <summary>
    /// The e-Nadawca client signed in with the office's login (basic authentication).
    /// </summary>
    public class ENadawcaApi
    {
        public ENadawcaApi(string login, string haslo)
        {
            Api = new ElektronicznyNadawca
            {
                Credentials = new NetworkCredential(login, haslo),
                PreAuthenticate = true
            };
        }

        public ElektronicznyNadawca Api { get; private set; }
    }
}
