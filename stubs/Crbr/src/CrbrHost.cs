// Stands in for the CRBR register's search (crbr.podatki.gov.pl): POST {prefix}wyszukaj with the search
// request ({"nip": ...}) answers the register entries of that NIP, each company with its beneficial owners
// ({"informacjeOSpolkachIBeneficjentach": [...]}), and an empty list for a NIP it does not know. The entries
// are kept in store.json; they are put in through DodajBeneficjenta or by editing store.json.
using Newtonsoft.Json.Linq;
using System;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;

namespace Crbr
{
    public class CrbrHost : IDisposable
    {
        public const string DefaultPrefix = "http://127.0.0.1:8792/crbr/";

        private readonly HttpListener listener = new HttpListener();
        private readonly string storeFile;
        private readonly JObject store;

        public CrbrHost(string storeDir, string prefix)
        {
            Directory.CreateDirectory(storeDir);
            storeFile = Path.Combine(storeDir, "store.json");
            store = File.Exists(storeFile) ? JObject.Parse(File.ReadAllText(storeFile)) : new JObject();
            Prefix = prefix;
            listener.Prefixes.Add(prefix);
            listener.Start();
            new Thread(Listen) { IsBackground = true, Name = "Crbr" }.Start();
        }

        public string Prefix { get; }

        /// <summary>
        /// A beneficial owner of the company of the NIP; the company's entry is made by its first owner.
        /// </summary>
        public void DodajBeneficjenta(string nip, string nazwaSpolki, string imie, string nazwisko, string pesel)
        {
            lock (store)
            {
                if (store[nip] == null)
                {
                    store[nip] = new JObject
                    {
                        ["id"] = Guid.NewGuid().ToString("N"),
                        ["dataPoczatkuPrezentacji"] = DateTime.Today.ToString("yyyy-MM-dd"),
                        ["spolka"] = new JObject { ["nip"] = nip, ["pelnaNazwa"] = nazwaSpolki },
                        ["listaBeneficjentow"] = new JArray(),
                        ["listaZglaszajacych"] = new JArray(),
                        ["korekta"] = false
                    };
                }
                ((JArray)store[nip]["listaBeneficjentow"]).Add(new JObject
                {
                    ["pesel"] = pesel,
                    ["imiePierwsze"] = imie,
                    ["nazwisko"] = nazwisko,
                    ["idTech"] = Guid.NewGuid().ToString("N")
                });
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
                var status = 200;
                string odpowiedz;
                try
                {
                    if (c.Request.HttpMethod != "POST" || !c.Request.Url.AbsolutePath.EndsWith("/wyszukaj"))
                    {
                        throw new InvalidOperationException($"Nieznane wywołanie {c.Request.HttpMethod} {c.Request.Url.AbsolutePath}");
                    }
                    string zapytanie;
                    using (var reader = new StreamReader(c.Request.InputStream, Encoding.UTF8))
                    {
                        zapytanie = reader.ReadToEnd();
                    }
                    var nip = (string)JObject.Parse(zapytanie)["nip"] ?? string.Empty;
                    var lista = new JArray();
                    lock (store)
                    {
                        if (store[nip] != null)
                        {
                            lista.Add(store[nip].DeepClone());
                        }
                    }
                    odpowiedz = new JObject
                    {
                        ["wniosekOInformacjeMeta"] = new JObject
                        {
                            ["identyfikatorZlozonegoWniosku"] = Guid.NewGuid().ToString("N"),
                            ["dataICzasZlozeniaWniosku"] = DateTime.Now.ToString("s")
                        },
                        ["informacjeOSpolkachIBeneficjentach"] = lista
                    }.ToString();
                }
                catch (Exception e)
                {
                    status = 400;
                    odpowiedz = new JObject { ["blad"] = e.Message }.ToString();
                }
                var b = Encoding.UTF8.GetBytes(odpowiedz);
                c.Response.StatusCode = status;
                c.Response.ContentType = "application/json; charset=utf-8";
                c.Response.OutputStream.Write(b, 0, b.Length);
                c.Response.Close();
            }
        }

        public void Dispose()
        {
            listener.Close();
        }
    }
}
