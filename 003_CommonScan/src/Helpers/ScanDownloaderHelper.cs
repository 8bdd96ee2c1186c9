/*
 * Pulls a client's scanned invoices from a REST service keyed by the client's NIP, stores each as
 * a DaneFaktury record with its document saved to disk, and collects parsed Faktura objects
 * alongside those records. The constructor already calls Login, so service work starts at
 * construction. Download fetches the index list, then DownloadOneInvoice, per index, either
 * returns an existing record or saves a new one inside a database transaction, calling
 * ComminInvoice in both cases. Progress and errors go both to an optional IProgressDialog and to
 * the DownlaodEvent event.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using Common.Enums;
using Common.Functions;
using Common.PDF;
using Common.Scan.Events;
using Common.Core.Interfaces;
using Common.Core.Items;
using Common.Types;
using Meltalix.DB.Model;
using Meltalix.Logic;
using Meltalix.Lang;
using DalreFen.DaneFaktury;
using NHibernate.Linq;
using Meltalix.Business;
using Meltalix.Business.ExternalApi;

namespace Common.Scan.Helpers
{
    public class ScanDownloaderHelper
    {
        public event ScanDownloaderDelegate DownlaodEvent;
        /// <summary>
        /// Accumulates across Download calls and is never cleared here; Dictionary.Add throws if a
        /// Faktura equal to an existing key is added again.
        /// </summary>
        public Dictionary<Faktura, DaneFaktury> Faktury { get; private set; } = new Dictionary<Faktura, DaneFaktury>();
        private readonly BrarotecRestApi restApi;
        private readonly ContextApp contextApp;
        private readonly Kontrahenci knt;
        private readonly ClientMainPathGenerator clientPaths;
        /// <summary>
        /// Format used to parse the service's DataSkanowania text into a date.
        /// </summary>
        private readonly string datetimeFormat = "dd.MM.yyyy HH:mm:ss";

        public ScanDownloaderHelper(Kontrahenci knt, ContextApp contextApp)
        {
            // The OCR endpoint is derived from the license's ServiceUrl, and Login is called
            // before any download method can run.
            this.restApi = new BrarotecRestApi(BrarotecRestApi.GetOcrUrl(contextApp.Licencja.ServiceUrl));
            this.restApi.Login();
            this.clientPaths = new ClientMainPathGenerator(knt);
            this.knt = knt;
            this.contextApp = contextApp;
        }

        private void OnScanDownlaod(ScanDownloaderEvent e)
        {
            this.DownlaodEvent?.Invoke(e);
        }

        /// <summary>
        /// The dialog gets every item when one is supplied, but the event fires only for items with
        /// a non-empty Label, so a bare SetMaxValue item reaches the dialog alone.
        /// </summary>
        private void AddEvent(IProgressDialog dlg, ProgressItem pi)
        {
            if (dlg != null)
            {
                dlg.SetProgress(pi);
            }

            if (!string.IsNullOrEmpty(pi.Label))
            {
                this.OnScanDownlaod(new ScanDownloaderEvent(pi.Label));
            }
        }

        public void Download(IProgressDialog dlg, DateRange? dates)
        {
            // Every service call is keyed by NIP, so a missing one stops the run before any
            // progress is reported.
            if (string.IsNullOrEmpty(this.knt.NIP))
            {
                throw new Exception("Brak numeru NIP dla klienta " + this.knt.PritenoLogin);
            }

            this.AddEvent(dlg, new ProgressItem(ProgressDialogFlag.Null) { Value = 0, Label = Scan.Langs.Scan.ZaczynamDzialanie });
            // Without a range every listed invoice for the NIP is fetched; with one, the end date
            // goes through CustomDateTime.EndDay before the query.
            List<string> dlist = !dates.HasValue ? this.restApi.GetInvoiceList(this.knt.NIP) : this.restApi.GetInvoiceListByDates(this.knt.NIP, dates.Value.Start, CustomDateTime.EndDay(dates.Value.End));
            this.AddEvent(dlg, new ProgressItem(ProgressDialogFlag.SetMaxValue) { MaxValue = dlist.Count });

            for (int i = 0; i < dlist.Count; i++)
            {
                // Value is zero-based while the label is one-based: with 3 documents, the second
                // shows Value 1 and the label numbers 2 and 3.
                this.AddEvent(dlg, new ProgressItem(ProgressDialogFlag.Null) { Value = i, Label = string.Format(Scan.Langs.Scan.PobieranieDokZMeltalixWWW, i + 1, dlist.Count) });
                DaneFaktury df = this.DownloadOneInvoice(dlist[i], dlg, i);
                // A null result means the service returned no item for that index; it is skipped
                // and the loop continues.
                if (df != null)
                {
                    // For an invoice already stored, this parses the XML saved in the database,
                    // not the copy just fetched.
                    Faktura f = Faktura.DeserializeXml(df.Xml);
                    this.Faktury.Add(f, df);
                }
            }
        }

        /// <summary>
        /// Returns null when the service has no item, the existing row when this client already
        /// holds that index, and otherwise a newly saved row.
        /// </summary>
        private DaneFaktury DownloadOneInvoice(string indeks, IProgressDialog dlg, int i)
        {
            Meltalix.Business.ExternalApiResults.InvoiveItem item = this.restApi.GetOneInvoice(this.knt.NIP, indeks);
            if (item == null)
            {
                this.AddEvent(dlg, new ProgressItem(ProgressDialogFlag.Null) { Value = i, Label = string.Format(MainLang.doc_no_for_index, indeks) });
                return null;
            }

            using (NHibernate.ITransaction transaction = this.contextApp.DbSession.BeginTransaction())
            {
                string userName = this.contextApp.LoginUser != null ? this.contextApp.LoginUser.Name : "auto";
                // Duplicate check by index and client ID: the stored row is returned and
                // ComminInvoice still runs, but nothing is downloaded or saved and the transaction
                // is disposed without commit.
                if (this.contextApp.DbSession.Query<DaneFaktury>().Any(x => x.WebIndeks == indeks && x.Kontrahent.ID == this.knt.ID))
                {
                    this.restApi.ComminInvoice(indeks, userName);
                    return this.contextApp.DbSession.Query<DaneFaktury>().FirstOrDefault(x => x.WebIndeks == indeks && x.Kontrahent.ID == this.knt.ID);
                }

                // TypeDoc is cast to TypRejestruView for the record and converted to bool to pick
                // the sales (non-zero) or purchase (zero) folder; PdfName holds the URL itself if
                // the download failed.
                DaneFaktury df = new DaneFaktury()
                {
                    DataSkanowania = Converters.StringToDate(item.DataSkanowania, this.datetimeFormat),
                    PdfName = this.DownloadFile(item.DocUrl, Convert.ToBoolean(item.TypeDoc)),
                    PrzetworzonoPlik = false,
                    PobranyzWWW = true,
                    Status = DaneFakturyStatus.Tak,
                    Local = false,
                    WebIndeks = item.Indeks,
                    Xml = item.Xml,
                    ZapisanoXml = true,
                    TypeDoc = (TypRejestruView)item.TypeDoc,
                    RecognizeQuality = item.RecognaizeQual,
                    Kontrahent = this.knt,
                    KatalogWeb = item.Catalog,
                    Notatka = item.Notes
                };

                this.contextApp.DbSession.Save(df);
                // Committing before ComminInvoice keeps the saved row even if that later service
                // call throws.
                transaction.Commit();

                this.restApi.ComminInvoice(indeks, userName);
                return df;
            }
        }

        /// <summary>
        /// Replaces only PdfName on an existing record and saves it; throws when the service
        /// returns nothing, and reads LoginUser.Name directly with no "auto" fallback.
        /// </summary>
        public DaneFaktury DownloadOneInvoiceAgain(string indeks, DaneFaktury df)
        {
            Meltalix.Business.ExternalApiResults.InvoiveItem item = this.restApi.GetOneInvoice(this.knt.NIP, indeks);
            if (item == null)
            {
                throw new Exception("Brak faktury z ID " + indeks);
            }

            using (NHibernate.ITransaction transaction = this.contextApp.DbSession.BeginTransaction())
            {
                df.PdfName = this.DownloadFile(item.DocUrl, Convert.ToBoolean(item.TypeDoc));
                this.contextApp.DbSession.Save(df);
                transaction.Commit();

                this.restApi.ComminInvoice(indeks, this.contextApp.LoginUser.Name);
                return df;
            }
        }

        /// <summary>
        /// On any exception the message is raised through DownlaodEvent and the input URL is
        /// returned in place of a file path.
        /// </summary>
        private string DownloadFile(string url, bool sale)
        {
            try
            {
                string download_dir_full = sale ? this.clientPaths.SprzedazPath.DoneDirFull : this.clientPaths.ZakupPath.DoneDirFull;
                Directory.CreateDirectory(download_dir_full);
                // The ddMMyyyy_HHmmssffff stamp goes down to ten-thousandths of a second, so each
                // call normally gets a distinct file name.
                string fi = Path.Combine(download_dir_full, $"webscan_{DateTime.Now.ToString("ddMMyyyy_HHmmssffff")}.pdf");
                MemoryStream ms = FileDownloader.DownloadFile(url);
                // Non-image data is written byte for byte under the .pdf name; images are
                // converted to PDF instead.
                if (!FileDownloader.IsImage(ms))
                {
                    File.WriteAllBytes(fi, ms.ToArray());
                }
                else
                {
                    Image image = Image.FromStream(ms);
                    string error = string.Empty;
                    // A failed conversion is turned into an exception so it takes the same catch
                    // path as download errors.
                    if (!PdfConverter.DoConvert(image, fi, out error))
                    {
                        throw new Exception(error);
                    }
                }

                return fi;
            }
            catch (Exception ex)
            {
                this.OnScanDownlaod(new ScanDownloaderEvent(ex.Message));
                return url;
            }
        }
    }
}
