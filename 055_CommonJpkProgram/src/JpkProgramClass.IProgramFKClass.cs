using Common.Enums;
using Common.FK.Items;
using Common.JpkProgram.Items;
using DalreFen.DaneFaktury;
using Meltalix.Data.Interfaces;
using Meltalix.Data.Items;
using Meltalix.Data.ProgramFkItems;
using Meltalix.DB.Model;
using NHibernate.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using Telrivan.API.Items;

namespace Common.JpkProgram
{
    public partial class JpkProgramClass
    {
        /// <summary>
        /// The JPK program has no operators: the login opens the company LOGIN_FIRM.
        /// </summary>
        public bool Zaloguj(string user, string pass, IModuleClass modules)
        {
            return Zaloguj(SERVER, LOGIN_FIRM, user, pass, WIN_AUTH, modules, out _);
        }

        /// <summary>
        /// The invoice data saved in the program's own database under this id.
        /// </summary>
        public object GetDocumentById(string id, params string[] p)
        {
            if (int.TryParse(id, out int _id))
            {
                return ContextApp.DbSession.Get<DaneFaktury>(_id);
            }

            return null;
        }

        public T GetKontrahentById<T>(object id) where T : class
        {
            return KontrahenciList.FirstOrDefault(a => a.ID == Convert.ToInt32(id)) as T;
        }

        /// <summary>
        /// The register entry of the logged-in client that RejestrVatJpkMeltalixCretor saved under this id (a
        /// document of the type Faktura): its number, date, contractor, JPK codes and VAT lines.
        /// </summary>
        public IRejestrVat GetRVatByID(string id)
        {
            var dane = GetDocumentById(id) as DaneFaktury;
            if (dane == null || dane.DaneFakturyType != DaneFakturyType.Faktura || dane.Kontrahent?.PritenoLogin != NazwaFirmy)
            {
                return null;
            }

            return RejestrVat(dane);
        }

        private RejestrVatJpkMeltalixItem RejestrVat(DaneFaktury dane)
        {
            var faktura = Faktura.DeserializeXml(dane.Xml);
            var typ = dane.TypeDoc == TypRejestruView.Sprzedaz ? TypRejestru.Sprzedaz : TypRejestru.Zakup;
            var typKodu = typ == TypRejestru.Sprzedaz ? JpkKodTyp.Sprzedaz : JpkKodTyp.Zakup;
            var rvat = new RejestrVatJpkMeltalixItem
            {
                ID = dane.ID,
                Typ = typ,
                NumerDokumentu = dane.NrDokProgramFK,
                DataDokumentu = dane.DataDokumentuFK,
                DataWystawienia = dane.DataDokumentuFK,
                Podmiot = KontrahenciList.FirstOrDefault(k => k.ID == dane.KontrahentKlientaId),
                KodyJpkVat = faktura.KodyJpkVAT
                    .Select(kod => KodyJpkVat.Where(k => k.Kod == kod.Text).OrderBy(k => k.Typ == typKodu ? 0 : 1).FirstOrDefault())
                    .Where(k => k != null).ToList()
            };
            foreach (var poz in faktura.PozycjeFvat.PozycjaNr ?? new NrPozycjiClass[0])
            {
                var pozycja = new PozycjaRvatJpkItem(NazwyStawekVat) { TypRejestru = typ, Podzielono = poz.Podzielono };
                pozycja.Init(poz.KwotaNetto, poz.KwotaVat, poz.KwotaBrutto, (int)poz.StawkaVatMob);
                rvat.Pozycje.Add(pozycja);
            }

            return rvat;
        }

        public List<IListaPlacItem> GetListyPlac(int rok, int miesiac, string firma)
        {
            return new List<IListaPlacItem>();
        }

        public PreliminarzItem GetPrzeliminarzItemById(string id)
        {
            return null;
        }

        public bool PreliminarzItemExist(string id)
        {
            return false;
        }

        public List<WydrukDaneClass> GetWydruki(string type, WydrukTyp wydrukTyp)
        {
            return new List<WydrukDaneClass>();
        }

        public List<ZapisKBItem> GetZapisyKBNierozl(string rachunek, TypRejestru typRejestru)
        {
            return new List<ZapisKBItem>();
        }

        public FaktyraMainApiModel LoadSynchroInvoices(string klient_id)
        {
            return new FaktyraMainApiModel();
        }

        /// <summary>
        /// The purchase entries of the client firma dated after dataOd up to dataDo whose contractor has the name
        /// nazwaKnt in its name or the NIP nip.
        /// </summary>
        public List<RejestrVatItem> SearchInvoiceInFk(DateTime dataOd, DateTime dataDo, string firma, string nip, string nazwaKnt)
        {
            var kontrahenci = ContextApp.DbSession.Query<KontrahentKlienta>()
                .Where(k => (!string.IsNullOrEmpty(nazwaKnt) && k.Nazwa.Contains(nazwaKnt)) || (!string.IsNullOrEmpty(nip) && k.NIP == nip))
                .Select(k => (int?)k.ID).ToList();
            if (kontrahenci.Count == 0)
            {
                return new List<RejestrVatItem>();
            }

            return ContextApp.DbSession.Query<DaneFaktury>()
                .Where(d => d.DaneFakturyType == DaneFakturyType.Faktura && d.TypeDoc == TypRejestruView.Zakup && d.Kontrahent.PritenoLogin == firma
                    && d.DataDokumentuFK > dataOd && d.DataDokumentuFK <= dataDo && kontrahenci.Contains(d.KontrahentKlientaId))
                .ToList()
                .Select(d => new RejestrVatItem { ID = d.ID, NumerDokumentu = d.NrDokProgramFK, DataWystawienia = d.DataDokumentuFK })
                .ToList();
        }
    }
}
