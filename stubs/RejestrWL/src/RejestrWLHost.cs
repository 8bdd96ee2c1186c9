// Stands in for the VAT taxpayer register's API (the white list, wl-api.mf.gov.pl) on an HTTP listener:
// GET {prefix}api/search/nip/{nip}?date=RRRR-MM-DD answers the taxpayer of that NIP ({"result": {"subject": ...}}),
// GET {prefix}api/search/bank-account/{account}?date= the taxpayers that list the account ({"result": {"subjects":
// [...]}}) and GET {prefix}api/check/nip/{nip}/bank-account/{account}[?date=] whether the taxpayer lists it
// ({"result": {"accountAssigned": "TAK"|"NIE"}}). A NIP it does not know is "subject": null, as the register answers;
// a malformed NIP, account or date is HTTP 400 with the register's error ({"code": "WL-...", "message": ...}).
// The taxpayers are kept in store.json (keyed by NIP, each in the register's subject fields); they are put in
// through DodajPodmiot or by editing store.json.
using Newtonsoft.Json.Linq;
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Numerics;
using System.Text;
using System.Threading;

namespace RejestrWL
{
    public class RejestrWLHost : IDisposable
    {
        public const string DefaultPrefix = "http://127.0.0.1:8795/";

        private readonly HttpListener listener = new HttpListener();
        private readonly string storeFile;
        private readonly JObject store;
        private readonly string sciezka;

        public RejestrWLHost(string storeDir, string prefix)
        {
            Directory.CreateDirectory(storeDir);
            storeFile = Path.Combine(storeDir, "store.json");
            store = File.Exists(storeFile) ? JObject.Parse(File.ReadAllText(storeFile)) : new JObject();
            Prefix = prefix;
            sciezka = new Uri(prefix).AbsolutePath;
            listener.Prefixes.Add(prefix);
            listener.Start();
            new Thread(Listen) { IsBackground = true, Name = "RejestrWL" }.Start();
        }

        public string Prefix { get; }

        /// <summary>
        /// The register's address as the client takes it (RejestrWLUrl): the prefix without its closing slash.
        /// </summary>
        public string Adres => Prefix.TrimEnd('/');

        /// <summary>
        /// A taxpayer of the register: its VAT status as the register writes it ("Czynny", "Zwolniony",
        /// "Niezarejestrowany") and the bank accounts it lists (26 digits).
        /// </summary>
        public void DodajPodmiot(string nip, string nazwa, string statusVat, params string[] rachunki)
        {
            lock (store)
            {
                store[nip] = new JObject
                {
                    ["name"] = nazwa,
                    ["nip"] = nip,
                    ["statusVat"] = statusVat,
                    ["regon"] = null,
                    ["pesel"] = null,
                    ["krs"] = null,
                    ["residenceAddress"] = null,
                    ["workingAddress"] = null,
                    ["representatives"] = new JArray(),
                    ["authorizedClerks"] = new JArray(),
                    ["partners"] = new JArray(),
                    ["registrationLegalDate"] = statusVat == "Niezarejestrowany" ? null : DateTime.Today.ToString("yyyy-MM-dd"),
                    ["registrationDenialDate"] = null,
                    ["registrationDenialBasis"] = null,
                    ["restorationDate"] = null,
                    ["restorationBasis"] = null,
                    ["removalDate"] = null,
                    ["removalBasis"] = null,
                    ["accountNumbers"] = new JArray(rachunki.Cast<object>().ToArray()),
                    ["hasVirtualAccounts"] = false
                };
                File.WriteAllText(storeFile, store.ToString());
            }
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
                int status;
                string odpowiedz;
                try
                {
                    odpowiedz = Odpowiedz(c.Request, out status).ToString();
                }
                catch (Exception e)
                {
                    status = 500;
                    odpowiedz = Blad("WL-100", "Wystąpił nieoczekiwany błąd serwera. " + e.Message).ToString();
                }
                var b = Encoding.UTF8.GetBytes(odpowiedz);
                c.Response.StatusCode = status;
                c.Response.ContentType = "application/json; charset=utf-8";
                c.Response.OutputStream.Write(b, 0, b.Length);
                c.Response.Close();
            }
        }

        private JObject Odpowiedz(HttpListenerRequest request, out int status)
        {
            status = 400;
            var sciezkaZapytania = request.Url.AbsolutePath;
            var czesci = (sciezkaZapytania.StartsWith(sciezka) ? sciezkaZapytania.Substring(sciezka.Length) : sciezkaZapytania)
                .Trim('/').Split('/').Select(Uri.UnescapeDataString).ToArray();
            var data = request.QueryString["date"];
            JObject blad;
            if (request.HttpMethod == "GET" && czesci.Length == 4 && czesci[0] == "api" && czesci[1] == "search")
            {
                if ((blad = SprawdzDate(data, true)) != null)
                {
                    return blad;
                }
                if (czesci[2] == "nip")
                {
                    if ((blad = SprawdzNip(czesci[3])) != null)
                    {
                        return blad;
                    }
                    status = 200;
                    lock (store)
                    {
                        return Wynik(new JObject { ["subject"] = store[czesci[3]]?.DeepClone() });
                    }
                }
                if (czesci[2] == "bank-account")
                {
                    if ((blad = SprawdzRachunek(czesci[3])) != null)
                    {
                        return blad;
                    }
                    status = 200;
                    lock (store)
                    {
                        var podmioty = store.Properties().Select(p => p.Value)
                            .Where(p => p["accountNumbers"] is JArray konta && konta.Any(k => (string)k == czesci[3]));
                        return Wynik(new JObject { ["subjects"] = new JArray(podmioty.Select(p => p.DeepClone())) });
                    }
                }
            }
            if (request.HttpMethod == "GET" && czesci.Length == 6 && czesci[0] == "api" && czesci[1] == "check" && czesci[2] == "nip" && czesci[4] == "bank-account")
            {
                if ((blad = SprawdzDate(data, false) ?? SprawdzNip(czesci[3]) ?? SprawdzRachunek(czesci[5])) != null)
                {
                    return blad;
                }
                status = 200;
                lock (store)
                {
                    var przypisany = store[czesci[3]]?["accountNumbers"] is JArray konta && konta.Any(k => (string)k == czesci[5]);
                    return Wynik(new JObject { ["accountAssigned"] = przypisany ? "TAK" : "NIE" });
                }
            }
            status = 404;
            return Blad("404", $"Nieznane wywołanie {request.HttpMethod} {sciezkaZapytania}");
        }

        private static JObject Wynik(JObject wynik)
        {
            wynik["requestDateTime"] = DateTime.Now.ToString("dd-MM-yyyy HH:mm:ss");
            wynik["requestId"] = Guid.NewGuid().ToString("N").Substring(0, 5) + "-" + Guid.NewGuid().ToString("N").Substring(0, 8);
            return new JObject { ["result"] = wynik };
        }

        private static JObject Blad(string kod, string komunikat)
        {
            return new JObject { ["code"] = kod, ["message"] = komunikat };
        }

        private static JObject SprawdzDate(string data, bool wymagana)
        {
            if (string.IsNullOrEmpty(data))
            {
                return wymagana ? Blad("WL-101", "Pole 'data' nie może być puste.") : null;
            }
            if (!DateTime.TryParseExact(data, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out _))
            {
                return Blad("WL-102", "Pole 'data' ma nieprawidłowy format. Wymagany format RRRR-MM-DD.");
            }
            return null;
        }

        private static JObject SprawdzNip(string nip)
        {
            if (nip.Length != 10)
            {
                return Blad("WL-113", "Pole 'NIP' ma nieprawidłową długość. Wymagane 10 znaków.");
            }
            if (!nip.All(char.IsDigit))
            {
                return Blad("WL-114", "Pole 'NIP' zawiera niedozwolone znaki. Wymagane tylko cyfry.");
            }
            var wagi = new[] { 6, 5, 7, 2, 3, 4, 5, 6, 7 };
            var suma = wagi.Select((w, i) => w * (nip[i] - '0')).Sum() % 11;
            return suma == nip[9] - '0' ? null : Blad("WL-115", "Nieprawidłowy NIP.");
        }

        private static JObject SprawdzRachunek(string rachunek)
        {
            if (rachunek.Length != 26)
            {
                return Blad("WL-105", "Pole 'numer konta' ma nieprawidłową długość. Wymagane 26 znaków.");
            }
            if (!rachunek.All(char.IsDigit))
            {
                return Blad("WL-106", "Pole 'numer konta' zawiera niedozwolone znaki. Wymagane tylko cyfry.");
            }
            // The IBAN check digits: the number with "PL" (2521) and its two leading digits moved to the end, mod 97.
            return BigInteger.Parse(rachunek.Substring(2) + "2521" + rachunek.Substring(0, 2)) % 97 == 1 ? null : Blad("WL-107", "Nieprawidłowy numer konta bankowego.");
        }

        public void Dispose()
        {
            listener.Close();
        }
    }
}
