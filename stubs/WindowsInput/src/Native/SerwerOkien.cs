// Stand-in for the part of Windows that lets one process find and message the windows of another: a Windows Forms
// process under Mono that runs SerwerOkien answers, on a loopback port, for its windows (LokalneOkna); its port is
// kept in a file named after its process id in a folder of the X display, where other processes (ZdalneOkna) find it.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace WindowsInput.Native
{
    public static class SerwerOkien
    {
        private static TcpListener listener;

        /// <summary>
        /// Folder serwerów okien tego ekranu X (uchwyty okien są niepowtarzalne w obrębie jednego ekranu).
        /// </summary>
        internal static string Katalog
        {
            get
            {
                var ekran = new string((Environment.GetEnvironmentVariable("DISPLAY") ?? string.Empty).Select(c => char.IsLetterOrDigit(c) ? c : '_').ToArray());
                return Path.Combine(Path.GetTempPath(), "okna" + ekran);
            }
        }

        /// <summary>
        /// Udostępnia okna tego procesu innym procesom.
        /// </summary>
        public static void Uruchom()
        {
            if (listener != null)
                return;
            listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            Directory.CreateDirectory(Katalog);
            string plik = Path.Combine(Katalog, Process.GetCurrentProcess().Id.ToString());
            File.WriteAllText(plik, ((IPEndPoint)listener.LocalEndpoint).Port.ToString());
            AppDomain.CurrentDomain.ProcessExit += (s, e) => File.Delete(plik);
            new Thread(() =>
            {
                while (true)
                {
                    var klient = listener.AcceptTcpClient();
                    ThreadPool.QueueUserWorkItem(_ => Obsluz(klient));
                }
            }) { IsBackground = true, Name = "SerwerOkien" }.Start();
        }

        private static void Obsluz(TcpClient klient)
        {
            try
            {
                using (klient)
                using (var strumien = klient.GetStream())
                using (var r = new BinaryReader(strumien, Encoding.UTF8))
                using (var w = new BinaryWriter(strumien, Encoding.UTF8))
                {
                    string polecenie = r.ReadString();
                    var okno = (IntPtr)r.ReadInt64();
                    switch (polecenie)
                    {
                        case "glowne":
                            Zapisz(w, LokalneOkna.Glowne());
                            break;
                        case "dzieci":
                            Zapisz(w, LokalneOkna.Dzieci(okno));
                            break;
                        case "potomne":
                            Zapisz(w, LokalneOkna.Potomne(okno));
                            break;
                        case "opis":
                            w.Write(LokalneOkna.Okno(okno) != null);
                            w.Write(LokalneOkna.Klasa(okno));
                            w.Write(LokalneOkna.Tekst(okno));
                            w.Write(LokalneOkna.Widoczne(okno));
                            w.Write(LokalneOkna.Dostepne(okno));
                            break;
                        case "wyslij":
                        {
                            int msg = r.ReadInt32();
                            var wParam = (IntPtr)r.ReadInt64();
                            var lParam = (IntPtr)r.ReadInt64();
                            w.Write((long)(r.ReadBoolean() ? LokalneOkna.Wyslij(okno, msg, wParam, r.ReadString()) : LokalneOkna.Wyslij(okno, msg, wParam, lParam)));
                            break;
                        }
                        case "wstaw":
                            w.Write(LokalneOkna.Wstaw(okno, r.ReadInt32(), (IntPtr)r.ReadInt64(), (IntPtr)r.ReadInt64()));
                            break;
                        case "pierwszy":
                            w.Write(LokalneOkna.NaPierwszyPlan(okno));
                            break;
                        case "klawisze":
                        {
                            var klawisze = new List<Klawisz>();
                            for (int n = r.ReadInt32(); n > 0; n--)
                                klawisze.Add(new Klawisz(r.ReadInt32(), r.ReadInt32()));
                            w.Write(LokalneOkna.Klawisze(okno, klawisze));
                            break;
                        }
                    }
                    w.Flush();
                }
            }
            catch (Exception ex)
            {
                Trace.WriteLine("SerwerOkien: " + ex);
            }
        }

        private static void Zapisz(BinaryWriter w, List<IntPtr> okna)
        {
            w.Write(okna.Count);
            foreach (var o in okna)
                w.Write((long)o);
        }
    }
}
