// Stands in for the GUS BIR service client: looks an entity of the REGON register up by NIP, and its PKD codes
// by REGON, at the address Adres (a local replacement of the register's search, see Server/GusHost.cs), which
// answers as JSON, or 404 for an entity it does not know. The address is the BIR_URL setting (appSettings, or
// the environment).
using BIRService.Models;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Net;
using System.Text;
using System.Web.Script.Serialization;

namespace BIRService
{
    public interface IBIRSearchService
    {
        DanePodmiotu GetCompanyDataByNipId(string nip);
        PkdPodmiotu GetPkdPodmiotu(string regon);
    }

    /// <summary>
    /// The PKD codes of one entity.
    /// </summary>
    public class PkdPodmiotu
    {
        public List<PkdItem> PKD { get; set; } = new List<PkdItem>();
    }

    public class BIRSearchService : IBIRSearchService
    {
        public static string Adres { get; set; } = ConfigurationManager.AppSettings["BIR_URL"] ?? Environment.GetEnvironmentVariable("BIR_URL") ?? "http://127.0.0.1:8793/bir/";

        readonly string apiKey;
        readonly bool produkcja;

        public BIRSearchService(string apiKey, bool produkcja)
        {
            this.apiKey = apiKey;
            this.produkcja = produkcja;
            Url = Adres;
        }

        /// <summary>
        /// The address this client asks; Adres when it was made.
        /// </summary>
        public string Url { get; set; }

        /// <summary>
        /// Throws when the register does not know the NIP or cannot be reached.
        /// </summary>
        public DanePodmiotu GetCompanyDataByNipId(string nip)
        {
            return Pobierz<DanePodmiotu>("nip/" + Uri.EscapeDataString(nip ?? string.Empty));
        }

        /// <summary>
        /// Throws when the register does not know the REGON or cannot be reached.
        /// </summary>
        public PkdPodmiotu GetPkdPodmiotu(string regon)
        {
            return Pobierz<PkdPodmiotu>("pkd/" + Uri.EscapeDataString(regon ?? string.Empty));
        }

        private T Pobierz<T>(string sciezka)
        {
            using (var client = new WebClient() { Encoding = Encoding.UTF8 })
            {
                client.Headers["X-Api-Key"] = apiKey ?? string.Empty;
                var adres = Url.EndsWith("/") ? Url : Url + "/";
                var odpowiedz = client.DownloadString($"{adres}{(produkcja ? "" : "test/")}{sciezka}");
                return new JavaScriptSerializer().Deserialize<T>(odpowiedz);
            }
        }
    }
}
