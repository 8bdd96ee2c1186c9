/*
 * Exchanges data for one contractor with a remote SOAP service. It sends selected employees and
 * their contracts, pulls absences and working time into the IKadryFk target, runs reports through
 * an external printer process and uploads the resulting files, and downloads files into the
 * contractor's document folder. Each public operation first calls LoginSoap, which builds a new
 * SOAP client and KadrySynchronization keyed by the firm's NIP, so kadrySynchronization is usable
 * only after that call. Progress goes to an optional IProgress<ProgressItem> and log lines go out
 * through SendEvent. A failure on one item is reported and the loop moves on. GrafikKadry rows for
 * the contractor given at construction record when absences or working time were fetched.
 */
using Common.Core.Interfaces;
using Common.Core.Items;
using Common.Enums;
using Common.Functions;
using Common.Kadry.Events;
using Common.Kadry.Items;
using Common.Kadry.Langs;
using Common.Kadry.Options;
using Common.SimpleLogger;
using Meltalix.App;
using Meltalix.Business;
using Meltalix.Business.ExternalApi;
using Meltalix.Data.Interfaces;
using Meltalix.Data.Items;
using Meltalix.DB;
using Meltalix.DB.Model;
using Meltalix.Mailing;
using NHibernate;
using NHibernate.Linq;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;

namespace Common.Kadry
{    
    /// <summary>
    /// Runs the batch operations; each public method takes a progress sink and an options object
    /// that it casts to a specific type, so passing the wrong type throws InvalidCastException
    /// before any work starts.
    /// </summary>
    public class KadrySender
    {        
        /// <summary>
        /// Supplies DbSession for queries and transactions, LoginUser for stored files and
        /// PROGRAM_TYP for the printer arguments.
        /// </summary>
        protected ContextApp ContextApp { get; private set; }       
        /// <summary>
        /// Receives every log line built by AddEvent; with no subscribers the lines are simply not
        /// delivered.
        /// </summary>
        public event KadrySendEventHandler SendEvent = null;
        /// <summary>
        /// Provides the firm NIP and the printer credentials, and is the target that absences and
        /// working-time entries are written into.
        /// </summary>
        private readonly IKadryFk kadryFk = null;
        /// <summary>
        /// Set by LoginSoap and replaced on every public call, so no client is shared between runs.
        /// </summary>
        private Meltalix.Business.ExternalApi.SOAPMeltalix  soapMeltalix = null;
        /// <summary>
        /// Null until LoginSoap runs; every remote call in this class goes through it.
        /// </summary>
        private KadrySynchronization kadrySynchronization = null;
        /// <summary>
        /// Keys the GrafikKadry lookup in GetGrafik; DownloadFiles uses the contractor from its own
        /// parameter object instead.
        /// </summary>
        private readonly Kontrahenci knt = null;

        /// <summary>
        /// Obsługa wysyłania do Kadry
        /// </summary>
        /// <param name="kadryFk"></param>
        public KadrySender(IKadryFk kadryFk, ContextApp contextApp, Kontrahenci knt)
        {
            // Arguments are stored without checks; a null kadryFk surfaces only when LoginSoap
            // reads ProgramFK.Firma.NIP.
            this.kadryFk = kadryFk;
            this.knt = knt;
            this.ContextApp = contextApp;            
        }        

        /// <summary>
        /// Logowanie do usługi
        /// </summary>
        private void LoginSoap()
        {
            // The NIP passed to KadrySynchronization ties every later remote call to the firm
            // behind kadryFk.
            soapMeltalix = new Meltalix.Business.ExternalApi.SOAPMeltalix();
            this.kadrySynchronization = new KadrySynchronization(this.soapMeltalix, this.kadryFk.ProgramFK.Firma.NIP);
        }

        #region LOGI
        protected void OnSendEvent(KadrySendEvent e)
        {
            // Null check keeps a run without subscribers from throwing NullReferenceException.
            if (SendEvent != null)
            {
                SendEvent(this, e);
            }
        }

        /// <summary>
        /// The single place that turns a type and message into a KadrySendEvent, so all log output
        /// shares one path.
        /// </summary>
        private void AddEvent(KadrySendEventType t, string msg)
        {
            OnSendEvent(new KadrySendEvent(msg, t));
        }
        #endregion

        public void SendPracownicy(IProgress<ProgressItem> progress, IProgressOption obj)
        {
            // SelectedPrac is the full selection; the filter below decides which of these are
            // actually sent.
            KadryOptions w = (KadryOptions)obj;
            List<PracownikItem> lista = w.SelectedPrac;
            AddEvent(KadrySendEventType.Title, "Uruchomiono wysyłkę");

            //LOGOWANIE DO USLUGI
            LoginSoap();

            // Only the two employment types are sent, ordered by Akronim; for example five
            // selected with three eligible gives a run of three, and the other two are skipped
            // without any message.
            List<PracownikItem> uzytkowni = lista.Where(a => a.TypZatrudnienia == TypZatrudnienia.Zatrudnienie || a.TypZatrudnienia == TypZatrudnienia.ZatrudnienieZlecenie).OrderBy(f => f.Akronim).ToList();
            // An empty list still gets a label and an End report with Value 0, so a waiting
            // progress dialog can close.
            if (uzytkowni.Count == 0)
            {
                if (progress != null)
                {
                    progress.Report(new ProgressItem(ProgressDialogFlag.Label) { Value = 1, Label = "Brak pracowników do wysłania" });
                }
                AddEvent(KadrySendEventType.End, "Brak pracowników do wysłania");
                if (progress != null)
                {
                    progress.Report(new ProgressItem(ProgressDialogFlag.End) { Value = 0, Label = "" });
                }
                return;
            }

            if (progress != null)
            {
                // The maximum equals the filtered count, matching the values 1 to n reported in
                // the loop.
                progress.Report(new ProgressItem(ProgressDialogFlag.SetMaxValue) { MaxValue = uzytkowni.Count });
            }

            int i = 1;           
            foreach (PracownikItem user in uzytkowni)
            {
                string lbl = string.Format("Wysyłanie pracownika {0}", user);
                AddEvent(KadrySendEventType.Info, lbl);
                // The result carries IsError, ErrorMsg and ResultId; an error is reported for this
                // employee and the loop goes on to the next.
                var r = kadrySynchronization.PracownikSynchro(user);
                if (!r.IsError)
                {
                    lbl = Langs.Kadry.WyslanoPracownika + ": " + user.ImieNazwisko;
                    if (progress != null)
                    {
                        progress.Report(new ProgressItem(ProgressDialogFlag.Label) { Value = i, Label = lbl });
                    }
                    AddEvent(KadrySendEventType.Info, lbl + " - result Id: " + r.ResultId);
                }
                else
                {
                    lbl = Langs.Kadry.BladWyslania + " - " + user.ImieNazwisko + ": " + r.ErrorMsg;
                    if (progress != null)
                    {
                        progress.Report(new ProgressItem(ProgressDialogFlag.Error) { Value = i, Label = lbl });
                    }
                    // Failures are logged with the Info type too, so only the progress Error flag
                    // tells them apart from successes.
                    AddEvent(KadrySendEventType.Info, lbl);
                }
                i++;

            }

            if (progress != null)
            {
                // After the loop i is count plus one; for three employees the End report carries
                // Value 4.
                progress.Report(new ProgressItem(ProgressDialogFlag.End) { Value = i, Label = Langs.Kadry.KoniecDzialania });
            }            
            AddEvent(KadrySendEventType.End, Langs.Kadry.KoniecDzialania);
        }

        public void SendUmowyZlecenia(IProgress<ProgressItem> progress, IProgressOption obj)
        {
            KadryOptions w = (KadryOptions)obj;
            List<PracownikItem> lista = w.SelectedPrac;
            AddEvent(KadrySendEventType.Title, "Uruchomiono wysyłkę");

            //LOGOWANIE DO USLUGI
            LoginSoap();

            // Flattens the contracts of all selected employees, with no employment-type filter;
            // two employees holding three and one contracts give four items.
            var listaUmow = lista.SelectMany(z => z.UmowyZlecenie).ToList();
            // With nothing to send, the dialog still receives an End report so it can close.
            if (listaUmow.Count == 0)
            {
                AddEvent(KadrySendEventType.End, "Brak pracowników do wysłania");
                if (progress != null)
                {
                    progress.Report(new ProgressItem(ProgressDialogFlag.End) { Value = 0, Label = "" });
                }
                return;
            }

            if (progress != null)
            {
                // The two reports are separate: first the maximum, then a starting label at Value
                // 0 before the first contract.
                progress.Report(new ProgressItem(ProgressDialogFlag.SetMaxValue) { MaxValue = listaUmow.Count });
            }
            if (progress != null)
            {
                progress.Report(new ProgressItem(ProgressDialogFlag.Label) { Value = 0, Label = Langs.Kadry.ZaczynamDzialanie });
            }

            int z = 1;
            foreach (var uz in listaUmow)
            {
                // Each contract is sent on its own, so one failed contract does not stop the rest.
                var r = kadrySynchronization.UmowaZlecenieSynchro(uz);
                string lbl = string.Empty;
                if (!r.IsError)
                {
                    lbl = Langs.Kadry.WyslanoUmowe + ": " + uz.NumerUmowy;
                    if (progress != null)
                    {
                        progress.Report(new ProgressItem(ProgressDialogFlag.Label) { Value = z, Label = lbl });
                    }                    
                    AddEvent(KadrySendEventType.Info, lbl);
                }
                else
                {
                    // The error label holds only the contract number, not the error text from r.
                    lbl = Langs.Kadry.BladWyslania + " - " + uz.NumerUmowy;
                    if (progress != null)
                    {
                        progress.Report(new ProgressItem(ProgressDialogFlag.Error) { Value = z, Label = lbl });
                    }
                    AddEvent(KadrySendEventType.Info, lbl);
                }                
                z++;                
            }

            if (progress != null)
            {
                progress.Report(new ProgressItem(ProgressDialogFlag.End) { Value = z, Label = Langs.Kadry.KoniecDzialania });
            }
            AddEvent(KadrySendEventType.End, Langs.Kadry.KoniecDzialania);
        }
        
        public void DownloadNieobecnosci(IProgress<ProgressItem> progress, object obj)
        {
            // Unlike the other operations obj is a plain object cast to KadrySendItem; its Okres
            // selects both the absences fetched and the schedule month.
            KadrySendItem w = (KadrySendItem)obj;            
            AddEvent(KadrySendEventType.Title, "Uruchomiono pobieranie listy nieobecności");

            //LOGOWANIE DO USLUGI
            LoginSoap();
            
            if (progress != null)
            {
                // One progress step per employee; absences found for an employee are reported at
                // that employee's step value.
                progress.Report(new ProgressItem(ProgressDialogFlag.SetMaxValue) { MaxValue =  w.Pracownicy.Count});
            }

            int i = 1;
            int wszystkiePobrane = 0;
            foreach (var p in w.Pracownicy)
            {
                try
                {
                    if (progress != null)
                    {
                        progress.Report(new ProgressItem(ProgressDialogFlag.Label) { Value = i, Label = "Pobieranie nieobecności pracownika " + p.ImieNazwisko });
                    }
                    // An exception from fetching the list marks the whole employee as failed here;
                    // failures for single absences are handled inside AddOneNieobecnosc and do not
                    // reach this catch.
                    AddOneNieobecnosc(p, w.Okres, progress, i);                    
                    wszystkiePobrane++;
                }
                catch (System.Exception ex)
                {
                    string msg = "Błąd dodawania nieobecności dla pracownika " + p.ImieNazwisko + " - " + ex.Message;
                    if (progress != null)
                    {
                        progress.Report(new ProgressItem(ProgressDialogFlag.Error) { Value = i, Label = msg });
                    }
                    AddEvent(KadrySendEventType.Info, msg);                    
                }                
                i++;
            }
            
            // The schedule flag is set whenever AddToGrafik is on, even if some or all employees
            // failed above.
            if (w.AddToGrafik)
            {
                // The row is found or created for the month of w.Okres, then saved with the
                // current time.
                GrafikKadry grafikKadry = GetGrafik(w.Okres);
                grafikKadry.PobranoNiebecnosci = GrafikCheck.Tak;
                grafikKadry.DataPobraniaNieobecnosci = DateTime.Now;
                SaveGrafik(grafikKadry);
                AddEvent(KadrySendEventType.Info, "Dodano do grafika " + grafikKadry.Okres);
            }            

            if (progress != null)
            {
                // The End report carries no label or value here, unlike the send operations.
                progress.Report(new ProgressItem(ProgressDialogFlag.End));
            }                           
        }

        private void AddOneNieobecnosc(PracownikItem p, DateTime dt, IProgress<ProgressItem> progress, int idx)
        {
            // Any exception from this fetch is not caught in this method and goes up to the
            // per-employee catch in DownloadNieobecnosci.
            var lista = kadrySynchronization.GetNieobecnosci(p, dt);
            foreach (var n in lista)
            {
                try
                {
                    // An unsuccessful result is turned into an exception so that it takes the same
                    // error path as a thrown failure.
                    var rsAdd = kadryFk.AddNieobecnosc(n, false);
                    if (!rsAdd.Success)
                        throw new Exception(rsAdd.Msg);
                    string msg = "Dodano nieobecnośći dla pracownika " + p.ImieNazwisko + " [od " + ExtApiTools.Date2String(n.Od) + " do " + ExtApiTools.Date2String(n.Do) + "]";
                    if (progress != null)
                    {
                        progress.Report(new ProgressItem(ProgressDialogFlag.Label) { Value = idx, Label = msg });
                    }
                    AddEvent(KadrySendEventType.Info, msg);                    
                }
                catch (Exception ex)
                {
                    // Per-absence errors go only to the progress sink, not to SendEvent, and the
                    // loop goes on to the next absence.
                    string msg = "Błąd dodawania nieobecności dla pracownika " + p.ImieNazwisko + " za okres: " + ExtApiTools.Date2String(n.Od) + " -> " + ExtApiTools.Date2String(n.Do) + " - " + ex.Message;
                    if (progress != null)
                    {
                        progress.Report(new ProgressItem(ProgressDialogFlag.Error) { Value = idx, Label = msg });
                    }
                }
            }            
        }

        public void DownloadCzasPracy(IProgress<ProgressItem> progress, IProgressOption obj)
        {
            KadryOptions u = (KadryOptions)obj;
            List<PracownikItem> lista = u.SelectedPrac;
            AddEvent(KadrySendEventType.Title, "Uruchomiono pobieranie listy umów zleceń");

            //LOGOWANIE DO USLUGI
            if (progress != null)
            {
                // Here the maximum is reported before logging in, so the dialog is sized even if
                // LoginSoap throws.
                progress.Report(new ProgressItem(ProgressDialogFlag.SetMaxValue) { MaxValue = lista.Count });
            }
            LoginSoap();         

            int i = 1;
            int wszystkiePobrane = 0;
            foreach (PracownikItem p in lista)
            {
                try
                {
                    if (progress != null)
                    {
                        progress.Report(new ProgressItem(ProgressDialogFlag.Label) { Value = i, Label = "Pobieranie czasu pracy pracownika " + p.ImieNazwisko });
                    }
                    // Any exception inside, from the fetch or from any contract, ends the work for
                    // this employee and is reported below.
                    AddCzasPracyUmowaZlec(p, progress, i);                    
                    wszystkiePobrane++;
                }
                catch (Exception ex)
                {
                    string msg = "Błąd dodawania nieobecności dla pracownika " + p.ImieNazwisko + " - " + ex.Message;
                    if (progress != null)
                    {
                        progress.Report(new ProgressItem(ProgressDialogFlag.Error) { Value = i, Label = msg });
                    }
                    AddEvent(KadrySendEventType.Info, msg);
                }                
                i++;
            }

            // The schedule is touched only if at least one employee finished without an exception,
            // and it uses the current month rather than a chosen period.
            if (wszystkiePobrane > 0)
            {
                GrafikKadry grafikKadry = GetGrafik(DateTime.Now);
                grafikKadry.PobranoCzasPracyUZ = GrafikCheck.Tak;
                grafikKadry.DataPobraniaCzasuUZ = DateTime.Now;
                SaveGrafik(grafikKadry);
            }

            if (progress != null)
            {
                progress.Report(new ProgressItem(ProgressDialogFlag.End));
            }                        
        }

        private void AddCzasPracyUmowaZlec(PracownikItem p, IProgress<ProgressItem> progress, int idx)
        {
            // The return value is not used; the loop below reads p.UmowyZlecenie after this call.
            kadrySynchronization.GetCzasPracyUmowaZlecenie(p);
            foreach (UmowaZlecenieItem uz in p.UmowyZlecenie)
            {
                // An exception here stops the remaining contracts of this employee; the caller
                // catches it and counts the whole employee as failed.
                kadryFk.AddCzasPracyUmowaZlecenie(uz);
                string msg = "Dodano czas dla pracownika " + p.ImieNazwisko + " do umowy " + uz.NumerUmowy;
                if (progress != null)
                {
                    progress.Report(new ProgressItem(ProgressDialogFlag.Label) { Value = idx, Label = msg });
                }

                AddEvent(KadrySendEventType.Info, msg);
            }
        }

        public void SendReports(IProgress<ProgressItem> progress, IProgressOption obj)
        {
            SendReportItem w = (SendReportItem)obj;
            AddEvent(KadrySendEventType.Title, "Uruchomiono wysyłanie raportów");      
            if (progress != null)
            {
                // The maximum counts report definitions, not generated files; one definition may
                // produce several files or several printer runs.
                progress.Report(new ProgressItem(ProgressDialogFlag.SetMaxValue) { MaxValue = w.Wydruk.Count });
            }

            //LOGOWANIE DO USLUGI
            LoginSoap();
            int i = 1;
            // The same boxed employee IDs are passed as the selection to every report in this run.
            var listaId = w.Pracownicy.Select(a => (object)a.Id).ToList();
            foreach (KeyValuePair<WydrukKadry, WydrukParam> p in w.Wydruk)
            {                
                // A new dictionary per definition, so variables from one report do not carry over
                // to the next; every parameter is sent as VarType.String.
                var konNazw = new Dictionary<string, WydrukVar>();
                foreach (var item in p.Value.Parametry)
                {
                    konNazw.Add(item.Key, new WydrukVar() { Name = item.Key, Value = item.Value, VarType = (VarType.String) });
                }
                switch (p.Key.WydrukTyp)
                {
                    case WydrukTyp.ListaPlac:
                        foreach (ListaPlacItem l in p.Value.ListyPlac)
                        {
                            // LISTAPLACID is added once and overwritten for each payroll list, so
                            // lists with IDs 7 and 9 give two printer runs that differ only in
                            // that variable.
                            if (!konNazw.ContainsKey("LISTAPLACID"))
                            {
                                konNazw.Add("LISTAPLACID", null);
                            }
                            konNazw["LISTAPLACID"] = new WydrukVar() { VarType = (VarType.Int), Value = l.ID };
                            SendOneReport(progress, p.Key, konNazw, listaId, i);
                        }
                        break;
                    // These types run once with the parameters as given; any other WydrukTyp
                    // produces no output but still advances i.
                    case WydrukTyp.Pracownik:
                    case WydrukTyp.UmowaZlecenie:
                        SendOneReport(progress, p.Key, konNazw, listaId, i);
                        break;
                }
                i++;
            }

            if (progress != null)
            {
                progress.Report(new ProgressItem(ProgressDialogFlag.End));
            }        
        }

        private void SendOneReport(IProgress<ProgressItem> progress, WydrukKadry w, Dictionary<string, WydrukVar> v, IList<object> zaznaczenia, int idx)
        {            
            // Runs the external printer synchronously; the next report starts only after this
            // process exits.
            WydrukResult pl = WykonajWydruk(w.WydrukId, v, zaznaczenia);
            if (pl.Ok)
            {
                // On success Message holds '#'-separated file paths; each path is uploaded on its
                // own.
                string[] ms = pl.Message.Split('#');
                foreach (string s in ms)
                {
                    FileInfo p = new FileInfo(s);
                    // The Latin-converted file name is passed as two of the arguments, with an
                    // empty string for a third.
                    kadrySynchronization.SendRaport(s, EncodingTools.ToLatin(p.Name), EncodingTools.ToLatin(p.Name), "", w.WydrukTyp);                    
                    string msg = "Wysłano raport " + w.WydrukNazwa + " do klienta " + w.Klient.PritenoLogin;
                    if (progress != null)
                    {
                        progress.Report(new ProgressItem(ProgressDialogFlag.Label) { Value = idx, Label = msg});
                    }
                    AddEvent(KadrySendEventType.Info, msg);
                }
            }
            else
            {
                // Message here is the text the printer wrote after "ERR|".
                var err = "Błąd wykonania wydruku " + w.WydrukNazwa + " - " + pl.Message;
                if (progress != null)
                {
                    progress.Report(new ProgressItem(ProgressDialogFlag.Error) { Value = idx, Label = err });
                }
                AddEvent(KadrySendEventType.Info, err);
            }
        }

        private WydrukResult WykonajWydruk(int wydrukId, Dictionary<string, WydrukVar> v, IList<object> zaznaczenia)
        {
            // A unique temp name per call keeps parallel or repeated runs from overwriting each
            // other's parameter file.
            string tempJson = Path.Combine(Path.GetTempPath(), string.Format("{0}.xml", Guid.NewGuid()));
            string jsS = Serialization.JsonObjectToString(new WydrykParams()
            {
                IdWydruk = wydrukId,
                Vars = v,
                Zaznaczenia = zaznaczenia
            });
            File.WriteAllText(tempJson, jsS);

            ProcessStartInfo start = new ProcessStartInfo(Path.Combine(MobConstants.START_APP_PATH, "MeltalixPrinter.exe"));
            start.WindowStyle = ProcessWindowStyle.Hidden;
            // Login, password, firm login, program type as a number and the parameter file path
            // are all passed as quoted command-line options.
            start.Arguments = string.Format("-l \"{0}\" -p \"{1}\" -k \"{2}\" -t \"{3}\" -f \"{4}\"",
                kadryFk.ProgramFK.USER,
                kadryFk.ProgramFK.PASS,
                kadryFk.ProgramFK.LOGIN_FIRM,
                (int)ContextApp.PROGRAM_TYP,
                tempJson);
            // Redirecting output requires UseShellExecute false; the UTF-8 encoding matches how
            // the result lines are read below.
            start.RedirectStandardOutput = true;
            start.UseShellExecute = false;
            start.StandardOutputEncoding = Encoding.UTF8;
            start.CreateNoWindow = true;

            
            WydrukResult wr = new WydrukResult();

            Process proc = Process.Start(start);
            // Reads lines until the first "OK|text" or "ERR|text"; other lines are ignored, and if
            // neither appears wr keeps the values of a new WydrukResult.
            while (!proc.StandardOutput.EndOfStream)
            {
                string line = proc.StandardOutput.ReadLine();
                if (!string.IsNullOrEmpty(line))
                {
                    string[] t = line.Split('|');
                    // Only the second field is used; for "OK|a.pdf#b.pdf" the Message becomes
                    // "a.pdf#b.pdf".
                    if (t.Length > 1 && t[0] == "ERR")
                    {
                        wr.Ok = false;
                        wr.Message = t[1];
                        break;
                    }

                    if (t.Length > 1 && t[0] == "OK")
                    {
                        wr.Ok = true;
                        wr.Message = t[1];
                        break;
                    }
                }
            }
            // Waiting for exit means the printer has finished before its files are uploaded.
            proc.WaitForExit();           

            return wr;
        }        

        public void DownloadFiles(IProgress<ProgressItem> progress, IProgressOption obj)
        {
            DownloadKadryFilesParam up = (DownloadKadryFilesParam)obj;
            AddEvent(KadrySendEventType.Title, "Pobieranie listy plików");

            //LOGOWANIE DO USLUGI
            LoginSoap();
            
            // Lists the remote files between up.Start and up.End; the progress maximum equals the
            // number of entries returned.
            var l = kadrySynchronization.GetFiles(up.Start, up.End);
            if (progress != null)
            {
                progress.Report(new ProgressItem(ProgressDialogFlag.SetMaxValue) { MaxValue = l.Length });
            }

            int i = 1;
            string html = "<p>" + up.Klient.Nazwa + ":</p>";
            bool dodano = false;
            foreach (var item in l)
            {
                try
                {
                    if (progress != null)
                    {
                        progress.Report(new ProgressItem(ProgressDialogFlag.Label) { Value = i, Label = "Pobieranie pliku ID: " + item.id });
                    }
                    // Content is decoded before any folder checks, so a bad Base64 string or a
                    // missing folder is reported as this file's error and the loop goes on.
                    byte[] bs = Convert.FromBase64String(kadrySynchronization.GetOneFile(item.id));
                    // The contractor's document folder must already exist; only the Kadry
                    // subfolder below it is created on demand.
                    if (!Directory.Exists(up.Klient.FolderDokumentow))
                    {
                        throw new Exception("Brak katalogu " + up.Klient.FolderDokumentow);
                    }

                    string folderDok = Path.Combine(up.Klient.FolderDokumentow, "Kadry");
                    if (!Directory.Exists(folderDok))
                    {
                        Directory.CreateDirectory(folderDok);
                    }

                    // GetFileName keeps only the last path segment of the combined name; id 12
                    // with original name "a/b.pdf" gives "b.pdf", dropping the id prefix.
                    string fullPath = Path.Combine(folderDok, Path.GetFileName(item.id + "_" + item.original_name));
                    // Rejects any name that would resolve outside the Kadry folder before anything
                    // is written.
                    if (!IsInsideFolder(folderDok, fullPath))
                    {
                        throw new Exception("Nieprawidłowa nazwa pliku " + item.original_name);
                    }
                    // The file is written even when a record with this IdWeb already exists,
                    // overwriting the same path.
                    File.WriteAllBytes(fullPath, bs);
                    string msg = string.Empty;

                    // Deduplication is by IdWeb: only files not yet recorded get a
                    // PlikiKontrahenta row and a line in the mail body.
                    if (ContextApp.DbSession.Query<PlikiKontrahenta>().Count(a => a.IdWeb == item.id) == 0)
                    {
                        Savers.AddPlikKontrahenta(ContextApp.DbSession, ContextApp.LoginUser, fullPath, item.original_name, up.Klient, RodzajPlikuKnt.Kadrowy, "", item.description, item.id);
                        msg = "Dodano plik " + fullPath;
                        html += "<p>" + item.original_name + "</p>";
                        dodano = true;
                    }
                    else
                    {
                        msg = "Istnieje już dokument z ID: " + item.id;
                    }

                    if (progress != null)
                    {
                        progress.Report(new ProgressItem(ProgressDialogFlag.Label) { Value = i, Label = msg });
                    }
                    AddEvent(KadrySendEventType.Info, msg);

                }
                catch (Exception ex)
                {
                    string err = "Błąd pobierania pliku ID: " + item.id + " - " + ex.Message;
                    if (progress != null)
                    {
                        progress.Report(new ProgressItem(ProgressDialogFlag.Error) { Value = i, Label = err});
                    }
                    AddEvent(KadrySendEventType.Info, err);
                }
                i++;
            }
            // The mail goes out only if at least one new record was added in this run.
            if (dodano)
            {
                SendMailToOpiekun(up.Klient, html);
            }

            if (progress != null)
            {
                progress.Report(new ProgressItem(ProgressDialogFlag.End));
            }
        }

        private static bool IsInsideFolder(string folder, string path)
        {
            // The trailing separator stops a sibling such as "Kadry2" from matching the prefix
            // "Kadry"; the comparison ignores case.
            string baseFull = Path.GetFullPath(folder).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            return Path.GetFullPath(path).StartsWith(baseFull, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Wysłanie maila do opiekuna o wraz z listą plików
        /// </summary>
        /// <param name="k"></param>
        private void SendMailToOpiekun(Kontrahenci k, string html)
        {
            // A missing caretaker or empty email sends nothing, and every exception is swallowed,
            // so mail trouble never changes the download result.
            try
            {
                if (k.OpiekunKadry == null || string.IsNullOrEmpty(k.OpiekunKadry.Email))
                {
                    return;
                }

                PodabeDokKadryMail pm = new PodabeDokKadryMail(ContextApp);
                pm.SendMsg("Pobrano dokumenty - kadry", k.OpiekunKadry.ImieNazwisko, html, new string[] { k.OpiekunKadry.Email });
            }
            catch
            {
                //ignore
            }
        }

        /// <summary>
        /// Zwraca lub tworzy grafik dla danego okresu
        /// </summary>
        /// <returns></returns>
        private GrafikKadry GetGrafik(DateTime okres)
        {

            // Every day of a month maps to the same yyyyMM key, so repeated runs in that month
            // update one row.
            string _okres = okres.ToString("yyyyMM");
            // A new row is built in memory only; it reaches the database when SaveGrafik is
            // called.
            GrafikKadry grafikKadry = ContextApp.DbSession.Query<GrafikKadry>().FirstOrDefault(a => a.Kontrahent.ID == this.knt.ID && a.Okres == _okres);
            if (grafikKadry == null)
            {
                grafikKadry = new GrafikKadry();
                grafikKadry.Okres = _okres;
                grafikKadry.Kontrahent = this.knt;
            }
            return grafikKadry;
        }

        private void SaveGrafik(GrafikKadry gk)
        {
            // SaveOrUpdate inserts a new row or updates an existing one, and each save is
            // committed in its own transaction.
            using (var transaction = ContextApp.DbSession.BeginTransaction())
            {
                ContextApp.DbSession.SaveOrUpdate(gk);
                transaction.Commit();
            }
        }
    }    
}
