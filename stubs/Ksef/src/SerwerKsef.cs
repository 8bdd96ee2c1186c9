// Stand-in for the KSeF service: an HTTP server on 127.0.0.1 that keeps taxpayers' tokens and the invoices sent
// to it in memory and answers KsefClient's questions from them.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml.Serialization;
using Ksef.Logic.FakturaItems;

namespace Ksef.Logic.Serwer
{
    public class SerwerKsef : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();
        private readonly Dictionary<string, string> tokeny = new Dictionary<string, string>();
        private readonly List<FakturaKsef> faktury = new List<FakturaKsef>();
        private readonly Thread thread;
        private int licznik;

        public SerwerKsef(string prefix = "http://127.0.0.1:18096/")
        {
            listener.Prefixes.Add(prefix);
            listener.Start();
            thread = new Thread(Listen) { IsBackground = true, Name = "SerwerKsef" };
            thread.Start();
        }

        public void DodajToken(string nip, string token)
        {
            lock (tokeny)
                tokeny[nip] = token;
        }

        /// <summary>
        /// Takes an invoice as if its seller had sent it; returns its KSeF number.
        /// </summary>
        public string Wyslij(Faktura faktura)
        {
            var nr = $"{faktura.Sprzedawca.NIP}-{faktura.DataWystawienia:yyyyMMdd}-{Interlocked.Increment(ref licznik):D6}";
            lock (faktury)
                faktury.Add(new FakturaKsef { NumerKsef = nr, Faktura = faktura });
            return nr;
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
                var z = (ZapytanieKsef)new XmlSerializer(typeof(ZapytanieKsef)).Deserialize(ctx.Request.InputStream);
                bool ok;
                lock (tokeny)
                    ok = tokeny.TryGetValue(z.Nip ?? string.Empty, out var t) && t == z.Token;
                if (!ok)
                {
                    Answer(ctx, 401, Encoding.UTF8.GetBytes("Nieprawidłowy token autoryzacyjny"));
                    return;
                }

                List<FakturaKsef> wynik;
                lock (faktury)
                    wynik = faktury.Where(f => f.Faktura.DataWystawienia.Date >= z.DataOd.Date && f.Faktura.DataWystawienia.Date <= z.DataDo.Date
                        && (z.Typ == TypFakturyKsef.Sprzedaz ? f.Faktura.Sprzedawca.NIP : f.Faktura.Nabywca.NIP) == z.Nip).ToList();
                using (var ms = new MemoryStream())
                {
                    new XmlSerializer(typeof(List<FakturaKsef>)).Serialize(ms, wynik);
                    Answer(ctx, 200, ms.ToArray());
                }
            }
            catch (Exception ex)
            {
                Answer(ctx, 500, Encoding.UTF8.GetBytes(ex.Message));
            }
        }

        private static void Answer(HttpListenerContext ctx, int status, byte[] bytes)
        {
            ctx.Response.StatusCode = status;
            ctx.Response.ContentType = "application/xml; charset=utf-8";
            ctx.Response.ContentLength64 = bytes.Length;
            ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
            ctx.Response.OutputStream.Close();
        }

        public void Dispose()
        {
            listener.Stop();
            listener.Close();
        }
    }
}
