// Stand-in for ZUS's e-ZLA service for payers: an HTTP server on 127.0.0.1 that keeps payers' accounts and their
// certificates in memory and answers EZlaApi's questions from them.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml.Serialization;

namespace EZwolnienia.Serwer
{
    public class SerwerEZla : IDisposable
    {
        private class Konto
        {
            public string Haslo, HasloZip, Nip;
            public List<DokumentyEzla> Dokumenty = new List<DokumentyEzla>();
        }

        private readonly Dictionary<string, Konto> konta = new Dictionary<string, Konto>();
        private readonly HttpListener listener = new HttpListener();

        public SerwerEZla(string adres)
        {
            listener.Prefixes.Add(adres);
            listener.Start();
            new Thread(Obsluz) { IsBackground = true }.Start();
        }

        public void DodajKonto(string login, string haslo, string hasloZip, string nip)
        {
            lock (konta)
                konta[login] = new Konto { Haslo = haslo, HasloZip = hasloZip, Nip = nip };
        }

        public void DodajDokument(string login, DokumentyEzla dokument)
        {
            lock (konta)
                konta[login].Dokumenty.Add(dokument);
        }

        private void Obsluz()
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
                int status = 200;
                string blad = null;
                List<DokumentyEzla> wynik = null;
                try
                {
                    var z = (ZapytanieEzla)new XmlSerializer(typeof(ZapytanieEzla)).Deserialize(c.Request.InputStream);
                    lock (konta)
                    {
                        if (!konta.TryGetValue(z.Login ?? string.Empty, out Konto k) || k.Haslo != z.Haslo)
                            (status, blad) = (401, "Błędny login lub hasło");
                        else if (k.HasloZip != z.HasloZip)
                            (status, blad) = (403, "Błędne hasło do archiwum zaświadczeń");
                        else if (k.Nip != z.Nip)
                            (status, blad) = (403, "Brak upoważnienia do płatnika NIP " + z.Nip);
                        else
                            wynik = k.Dokumenty.Where(d => d.DaneDokumentu.DataWystawienia >= z.DataOd.Date).ToList();
                    }
                }
                catch (InvalidOperationException e)
                {
                    (status, blad) = (400, e.Message);
                }
                c.Response.StatusCode = status;
                if (wynik != null)
                    new XmlSerializer(typeof(List<DokumentyEzla>)).Serialize(c.Response.OutputStream, wynik);
                else
                {
                    var b = Encoding.UTF8.GetBytes(blad);
                    c.Response.OutputStream.Write(b, 0, b.Length);
                }
                c.Response.Close();
            }
        }

        public void Dispose()
        {
            listener.Close();
        }
    }
}
