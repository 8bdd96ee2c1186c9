// Stand-in for user32 on the windows of other processes under Mono: asks the window servers (SerwerOkien) of the
// display, one connection a question; remembers which server holds which window.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace WindowsInput.Native
{
    internal static class ZdalneOkna
    {
        private static readonly Dictionary<long, int> wlasciciele = new Dictionary<long, int>();

        /// <summary>
        /// Porty serwerów okien innych procesów tego ekranu.
        /// </summary>
        public static List<int> Serwery()
        {
            var result = new List<int>();
            if (!Directory.Exists(SerwerOkien.Katalog))
                return result;
            string wlasny = Process.GetCurrentProcess().Id.ToString();
            foreach (var plik in Directory.GetFiles(SerwerOkien.Katalog))
            {
                if (Path.GetFileName(plik) == wlasny || !int.TryParse(Path.GetFileName(plik), out int pid))
                    continue;
                try
                {
                    if (Zyje(pid))
                        result.Add(int.Parse(File.ReadAllText(plik).Trim()));
                    else
                        File.Delete(plik);
                }
                catch (Exception)
                {
                    // plik właśnie zapisywany albo usuwany
                }
            }
            return result;
        }

        /// <summary>
        /// Proces zabity nie usuwa swojego pliku; jego plik usuwa pierwszy, kto go znajdzie.
        /// </summary>
        private static bool Zyje(int pid)
        {
            try
            {
                return !Process.GetProcessById(pid).HasExited;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Jedno pytanie do serwera; null, gdy serwer już nie działa.
        /// </summary>
        private static T Zapytaj<T>(int port, string polecenie, IntPtr okno, Action<BinaryWriter> argumenty, Func<BinaryReader, T> odpowiedz)
        {
            try
            {
                using (var klient = new TcpClient())
                {
                    klient.Connect(IPAddress.Loopback, port);
                    using (var strumien = klient.GetStream())
                    using (var w = new BinaryWriter(strumien, Encoding.UTF8))
                    using (var r = new BinaryReader(strumien, Encoding.UTF8))
                    {
                        w.Write(polecenie);
                        w.Write((long)okno);
                        argumenty?.Invoke(w);
                        w.Flush();
                        return odpowiedz(r);
                    }
                }
            }
            catch (Exception ex) when (ex is SocketException || ex is IOException)
            {
                Zapomnij(port);
                return default(T);
            }
        }

        private static void Zapomnij(int port)
        {
            Okna.SerwerZniknal(port);
            lock (wlasciciele)
            {
                foreach (var okno in wlasciciele.Where(x => x.Value == port).Select(x => x.Key).ToList())
                    wlasciciele.Remove(okno);
            }
        }

        private static List<IntPtr> Lista(int port, BinaryReader r)
        {
            var result = new List<IntPtr>();
            for (int n = r.ReadInt32(); n > 0; n--)
                result.Add((IntPtr)r.ReadInt64());
            lock (wlasciciele)
            {
                foreach (var okno in result)
                    wlasciciele[(long)okno] = port;
            }
            return result;
        }

        /// <summary>
        /// Port serwera, do którego procesu należy okno; null, gdy żaden go nie zna.
        /// </summary>
        public static int? Serwer(IntPtr okno)
        {
            if (okno == IntPtr.Zero)
                return null;
            lock (wlasciciele)
            {
                if (wlasciciele.TryGetValue((long)okno, out int port))
                    return port;
            }
            foreach (var port in Serwery())
            {
                if (Opis(port, okno).Jest)
                {
                    lock (wlasciciele)
                        wlasciciele[(long)okno] = port;
                    return port;
                }
            }
            return null;
        }

        public static List<IntPtr> Glowne()
        {
            return Serwery().SelectMany(port => Zapytaj(port, "glowne", IntPtr.Zero, null, r => Lista(port, r)) ?? new List<IntPtr>()).ToList();
        }

        public static List<IntPtr> Dzieci(int port, IntPtr okno)
        {
            return Zapytaj(port, "dzieci", okno, null, r => Lista(port, r)) ?? new List<IntPtr>();
        }

        public static List<IntPtr> Potomne(int port, IntPtr okno)
        {
            return Zapytaj(port, "potomne", okno, null, r => Lista(port, r)) ?? new List<IntPtr>();
        }

        public static OpisOkna Opis(int port, IntPtr okno)
        {
            return Zapytaj(port, "opis", okno, null, r => new OpisOkna
            {
                Jest = r.ReadBoolean(),
                Klasa = r.ReadString(),
                Tekst = r.ReadString(),
                Widoczne = r.ReadBoolean(),
                Dostepne = r.ReadBoolean()
            }) ?? new OpisOkna { Klasa = string.Empty, Tekst = string.Empty };
        }

        public static IntPtr Wyslij(int port, IntPtr okno, int msg, IntPtr wParam, IntPtr lParam, string tekst)
        {
            return (IntPtr)Zapytaj(port, "wyslij", okno, w =>
            {
                w.Write(msg);
                w.Write((long)wParam);
                w.Write((long)lParam);
                w.Write(tekst != null);
                if (tekst != null)
                    w.Write(tekst);
            }, r => r.ReadInt64());
        }

        public static bool Wstaw(int port, IntPtr okno, int msg, IntPtr wParam, IntPtr lParam)
        {
            return Zapytaj(port, "wstaw", okno, w =>
            {
                w.Write(msg);
                w.Write((long)wParam);
                w.Write((long)lParam);
            }, r => r.ReadBoolean());
        }

        public static bool NaPierwszyPlan(int port, IntPtr okno)
        {
            return Zapytaj(port, "pierwszy", okno, null, r => r.ReadBoolean());
        }

        public static bool Klawisze(int port, IntPtr okno, IList<Klawisz> klawisze)
        {
            return Zapytaj(port, "klawisze", okno, w =>
            {
                w.Write(klawisze.Count);
                foreach (var k in klawisze)
                {
                    w.Write(k.Komunikat);
                    w.Write(k.Kod);
                }
            }, r => r.ReadBoolean());
        }
    }

    internal class OpisOkna
    {
        public bool Jest { get; set; }
        public string Klasa { get; set; }
        public string Tekst { get; set; }
        public bool Widoczne { get; set; }
        public bool Dostepne { get; set; }
    }
}
