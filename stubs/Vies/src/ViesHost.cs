// Stands in for the EU's VIES VAT number check (its REST API, ec.europa.eu/taxation_customs/vies/rest-api/) on an
// HTTP listener: POST {prefix}check-vat-number with {"countryCode": ..., "vatNumber": ...} answers whether the number
// of that member state stands among the numbers it was given, with the trader's name and address ("valid": true), or
// "valid": false with "---" for a number it does not know, as VIES answers one. A country code that is no member
// state's, or an empty number, is HTTP 400 with the error INVALID_INPUT in "errorWrappers". The numbers are kept in
// store.json (keyed by country code and number, e.g. "DE811907980"); they are put in through DodajNumer or by editing
// store.json. It stands in for the UK VAT number check (HMRC) too: GET {prefix}organisations/vat/check-vat-number/
// lookup/{number} answers 200 with the trader of a GB number it was given ("GB123456789"), 404 NOT_FOUND for another.
using Newtonsoft.Json.Linq;
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;

namespace Vies
{
    public class ViesHost : IDisposable
    {
        public const string DefaultPrefix = "http://127.0.0.1:8796/vies/";

        /// <summary>
        /// The member states' codes as VIES takes them (Greece is EL, Northern Ireland XI).
        /// </summary>
        private static readonly string[] Kraje = { "AT", "BE", "BG", "CY", "CZ", "DE", "DK", "EE", "EL", "ES", "FI", "FR", "HR", "HU", "IE", "IT", "LT", "LU", "LV", "MT", "NL", "PL", "PT", "RO", "SE", "SI", "SK", "XI" };

        private readonly HttpListener listener = new HttpListener();
        private readonly string storeFile;
        private readonly JObject store;

        public ViesHost(string storeDir, string prefix)
        {
            Directory.CreateDirectory(storeDir);
            storeFile = Path.Combine(storeDir, "store.json");
            store = File.Exists(storeFile) ? JObject.Parse(File.ReadAllText(storeFile)) : new JObject();
            Prefix = prefix;
            listener.Prefixes.Add(prefix);
            listener.Start();
            new Thread(Listen) { IsBackground = true, Name = "Vies" }.Start();
        }

        public string Prefix { get; }

        /// <summary>
        /// A valid VAT number of a member state (or of GB, for the UK check), with the trader's name and address.
        /// </summary>
        public void DodajNumer(string krajKod, string numer, string nazwa, string adres)
        {
            lock (store)
            {
                store[krajKod.ToUpper() + Normalizuj(numer)] = new JObject { ["name"] = nazwa, ["address"] = adres };
                File.WriteAllText(storeFile, store.ToString());
            }
        }

        private static string Normalizuj(string numer)
        {
            return new string((numer ?? string.Empty).Where(z => !char.IsWhiteSpace(z) && z != '-' && z != '.').ToArray()).ToUpper();
        }

        private void Listen()
        {
            while (listener.IsListening)
            {
                HttpListenerContext c;
                try
                {
                    c = listener.GetContext();
                }
                catch (HttpListenerException)
                {
                    return;
                }
                catch (ObjectDisposedException)
                {
                    return;
                }
                var status = 200;
                JObject odpowiedz;
                try
                {
                    var uk = "/organisations/vat/check-vat-number/lookup/";
                    var sciezka = c.Request.Url.AbsolutePath;
                    if (c.Request.HttpMethod == "GET" && sciezka.Contains(uk))
                    {
                        var numer = Normalizuj(Uri.UnescapeDataString(sciezka.Substring(sciezka.IndexOf(uk) + uk.Length)));
                        JToken podmiot;
                        lock (store)
                        {
                            podmiot = store["GB" + numer]?.DeepClone();
                        }
                        if (podmiot == null)
                        {
                            status = 404;
                            odpowiedz = new JObject { ["code"] = "NOT_FOUND", ["message"] = "targetVrn does not match a registered company" };
                        }
                        else
                        {
                            odpowiedz = new JObject
                            {
                                ["target"] = new JObject { ["name"] = podmiot["name"], ["vatNumber"] = numer, ["address"] = new JObject { ["line1"] = podmiot["address"], ["countryCode"] = "GB" } },
                                ["processingDate"] = DateTime.UtcNow.ToString("yyyy-MM-dd'T'HH:mm:ss'+00:00'")
                            };
                        }
                    }
                    else if (c.Request.HttpMethod != "POST" || !sciezka.EndsWith("/check-vat-number"))
                    {
                        status = 404;
                        odpowiedz = Blad("INVALID_REQUEST", $"Nieznane wywołanie {c.Request.HttpMethod} {sciezka}");
                    }
                    else
                    {
                        string zapytanie;
                        using (var reader = new StreamReader(c.Request.InputStream, Encoding.UTF8))
                        {
                            zapytanie = reader.ReadToEnd();
                        }
                        var z = JObject.Parse(zapytanie);
                        var kraj = ((string)z["countryCode"] ?? string.Empty).Trim().ToUpper();
                        var numer = Normalizuj((string)z["vatNumber"]);
                        if (!Kraje.Contains(kraj) || numer.Length == 0)
                        {
                            status = 400;
                            odpowiedz = Blad("INVALID_INPUT", null);
                        }
                        else
                        {
                            JToken podmiot;
                            lock (store)
                            {
                                podmiot = store[kraj + numer]?.DeepClone();
                            }
                            odpowiedz = new JObject
                            {
                                ["countryCode"] = kraj,
                                ["vatNumber"] = numer,
                                ["requestDate"] = DateTime.UtcNow.ToString("yyyy-MM-dd'T'HH:mm:ss.fff'Z'"),
                                ["valid"] = podmiot != null,
                                ["requestIdentifier"] = string.Empty,
                                ["name"] = (string)podmiot?["name"] ?? "---",
                                ["address"] = (string)podmiot?["address"] ?? "---"
                            };
                        }
                    }
                }
                catch (Exception e)
                {
                    status = 500;
                    odpowiedz = Blad("SERVICE_UNAVAILABLE", e.Message);
                }
                var b = Encoding.UTF8.GetBytes(odpowiedz.ToString());
                c.Response.StatusCode = status;
                c.Response.ContentType = "application/json; charset=utf-8";
                c.Response.OutputStream.Write(b, 0, b.Length);
                c.Response.Close();
            }
        }

        private static JObject Blad(string kod, string komunikat)
        {
            return new JObject
            {
                ["actionSucceed"] = false,
                ["errorWrappers"] = new JArray(new JObject { ["error"] = kod, ["message"] = komunikat })
            };
        }

        public void Dispose()
        {
            listener.Close();
        }
    }
}
