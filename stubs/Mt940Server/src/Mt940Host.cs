// Stands in for the MT940 bank-statement service: its REST API (login, check_biuro, client_check,
// get_zgody, get_accounts, get_wyciag, get_zgoda_data_waznosci) on an HTTP listener on this machine.
// It keeps the offices, their clients with the accounts the clients share, and each account's
// operations in store.json and answers from that; every call but login must carry the bearer token
// that login gave. The banks' side (shared accounts, booked operations) is put in through AddKlient,
// AddKonto and AddOperacja, or by editing store.json.
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;

namespace Mt940Server
{
    public class Mt940Host : IDisposable
    {
        public const string DefaultPrefix = "http://127.0.0.1:8789/api/";
        public const string DefaultUser = "<API_USERNAME>";
        public const string DefaultPassword = "<API_PASSWORD>";

        private readonly HttpListener listener = new HttpListener();
        private readonly Thread thread;
        private readonly string storeFile;
        private readonly string basePath;
        private readonly string user;
        private readonly string password;
        private readonly object sync = new object();
        private readonly JObject store;
        private readonly Dictionary<string, DateTime> tokens = new Dictionary<string, DateTime>();

        public Mt940Host(string storeDir, string prefix, string user, string password)
        {
            Directory.CreateDirectory(storeDir);
            storeFile = Path.Combine(storeDir, "store.json");
            store = File.Exists(storeFile) ? JObject.Parse(File.ReadAllText(storeFile)) : new JObject();
            foreach (var name in new[] { "biura", "klienci", "operacje" })
            {
                if (store[name] == null) store[name] = new JObject();
            }
            Save();

            this.user = user;
            this.password = password;
            Prefix = prefix;
            basePath = new Uri(prefix).AbsolutePath;
            listener.Prefixes.Add(prefix);
            listener.Start();
            thread = new Thread(Listen) { IsBackground = true, Name = "Mt940Server" };
            thread.Start();
        }

        public string Prefix { get; }

        private JObject Biura => (JObject)store["biura"];
        private JObject Klienci => (JObject)store["klienci"];
        private JObject Operacje => (JObject)store["operacje"];

        /// <summary>
        /// A client of the office biuroKey, known to the service by apiKey.
        /// </summary>
        public void AddKlient(string biuroKey, string apiKey)
        {
            lock (sync)
            {
                if (Biura[biuroKey] == null) Biura[biuroKey] = new JObject();
                Klienci[apiKey] = new JObject { ["Biuro"] = biuroKey, ["Konta"] = new JArray() };
                Save();
            }
        }

        /// <summary>
        /// An account the client shares until zgodaDo; returns its id in the service.
        /// </summary>
        public string AddKonto(string apiKey, string nrKonta, string nazwaBanku, DateTime zgodaDo)
        {
            lock (sync)
            {
                var id = Guid.NewGuid().ToString("N");
                ((JArray)Klienci[apiKey]["Konta"]).Add(new JObject
                {
                    ["Id"] = id,
                    ["NrKonta"] = nrKonta,
                    ["NazwaBanku"] = nazwaBanku,
                    ["DataWaznosciZgody"] = zgodaDo
                });
                if (Operacje[nrKonta] == null) Operacje[nrKonta] = new JArray();
                Save();
                return id;
            }
        }

        /// <summary>
        /// An operation booked on the account, in booking order; kwota in grosze, negative for a debit.
        /// The balance after it follows from the previous one.
        /// </summary>
        public void AddOperacja(string nrKonta, DateTime dataKsiegowania, long kwota, string tytul, string nazwaKnt, string nrKontaKnt)
        {
            lock (sync)
            {
                var list = (JArray)Operacje[nrKonta];
                var saldo = list.Count > 0 ? (long)list.Last["SaldoPoOperacji"] : 0;
                list.Add(new JObject
                {
                    ["ItemId"] = Guid.NewGuid().ToString("N"),
                    ["TransactionId"] = $"{dataKsiegowania:yyyyMMdd}/{list.Count + 1}",
                    ["DataKsiegowania"] = dataKsiegowania,
                    ["DataOperacji"] = dataKsiegowania,
                    ["Kwota"] = Math.Abs(kwota),
                    ["SaldoPoOperacji"] = saldo + kwota,
                    ["Waluta"] = "PLN",
                    ["Tytul"] = tytul,
                    ["NawaKnt"] = nazwaKnt,
                    ["AdresKnt"] = string.Empty,
                    ["NrKontaBankowego"] = nrKontaKnt,
                    ["TypTransakcji"] = kwota < 0 ? 1 : 0
                });
                Save();
            }
        }

        private void Listen()
        {
            while (listener.IsListening)
            {
                HttpListenerContext ctx;
                try
                {
                    ctx = listener.GetContext();
                }
                catch
                {
                    return;
                }
                ThreadPool.QueueUserWorkItem(_ => Handle(ctx));
            }
        }

        private void Handle(HttpListenerContext ctx)
        {
            try
            {
                string body;
                using (var reader = new StreamReader(ctx.Request.InputStream, Encoding.UTF8))
                {
                    body = reader.ReadToEnd();
                }
                var operation = ctx.Request.Url.AbsolutePath.Substring(basePath.Length).Trim('/');
                var request = string.IsNullOrWhiteSpace(body) ? new JObject() : JObject.Parse(body);
                lock (sync)
                {
                    if (operation == "login")
                    {
                        Answer(ctx, 200, Login(request));
                        return;
                    }
                    var header = ctx.Request.Headers["Authorization"] ?? string.Empty;
                    if (!header.StartsWith("Bearer ") || !tokens.TryGetValue(header.Substring(7), out var expiry) || expiry < DateTime.Now)
                    {
                        Answer(ctx, 401, null);
                        return;
                    }
                    var answer = Dispatch(operation, request, ctx.Request.QueryString["id"]);
                    Answer(ctx, answer == null ? 404 : 200, answer);
                }
            }
            catch (Exception ex)
            {
                Answer(ctx, 500, ex.Message);
            }
        }

        private JObject Login(JObject request)
        {
            if (Value(request, "Username") != user || Value(request, "Password") != password)
            {
                return new JObject { ["Token"] = null, ["ExpDate"] = DateTime.MinValue, ["Errors"] = new JArray("Nieprawidłowa nazwa użytkownika lub hasło") };
            }
            var token = Guid.NewGuid().ToString("N");
            var expiry = DateTime.Now.AddHours(1);
            tokens[token] = expiry;
            return new JObject { ["Token"] = token, ["ExpDate"] = expiry, ["Errors"] = new JArray() };
        }

        private JObject Dispatch(string operation, JObject request, string id)
        {
            JObject klient;
            switch (operation)
            {
                case "check_biuro":
                    return Biura[Value(request, "BiuroId") ?? string.Empty] != null ? Result("OK") : Error(1, "Nieprawidłowy numer biura");
                case "client_check":
                    klient = (JObject)Klienci[Value(request, "ApiKey") ?? string.Empty];
                    return klient != null && (string)klient["Biuro"] == Value(request, "BiuroApiKey") ? Result("OK") : Error(2, "Nieprawidłowy klucz API klienta");
                case "get_zgody":
                    klient = (JObject)Klienci[Value(request, "Id") ?? string.Empty];
                    if (klient == null) return Error(2, "Nieprawidłowy klucz API klienta");
                    if (!(bool)request.GetValue("ZgodyAccept", StringComparison.OrdinalIgnoreCase)) return Error(3, "Brak akceptacji zgód");
                    klient["Email"] = Value(request, "Email");
                    klient["Link"] = $"{Prefix}zgody/{Guid.NewGuid():N}";
                    Save();
                    return Result(klient["Link"]);
                case "get_accounts":
                    klient = (JObject)Klienci[Value(request, "ClientId") ?? string.Empty];
                    return klient == null ? Error(2, "Nieprawidłowy klucz API klienta") : Result(new JObject { ["Accounts"] = klient["Konta"] });
                case "get_wyciag":
                    var nrKonta = Value(request, "NrKonta") ?? string.Empty;
                    if (Operacje[nrKonta] == null) return Error(4, "Nieznany numer konta");
                    var od = ((DateTime)request.GetValue("DataOd", StringComparison.OrdinalIgnoreCase)).Date;
                    var @do = ((DateTime)request.GetValue("DataDo", StringComparison.OrdinalIgnoreCase)).Date;
                    var pozycje = Operacje[nrKonta].Where(o => ((DateTime)o["DataKsiegowania"]).Date >= od && ((DateTime)o["DataKsiegowania"]).Date <= @do);
                    return Result(new JObject { ["NrKonta"] = nrKonta, ["DataOd"] = od, ["DataDo"] = @do, ["Pozycje"] = new JArray(pozycje) });
                case "get_zgoda_data_waznosci":
                    var konto = Klienci.Properties().SelectMany(p => p.Value["Konta"]).FirstOrDefault(k => (string)k["Id"] == id);
                    return Result(konto?["DataWaznosciZgody"]);
                default:
                    return null;
            }
        }

        private static string Value(JObject request, string name)
        {
            return (string)request.GetValue(name, StringComparison.OrdinalIgnoreCase);
        }

        private static JObject Result(JToken data)
        {
            return new JObject { ["Data"] = data, ["Errors"] = new JArray() };
        }

        private static JObject Error(int code, string desc)
        {
            return new JObject { ["Data"] = null, ["Errors"] = new JArray(new JObject { ["Code"] = code, ["Desc"] = desc }) };
        }

        private void Save()
        {
            File.WriteAllText(storeFile, store.ToString(Formatting.Indented));
        }

        private static void Answer(HttpListenerContext ctx, int status, object content)
        {
            var data = Encoding.UTF8.GetBytes(content?.ToString() ?? string.Empty);
            ctx.Response.StatusCode = status;
            ctx.Response.ContentType = "application/json; charset=utf-8";
            ctx.Response.ContentLength64 = data.Length;
            ctx.Response.OutputStream.Write(data, 0, data.Length);
            ctx.Response.OutputStream.Close();
        }

        public void Dispose()
        {
            listener.Close();
        }
    }
}
