/*
 * Base class the analyzers share: Init supplies the client and the NHibernate session, subclasses
 * fill ResultsItems, and protected helpers read and write related-entity and beneficiary records.
 * Related entities are keyed by client and NIP and can be checked against a three-month freshness
 * cutoff. Beneficiaries are replaced wholesale from the CRBR register.
 */
using Common.Analizer.Items;
using Common.ApiServices;
using Common.Enums;
using Meltalix.Data.Items;
using Meltalix.DB.Model;
using NHibernate;
using NHibernate.Linq;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Common.Analizer
{
    public class CoreAnalizer
    {
        public List<JpkAnalizeResult> ResultsItems { get; protected set; }
        public Kontrahenci Klient { get; private set; }
        protected ISession session;
        /// <summary>
        /// Freshness window, in months, that GetPodmioPowiazany applies when withDataUtw is true.
        /// </summary>
        private const int monthsCount = 3;
        public CoreAnalizer()
        {
            ResultsItems = new List<JpkAnalizeResult>();
        }

        /// <summary>
        /// Upserts the related-entity record for this client and NIP in its own transaction. The
        /// lookup ignores age, so an old row is reused rather than duplicated, and resetting
        /// DataUtworzenia restarts its validity window.
        /// </summary>
        protected void AddPodmiotPowiazany(Kontrahenci klient, string nazwaPodmiotu, string nipPodmiotu)
        {
            using (ITransaction transaction = session.BeginTransaction())
            {
                var el = GetPodmioPowiazany(klient, nipPodmiotu, false);
                if (el == null)
                {
                    el = new PodmiotPowiazany();
                    el.Klient = klient;
                }
                el.DataUtworzenia = DateTime.Now;
                el.Nazwa = nazwaPodmiotu;
                el.NIP = nipPodmiotu;
                session.SaveOrUpdate(el);
                transaction.Commit();
            }
        }
        /// <summary>
        /// Returns the first record for the client and NIP, or null. With withDataUtw, a record
        /// created at or before now minus three months also yields null: checked in May, a record
        /// from the same day of February counts as missing.
        /// </summary>
        protected PodmiotPowiazany GetPodmioPowiazany(Kontrahenci klient, string nipPodmiotu, bool withDataUtw = true)
        {
            var d = DateTime.Now.AddMonths(-monthsCount);
            var el = session.Query<PodmiotPowiazany>().Where(x => x.Klient.ID == klient.ID && x.NIP == nipPodmiotu).FirstOrDefault();
            if (withDataUtw && el != null)
            {
                if (el.DataUtworzenia <= d)
                    return null;
                else
                    return el;
            }
            else
                return el;
        }
        /// <summary>
        /// Must be called before DoAnalize or any helper that uses session, because the constructor
        /// leaves session unset.
        /// </summary>
        public virtual void Init(ISession session, Kontrahenci knt)
        {
            Klient = knt;
            this.session = session;

        }
        /// <summary>
        /// Rebuilds the stored beneficiaries of nip in one transaction on the given session. It
        /// deletes every row with that NIPKontrahenta, whichever client owns it, then saves and
        /// returns the register's beneficiaries and reporting persons. When knt is null, the rows
        /// are saved without a client.
        /// </summary>
        protected List<Beneficjent> LoadBeneficjent(CrbrRestApi api, Kontrahenci knt, ISession session, string nip)
        {
            List<Beneficjent> result = new List<Beneficjent>();
            // The register is read before the transaction opens, so stored rows are deleted only
            // after the read has returned.
            var d = api.GetCrbrData(nip);

            using (ITransaction tx = session.BeginTransaction())
            {
                session.Query<Beneficjent>().Where(x => x.NIPKontrahenta == nip).ToList().ForEach(x => session.Delete(x));
                if (knt != null)
                    knt.Beneficjenci.Clear();
                // With no register entries, the deletions are committed before returning from
                // inside the using block.
                if (d.InformacjeOSpolkachIBeneficjentach.Count == 0)
                {
                    tx.Commit();
                    return result;
                }
                foreach (var item in d.InformacjeOSpolkachIBeneficjentach)
                {
                    foreach (var bn in item.ListaBeneficjentow)
                    {
                        Beneficjent benef = new Beneficjent() { DataDodania = DateTime.Now, Imie = bn.ImiePierwsze, Klient = knt, Nazwisko = bn.Nazwisko, PESEL = bn.Pesel, NIPKontrahenta = nip, TypOsoby = CRBRTypOsoby.Beneficjent };
                        session.Save(benef);
                        result.Add(benef);
                        if (knt != null)
                            knt.Beneficjenci.Add(benef);
                    }
                    foreach (var bn in item.ListaZglaszajacych)
                    {
                        Beneficjent benef = new Beneficjent() { DataDodania = DateTime.Now, Klient = knt, NIPKontrahenta = nip, TypOsoby = CRBRTypOsoby.Reprezentant, Imie = bn.ImiePierwsze, Nazwisko = bn.Nazwisko, PESEL = bn.Pesel };
                        session.Save(benef);
                        result.Add(benef);
                        if (knt != null)
                            knt.Beneficjenci.Add(benef);
                    }
                }
                if (knt != null)
                    session.Update(knt);
                tx.Commit();
            }
            return result;
        }
        /// <summary>
        /// AnalizeType and JpkFile stay unset here; SaveAnalizeResults fills them in when the
        /// results are stored.
        /// </summary>
        protected JpkAnalizeResult CreateItem(string nazwaKlienta, string nipKlienta, string nrFvat, string oznaczenia, string msg)
        {
            return new JpkAnalizeResult() { KlientName = nazwaKlienta, KlientNip = nipKlienta, NrFaktury = nrFvat, Message = msg,Oznaczenia= oznaczenia };
        }
    }
}
