using BIRService;
using Common.Core.Items;
using Common.Core.View.Dialogs;
using Common.Enums;
using Meltalix.Business;
using Meltalix.DB.Model;
using NHibernate;
using System.Collections.Generic;
using System.Linq;

namespace Common.CRM.View
{
    /// <summary>
    /// Brings the clients' register data from GUS: the address of the entity and its PKD codes.
    /// </summary>
    public class RegonGusDownloader
    {
        private readonly ISession session;

        public RegonGusDownloader(ISession session)
        {
            this.session = session;
        }

        /// <summary>
        /// obj is the list of clients; one failing client is reported and the next one follows.
        /// </summary>
        public void DoWork(ProgressDialog2 dlg, object obj)
        {
            var klienci = (List<Kontrahenci>)obj;
            var api = new BIRSearchService(ContextApp.GusApiKey, true);
            dlg.SetProgress(new ProgressItem(ProgressDialogFlag.CalculateMaxValue) { MaxValue = klienci.Count });
            for (int i = 0; i < klienci.Count; i++)
            {
                try
                {
                    DownloadOneKlient(api, klienci[i]);
                    dlg.SetProgress(new ProgressItem(ProgressDialogFlag.Progress) { Value = i + 1, Label = "Pobrano dane GUS klienta " + klienci[i].PritenoLogin });
                }
                catch (System.Exception e)
                {
                    session.Clear();
                    dlg.SetProgress(new ProgressItem(ProgressDialogFlag.Error) { Value = i + 1, Label = klienci[i].PritenoLogin + ": " + e.Message });
                }
            }
        }

        /// <summary>
        /// Overwrites the client's address with the register's and replaces its PKD codes.
        /// </summary>
        public void DownloadOneKlient(BIRSearchService api, Kontrahenci k)
        {
            var dane = api.GetCompanyDataByNipId(k.NIP);
            var pkd = api.GetPkdPodmiotu(dane.Regon);
            using (var tr = session.BeginTransaction())
            {
                k.Wojewodztwo = dane.Wojewodztwo;
                k.Powiat = dane.Powiat;
                k.Gmina = dane.Gmina;
                k.Miejscowosc = dane.Miejscowosc;
                k.Ulica = dane.Dane.Ulica;
                k.NrDomu = dane.Dane.NrDomu;
                k.NrLokalu = dane.Dane.NrLokalu;
                k.KodPocztowy = dane.Dane.KodPocztowyKreska;
                k.Poczta = dane.Dane.Poczta;

                var gus = k.KlientGus.FirstOrDefault();
                if (gus == null)
                {
                    gus = new KlientGus { Klient = k };
                    k.KlientGus.Add(gus);
                }
                gus.KlientPKD.Clear();
                foreach (var p in pkd?.PKD ?? new List<BIRService.Models.PkdItem>())
                {
                    gus.KlientPKD.Add(new KlientPKD { KlientGus = gus, Kod = p.Kod, Nazwa = p.Nazwa, Przewazajace = p.Przewazajace == 1 });
                }
                session.SaveOrUpdate(gus);
                session.Update(k);
                tr.Commit();
            }
        }
    }
}
