// Stands in for the GUS BIR register's search on this machine: an HTTP listener (default
// http://127.0.0.1:8793/bir/) answering GET nip/{nip} with the entity and GET pkd/{regon} with its PKD codes
// (also under test/ for the test environment), 404 for what it does not know, 401 without an API key.
// The entities are kept in store.json in the store folder; AddPodmiot and AddPkd put them in.
using BIRService.Models;
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using System.Web.Script.Serialization;

namespace BIRService.Server
{
    public class GusHost : IDisposable
    {
        public const string DefaultPrefix = "http://127.0.0.1:8793/bir/";

        private class Store
        {
            public Dictionary<string, DanePodmiotu> Podmioty { get; set; } = new Dictionary<string, DanePodmiotu>();
            public Dictionary<string, List<PkdItem>> Pkd { get; set; } = new Dictionary<string, List<PkdItem>>();
        }

        private readonly HttpListener listener = new HttpListener();
        private readonly JavaScriptSerializer json = new JavaScriptSerializer();
        private readonly object sync = new object();
        private readonly string storeFile;
        private readonly string basePath;
        private readonly Store store;

        public GusHost(string storeDir, string prefix = DefaultPrefix)
        {
            Directory.CreateDirectory(storeDir);
            storeFile = Path.Combine(storeDir, "store.json");
            store = File.Exists(storeFile) ? json.Deserialize<Store>(File.ReadAllText(storeFile)) : new Store();
            Prefix = prefix;
            basePath = new Uri(prefix).AbsolutePath;
            listener.Prefixes.Add(prefix);
            listener.Start();
            new Thread(Listen) { IsBackground = true, Name = "GusServer" }.Start();
        }

        public string Prefix { get; }

        public void AddPodmiot(DanePodmiotu podmiot)
        {
            lock (sync)
            {
                store.Podmioty[Cyfry(podmiot.Nip)] = podmiot;
                Save();
            }
        }

        public void AddPkd(string regon, List<PkdItem> pkd)
        {
            lock (sync)
            {
                store.Pkd[regon] = pkd;
                Save();
            }
        }

        private void Save()
        {
            File.WriteAllText(storeFile, json.Serialize(store));
        }

        private static string Cyfry(string nip)
        {
            var sb = new StringBuilder();
            foreach (var c in nip ?? string.Empty)
            {
                if (char.IsDigit(c)) sb.Append(c);
            }
            return sb.ToString();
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
                catch (Exception)
                {
                    return;
                }
                try
                {
                    Answer(ctx);
                }
                catch (Exception ex)
                {
                    Write(ctx.Response, 500, ex.Message);
                }
            }
        }

        private void Answer(HttpListenerContext ctx)
        {
            if (string.IsNullOrEmpty(ctx.Request.Headers["X-Api-Key"]))
            {
                Write(ctx.Response, 401, "Brak klucza API");
                return;
            }
            var path = ctx.Request.Url.AbsolutePath.Substring(basePath.Length).Trim('/');
            if (path.StartsWith("test/")) path = path.Substring(5);
            var parts = path.Split('/');
            object answer = null;
            lock (sync)
            {
                if (parts.Length == 2 && parts[0] == "nip" && store.Podmioty.TryGetValue(Cyfry(Uri.UnescapeDataString(parts[1])), out var podmiot))
                {
                    answer = podmiot;
                }
                else if (parts.Length == 2 && parts[0] == "pkd" && store.Pkd.TryGetValue(Uri.UnescapeDataString(parts[1]), out var pkd))
                {
                    answer = new PkdPodmiotu { PKD = pkd };
                }
            }
            if (answer == null)
            {
                Write(ctx.Response, 404, "Nie znaleziono podmiotu");
                return;
            }
            Write(ctx.Response, 200, json.Serialize(answer));
        }

        private static void Write(HttpListenerResponse response, int status, string text)
        {
            var bytes = Encoding.UTF8.GetBytes(text);
            response.StatusCode = status;
            response.ContentType = status == 200 ? "application/json; charset=utf-8" : "text/plain; charset=utf-8";
            response.OutputStream.Write(bytes, 0, bytes.Length);
            response.Close();
        }

        public void Dispose()
        {
            listener.Close();
        }
    }
}
