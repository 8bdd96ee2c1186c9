/*
 * Audits the stored invoice records of every client loaded from the database. For each client it
 * logs into the FK program, reads the VAT register entries for the two months before the current
 * one, and pairs them with stored invoice records that have not been audited yet. Each paired
 * record gets three checks: a VAT-status lookup of the counterparty's NIP, OCR of its PDF compared
 * with the register's gross total and document number, and a bank-account check for large amounts.
 * The outcome is then written back to the record. Clients run one at a time, each on its own
 * database session. A mail with the collected HTML rows goes to the client's user.
 */
using DalreFen.ExtApi;
using Common.Audyt.Checker;
using Common.Audyt.Items;
using Common.Enums;
using Common.Functions;
using Meltalix.Business;
using Meltalix.Business.Worker;
using Meltalix.DB;
using Meltalix.DB.Model;
using DalreFen;
using DalreFen.Core;
using DalreFen.Core.Events;
using DalreFen.DaneFaktury;
using Meltalix.Data.ProgramFkItems;
using Meltalix.Mailing;
using NHibernate;
using System;
using System.Linq;
using System.Threading.Tasks;

namespace Common.Audyt
{
    public class AudytWorker : WorkerCore, IWorker
    {
        /// <summary>
        /// Created anew in every DoWork and shared by CheckBankAccountstatus and CheckVatNumber, so
        /// both rely on DoWork having set it first.
        /// </summary>
        RejestrWLApi rejestrWLApi;

        public override WorkerResult DoWork()
        {
            WorkerResult r = new WorkerResult();
            base.DoWork();
            Log.Info("Ścieżka do pliku ustawień: " + Meltalix.App.MobConstants.PROGRAM_DATA_DIR);

            rejestrWLApi = new RejestrWLApi();

            int lp = 1;

            var klienci = Meltalix.DB.DataLoaders.LoadKontrahenci(Session, true);
            foreach (var k in klienci)
            {
                // Wait blocks before lp++, so clients are processed strictly one after another and
                // the lambda always sees the current counter (1 for the first client, 2 for the
                // second, and so on).
                Task.Run(() =>
                {
                   StartJob(k.ID, lp, klienci.Count);
                }).Wait();
                lp++;
            }
            // Per-client errors raised inside StartJob's try block are logged there and do not
            // change this result.
            r.Success = true;
            return r;
        }

        /// <summary>
        /// Runs one client's audit on a session of its own, disposed in finally. The OCR object and
        /// its temp folder under the system temp path are set up per client.
        /// </summary>
        private void StartJob(int klientId, int i, int all) 
        {
            NHibernate.ISession session = context.SessionFactory.OpenSession();

            var k = session.Get<Kontrahenci>(klientId);
            var ocr = new DalreFen.OcrMainClass();

            ocr.OcrEvent += Ocr_OcrEvent;
            ocr.SetTmpPath(System.IO.Path.Combine(System.IO.Path.GetTempPath(), "MobAudyt"));
            try
            {
                var result = CheckClient(session, k, ocr, i, all);
                // A failed FK login becomes an exception here, so the catch below logs it with the
                // client's login and no mail is sent.
                if (result.IsError)
                    throw new Exception(result.ErrorMsg);

                // Mail needs a user assigned to the client, the AudytCheck mail setting on and at
                // least one report row. VAT-status rows alone never trigger a mail, but they are
                // included when one is sent.
                if (k.Users != null)
                    if (context.MailSystem.AudytCheck)
                        if (!string.IsNullOrEmpty(result.ReportHtml))
                            new AudytMail(context).SendMsg($"Powiadomienia Meltalix audyt - raport z audytu firmy {k.Nazwa}", k.Users.ImieNazwisko, k.Nazwa, result.ReportHtml, result.StatusVatCheckHtml, k.Users.Email);
                       
            }
            catch (Exception ex)
            {
                Log.Error($"{Meltalix.Lang.MainLang.error} :[DoWork][{k.PritenoLogin}] ", ex);
            }
            finally
            {
                session.Dispose();
            }

            ocr = null;
        }

        /// <summary>
        /// IsError is set only when the FK login fails. Failures on single documents are logged and
        /// skipped without touching the result's error fields.
        /// </summary>
        public CheckResult CheckClient(NHibernate.ISession session, Kontrahenci k, DalreFen.OcrMainClass ocr, int lp, int c)
        {
            // The window is the two months before the current one. A run in March matches records
            // whose OkresVat is the January or February value in yyyyMM form.
            DateTime okresVatOd = DateTime.Today.AddMonths(-2);
            DateTime okresVatDo = DateTime.Today.AddMonths(-1);
            string okres = $"{okresVatOd:MM-yyyy} - {okresVatDo:MM-yyyy}";

            Log.Info($"Przetwarzanie klienta {k.PritenoLogin} za okres {okres}, {lp}/{c}");

            CheckResult result = new CheckResult();

            var fk = Common.FK.Core.LoginFkCore.Login(Meltalix.Business.ContextApp.PROGRAM_TYP, context, workerData.UserFk, Converters.Decrypt(workerData.PassFk), k.PritenoLogin);
            if (fk == null)
            {
                result.IsError = true;
                result.ErrorMsg = $"Nie udało się zalogować do programu FK [{k.PritenoLogin}]";
                return result;
            }
            session.Refresh(k);

            var rejestrVatItems = fk.GetRejestryVatByOkresVat(okresVatOd, okresVatDo);
            // Logout comes before the per-document loop, so the FK program is only used to read
            // register entries.
            fk?.Wyloguj();

            Log.Info($"Ilość dokumentów {rejestrVatItems.Count}");
            if (rejestrVatItems.Count == 0)
                return result;

            // Only records never audited (AudytCheckDate null) are taken. SaveCheckToDb stamps
            // that date, so a record processed once is skipped by later runs.
            var dfs = session.Query<DaneFaktury>().Where(a => a.AudytCheckDate == null && a.Kontrahent.ID == k.ID && (a.OkresVat == okresVatOd.ToString("yyyyMM")
                || a.OkresVat == okresVatDo.ToString("yyyyMM"))).ToList();

            // c_valid counts only documents whose StartOne returned without throwing. A throwing
            // document is logged and the loop moves on.
            int c_valid = 0;
            for (int i = 0; i < rejestrVatItems.Count; i++)
            {
                // Entries are paired by FK document ID compared as text. Register entries with no
                // stored record are skipped silently and not counted.
                var df = dfs.FirstOrDefault(w => w.IdDokProgramFK == rejestrVatItems[i].ID.ToString());
                if (df != null)
                    try
                    {
                        this.StartOne(df, rejestrVatItems[i], ocr, session, result);
                        Log.Info($"Przetworzono: {df.PdfName} , nr dokumentu: {df.NrDokProgramFK}, {i + 1}/{rejestrVatItems.Count}");
                        c_valid++;
                    }
                    catch (AccessViolationException exa)
                    {
                        Log.Error($"{Meltalix.Lang.MainLang.error}:[StartOne_1] " + exa.Message);
                    }
                    catch (Exception ez)
                    {
                        Log.Error($"{Meltalix.Lang.MainLang.error} :[StartOne_2][{df.PdfName}]", ez);
                    }
            }

            // An audit log entry is written only when at least one document was processed.
            if(c_valid > 0)
                this.AddAudytLog(k.ID, c_valid, okres);

            return result;
        }

        /// <summary>
        /// The VAT-status check runs before the file checks, so it happens even when the PDF is
        /// missing or invalid. Missing or non-PDF files are stamped as audited with AudytCheck
        /// false and a message.
        /// </summary>
        private void StartOne(DaneFaktury df, RejestrVatItem r_vat, DalreFen.OcrMainClass ocr, ISession e, CheckResult result)
        {
            if (r_vat == null) return;

            var xml = Faktura.DeserializeXml(df.Xml);
            CheckVatNumber(r_vat.Kontrahent.NIP, r_vat.NumerDokumentu, e, result);

            if (!System.IO.File.Exists(df.PdfName))
            {
                SaveCheckToDb(e, df, false, $"Brak pliku {df.PdfName}", BankAccountCheckStatus.Ok);
                return;
            }

            if (!PdfValidator.IsPdf(df.PdfName))
            {
                SaveCheckToDb(e, df, false, $"Błędy format pliku {df.PdfName}", BankAccountCheckStatus.Ok);
                return;
            }

            // Conversion is tried at 300 dpi and redone at 180 dpi when the first item has no
            // clean image path. A failed conversion throws before any stamp, so a later run picks
            // the record up again.
            using (PdfConverter p = new PdfConverter(df.PdfName, 300))
            {
                ocr.ClearTmpDir();

                p.Init(ocr.TmpDir, new Languages[] { Languages.POLSKI });
                p.PdfConvertResult.SetOctSource(true);

                if(!p.PdfConvertResult.Ok)
                {
                    throw new Exception(Common.Functions.Tools.ToErrorMsg(p.Error));
                }

                string imgPath = p.PdfConvertResult.InvoiceItems[0].ClearImagePath;

                if (string.IsNullOrEmpty(imgPath))
                {
                    p.Dpi = 180;
                    p.DoConvert();
                    imgPath = p.PdfConvertResult.InvoiceItems[0].ClearImagePath;
                }

                string xmlResult = ocr.LoadImg(imgPath);

                // An empty OCR result skips the checks and stores the record with a null bank
                // status, unlike the file-error cases, which store Ok.
                if (!string.IsNullOrEmpty(xmlResult))
                {
                    var errorChecker = new ErrorChecker(xmlResult);
                    bool checkError = errorChecker.CheckError(r_vat.RazemBrutto, r_vat.NumerDokumentu);
                    string errorType = errorChecker.ErrorType;

                    // The account is checked only above 15000 gross. A total of 15000.00 gives Ok
                    // without a lookup, while 15000.01 queries the register API.
                    var accountSt = r_vat.RazemBrutto > 15000 ? CheckBankAccountstatus(xml.NumerKonta.Text, r_vat.Kontrahent.NIP) : BankAccountCheckStatus.Ok;

                    if (errorChecker.ErrorMsg.Count > 0)
                    {
                        result.ReportHtml += $"<tr><td>{r_vat.NumerDokumentu}</td><td>{string.Join(", ", errorChecker.ErrorMsg)}</td></tr>";
                    }
                    SaveCheckToDb(e, df, checkError, errorType, accountSt);
                }
                else
                    SaveCheckToDb(e, df, false, "Brak wyniku XML", null);

                // Image removal is best effort, and any delete error is ignored.
                try
                {
                    System.IO.File.Delete(imgPath);
                }
                catch
                { }
            }
        }

        /// <summary>
        /// Stamps the outcome and the current time in a transaction of its own, so each document's
        /// result is committed on its own.
        /// </summary>
        private void SaveCheckToDb(ISession e, DaneFaktury df, bool checkError, string errorType, BankAccountCheckStatus? bankAccountCheckStatus)
        {
            using (ITransaction t = e.BeginTransaction())
            {
                df.AudytCheck = checkError;
                df.AudytCheckDate = DateTime.Now;
                df.RodzajBledu = errorType;
                df.BankAccountCheckStatus = bankAccountCheckStatus;
                e.Update(df);
                t.Commit();
            }
        }

        /// <summary>
        /// Returns Ok or Error from the register API. An empty account or NIP, or an exception from
        /// the API, yields Undetected.
        /// </summary>
        private BankAccountCheckStatus CheckBankAccountstatus(string account_nr, string nip)
        {
            if (!string.IsNullOrEmpty(account_nr) && !string.IsNullOrEmpty(nip))
                try
                {
                    return rejestrWLApi.CheckAccount(nip, account_nr) ? BankAccountCheckStatus.Ok : BankAccountCheckStatus.Error;
                }
                catch(Exception ex)
                {
                    Log.Error(ex);
                }
            return BankAccountCheckStatus.Undetected;
        }

        /// <summary>
        /// Queries a NIP's VAT status at most once per 8 days. It adds a report row when the
        /// counterparty is neither active nor exempt.
        /// </summary>
        void CheckVatNumber(string nip, string nr_fvat, NHibernate.ISession session, CheckResult result)
        {
            if (string.IsNullOrEmpty(nip))
            {
                Log.Info("Brak numeru NIP. Nie można sprawdzić statusu VAT");
                return;
            }

            // Every "PL" and "-" is removed before the length test. For example, "PL123-456-78-90"
            // becomes "1234567890" (10 characters) and passes, while other lengths are logged and
            // skipped.
            nip = nip.Replace("PL", "").Replace("-", "");
            if (nip.Length != 10)
            {
                Log.Info($"NIP [{nip}] jest niepoprawny. Nie można sprawdzić statusu VAT");
                return;
            }

            // The newest stored check decides: one 7 days old skips the lookup, and one 8 or more
            // days old repeats it.
            var nip_chk = session.Query<NipsCheck>().OrderByDescending(c => c.DataSprawdzania).FirstOrDefault(d => d.NIP == nip);
            if (nip_chk != null)
                if ((DateTime.Today - nip_chk.DataSprawdzania).TotalDays < 8)
                    return; // nip byl sprawdzany mniej niz 8 dni temu


            try
            {
                // If the API call throws, this record is never saved, so the next document with
                // the same NIP tries again.
                nip_chk = new NipsCheck { DataSprawdzania = DateTime.Today, NIP = nip };

                var nipStatus = this.rejestrWLApi.StatusVatPodatnika(nip);
                nip_chk.PlatnikVat = nipStatus == StatusPodatnikVat.Czynny || nipStatus == StatusPodatnikVat.Zwolniony;
                if (!nip_chk.PlatnikVat)
                    result.StatusVatCheckHtml += $"<tr><td>{nip}</td><td>{nr_fvat}</td></tr>";
    
                session.Save(nip_chk);
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        /// <summary>
        /// Writes through context.DbSession, not the per-client session opened in StartJob.
        /// </summary>
        private void AddAudytLog(int id_knt, int count, string okres_vat)
        {
            using (ITransaction t = context.DbSession.BeginTransaction())
            {
                var l = new AudytLogs()
                {
                    DocsCount = count,
                    Kontrahenci = context.DbSession.Get<Kontrahenci>(id_knt),
                    LogDate = DateTime.Now,
                    Message = $"Przetworzono dokumenty klienta za okres {okres_vat}"
                };

                context.DbSession.Save(l);
                t.Commit();
            }
        }

        /// <summary>
        /// Forwards each OCR message to AddEvent with the error prefix and a false flag.
        /// </summary>
        private void Ocr_OcrEvent(object sender, OcrEvent e)
        {
            AddEvent($"{Meltalix.Lang.MainLang.error} OCR: " + e.Msg, false);
        }
    }
}
