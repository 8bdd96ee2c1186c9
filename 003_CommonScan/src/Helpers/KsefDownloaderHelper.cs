using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Common.Core.Interfaces;
using Common.Core.Items;
using Common.Enums;
using Common.Scan.Items;
using DalreFen.DaneFaktury;
using Ksef.Logic;
using Meltalix.Business;
using Meltalix.DB.Model;
using Meltalix.Logic;
using NHibernate.Linq;

namespace Common.Scan.Helpers
{
    /// <summary>
    /// Downloads a client's invoices of a period from KSeF, keeps each e-invoice as a file in the
    /// client's folder and records it in the database as an already read invoice.
    /// </summary>
    public class KsefDownloaderHelper
    {
        public Dictionary<Faktura, DaneFaktury> Faktury { get; private set; } = new Dictionary<Faktura, DaneFaktury>();
        private readonly ContextApp contextApp;
        private readonly Kontrahenci knt;
        private readonly ClientMainPathGenerator clientPaths;

        public KsefDownloaderHelper(Kontrahenci knt, ContextApp contextApp)
        {
            this.knt = knt;
            this.contextApp = contextApp;
            this.clientPaths = new ClientMainPathGenerator(knt);
        }

        public void Download(IProgressDialog dlg, DateTime dataOd, DateTime dataDo, TypFakturyKsef typ)
        {
            if (string.IsNullOrEmpty(this.knt.NIP))
            {
                throw new Exception("Brak numeru NIP dla klienta " + this.knt.PritenoLogin);
            }

            dlg?.SetProgress(new ProgressItem(ProgressDialogFlag.Null) { Value = 0, Label = Scan.Langs.Scan.ZaczynamDzialanie });
            List<FakturaKsef> list = new KsefClient(this.knt.NIP, this.knt.KsefToken).PobierzFaktury(dataOd, dataDo, typ);
            dlg?.SetProgress(new ProgressItem(ProgressDialogFlag.SetMaxValue) { MaxValue = list.Count });

            for (int i = 0; i < list.Count; i++)
            {
                dlg?.SetProgress(new ProgressItem(ProgressDialogFlag.Null) { Value = i, Label = list[i].NumerKsef });
                DaneFaktury df = this.Save(list[i], typ);
                this.Faktury.Add(Faktura.DeserializeXml(df.Xml), df);
            }
        }

        private DaneFaktury Save(FakturaKsef item, TypFakturyKsef typ)
        {
            DaneFaktury df = this.contextApp.DbSession.Query<DaneFaktury>().FirstOrDefault(x => x.WebIndeks == item.NumerKsef && x.Kontrahent.ID == this.knt.ID);
            if (df != null)
            {
                return df;
            }

            KsefResult result = item.Faktura.KsefInvoice2Faktura(typ);
            ClientPathGenerator path = typ == TypFakturyKsef.Sprzedaz ? this.clientPaths.SprzedazPath : this.clientPaths.ZakupPath;
            Directory.CreateDirectory(path.DoneDirFull);
            string file = Path.Combine(path.DoneDirFull, $"ksef_{item.NumerKsef}.xml");
            using (var fs = File.Create(file))
            {
                new System.Xml.Serialization.XmlSerializer(typeof(Ksef.Logic.FakturaItems.Faktura)).Serialize(fs, item.Faktura);
            }

            using (NHibernate.ITransaction transaction = this.contextApp.DbSession.BeginTransaction())
            {
                df = new DaneFaktury()
                {
                    DataSkanowania = KsefExtensions.DataUtworzeniaKsef(item.NumerKsef) ?? result.DataUtworzenia,
                    PdfName = file,
                    PrzetworzonoPlik = true,
                    Status = DaneFakturyStatus.Tak,
                    Local = false,
                    WebIndeks = item.NumerKsef,
                    Xml = Faktura.SerializeObject(result.Faktura),
                    ZapisanoXml = true,
                    DaneFakturyType = DaneFakturyType.Faktura,
                    TypeDoc = typ == TypFakturyKsef.Sprzedaz ? TypRejestruView.Sprzedaz : TypRejestruView.Zakup,
                    RecognizeQuality = 100,
                    Kontrahent = this.knt
                };
                this.contextApp.DbSession.Save(df);
                transaction.Commit();
            }

            return df;
        }
    }
}
