using Common.Enums;
using Common.SimpleLogger;
using DalreFen.Core;
using DalreFen.Logic.FileMakers;
using Meltalix.DB.Model;
using Meltalix.Logic;
using NHibernate;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace DalreFen.Logic.Readers
{
    using DaneFaktury = Meltalix.DB.Model.DaneFaktury;

    /// <summary>
    /// One client's scans for the service: the files of a folder are queued as DaneFaktury, then the
    /// caller's OCR reads the client's unread documents of that folder's kind into their XML, the result
    /// files and the OcrResults rows.
    /// </summary>
    public class ReadFaktury : InvoiceFileMaker
    {
        public ReadFaktury(ISession session, Kontrahenci klient)
        {
            Init(klient, session);
        }

        /// <summary>
        /// Sets or clears the lock fields of the client, as InvoiceOcrWorker does; errors are logged.
        /// </summary>
        public void LockKontrahent(bool zczytuje, int id_knt)
        {
            try
            {
                if (zczytuje)
                    Functions.ActualReadKlients.Add(id_knt);
                else
                    Functions.ActualReadKlients.Remove(id_knt);
                using var trans = session.BeginTransaction();
                var k = session.Get<Kontrahenci>(id_knt);
                k.Zczytuje = zczytuje;
                k.OcrBegin = zczytuje ? DateTime.Now : (DateTime?)null;
                k.OcrHost = zczytuje ? Common.Functions.Tools.HostName() : string.Empty;
                session.Update(k);
                trans.Commit();
                LogFile.AddLog2((zczytuje ? "Zablokowano" : "Odblokowano") + " kontrahenta " + k.Nazwa, k.PritenoLogin);
            }
            catch (Exception e)
            {
                LogFile.AddLog2("Błąd blokowania/odblokowania klienta " + e.ToString(), "");
            }
        }

        /// <summary>
        /// An invoice the OCR fails on keeps ZapisanoXml false and is read again on the next run.
        /// </summary>
        public void ReadCurrentFolder(List<string> files, ClientPathGenerator gen, OcrMainClass ocr, OcrParams ocrParams)
        {
            ReadCurrentFolder(files, gen);
            var typ = gen.IsSale ? TypRejestruView.Sprzedaz : TypRejestruView.Zakup;
            var faktury = session.Query<DaneFaktury>().Where(a => a.Kontrahent.ID == kontrahent.ID && !a.ZapisanoXml && a.TypeDoc == typ).ToList();
            foreach (var df in faktury)
            {
                try
                {
                    var fileOcr = new FileOcr(ocr, df.PdfName, kontrahent.NIP);
                    if (!fileOcr.FakturaOCR(ocrParams))
                    {
                        ocr.AddEvent("Błąd: " + fileOcr.Error + " w pliku " + df.PdfName, true);
                        continue;
                    }
                    var di = Directory.CreateDirectory(Path.Combine(kontrahent.FolderPath, "OcrResults"));
                    using var trans = session.BeginTransaction();
                    df.Xml = fileOcr.FakturaXml;
                    df.DataSkanowania = DateTime.Now;
                    df.ZapisanoXml = true;
                    df.RecognizeQuality = fileOcr.PdfQuality;
                    session.Update(df);
                    for (int i = 0; i < fileOcr.Results.Count; i++)
                    {
                        string fileTxt = Path.Combine(di.FullName, $"{df.ID}_{i}.txt");
                        string fileXml = Path.Combine(di.FullName, $"{df.ID}_{i}.xml");
                        File.WriteAllText(fileTxt, fileOcr.Results[i].TxtRazem);
                        File.WriteAllText(fileXml, fileOcr.Results[i].XmlResult);
                        session.Save(new OcrResults { DaneFakturyID = df.ID, Result = fileXml, ResultTxt = fileTxt, ThreadNr = i });
                    }
                    trans.Commit();
                    ocr.AddEvent($"OK => Przetworzono {df.PdfName} [{df.ID}]", false);
                }
                catch (Exception e)
                {
                    session.Clear();
                    ocr.AddEvent("Błąd: " + e.Message + " w pliku " + df.PdfName, true);
                }
            }
        }
    }
}
