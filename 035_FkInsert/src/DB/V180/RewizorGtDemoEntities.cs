namespace Fk.Insert.DB.V180
{
    using System;
    using NHibernate;

    /// <summary>
    /// Context of an InsERT GT company database (model 180): the tables the adapter reads and writes. What is
    /// added, removed or changed is written by SaveChanges in one transaction; Database.Connection is a
    /// connection of its own for the adapter's SQL.
    /// </summary>
    public class RewizorGtDemoEntities : IDisposable
    {
        private readonly ISession session;

        public RewizorGtDemoEntities(string connectionString)
        {
            session = MapowanieGt.Fabryka(connectionString).WithOptions().FlushMode(FlushMode.Manual).OpenSession();
            Database = new BazaDanychGt(connectionString);
            adr__Ewid = new TabelaGt<adr__Ewid>(session);
            adr_Historia = new TabelaGt<adr_Historia>(session);
            dekl__Ewid = new TabelaGt<dekl__Ewid>(session);
            dekl_WersjaLatest = new TabelaGt<dekl_WersjaLatest>(session);
            dkr__Dokument = new TabelaGt<dkr__Dokument>(session);
            dkr_Pozycja = new TabelaGt<dkr_Pozycja>(session);
            dok__Dokument = new TabelaGt<dok__Dokument>(session);
            im_SchematImportu = new TabelaGt<im_SchematImportu>(session);
            im_SchematImportuPozDekretu = new TabelaGt<im_SchematImportuPozDekretu>(session);
            jpk_Plik = new TabelaGt<jpk_Plik>(session);
            kh__Kontrahent = new TabelaGt<kh__Kontrahent>(session);
            kh_Parametr = new TabelaGt<kh_Parametr>(session);
            kpr__Ksiega = new TabelaGt<kpr__Ksiega>(session);
            nz__Finanse = new TabelaGt<nz__Finanse>(session);
            nz_RozDekret = new TabelaGt<nz_RozDekret>(session);
            pd_RokObrotowy = new TabelaGt<pd_RokObrotowy>(session);
            pd_Wspolnik = new TabelaGt<pd_Wspolnik>(session);
            pd_WspolnikSkladka = new TabelaGt<pd_WspolnikSkladka>(session);
            pk_PlanKont = new TabelaGt<pk_PlanKont>(session);
            rb__RachBankowy = new TabelaGt<rb__RachBankowy>(session);
            sl_GrupaKh = new TabelaGt<sl_GrupaKh>(session);
            sl_Kategoria = new TabelaGt<sl_Kategoria>(session);
            sl_Opis = new TabelaGt<sl_Opis>(session);
            sl_Panstwo = new TabelaGt<sl_Panstwo>(session);
            sl_RejestrKsiegowy = new TabelaGt<sl_RejestrKsiegowy>(session);
            tw__Towar = new TabelaGt<tw__Towar>(session);
            vat__EwidVAT = new TabelaGt<vat__EwidVAT>(session);
            vat_DaneVAT = new TabelaGt<vat_DaneVAT>(session);
        }

        public BazaDanychGt Database { get; }

        public TabelaGt<adr__Ewid> adr__Ewid { get; }
        public TabelaGt<adr_Historia> adr_Historia { get; }
        public TabelaGt<dekl__Ewid> dekl__Ewid { get; }
        public TabelaGt<dekl_WersjaLatest> dekl_WersjaLatest { get; }
        public TabelaGt<dkr__Dokument> dkr__Dokument { get; }
        public TabelaGt<dkr_Pozycja> dkr_Pozycja { get; }
        public TabelaGt<dok__Dokument> dok__Dokument { get; }
        public TabelaGt<im_SchematImportu> im_SchematImportu { get; }
        public TabelaGt<im_SchematImportuPozDekretu> im_SchematImportuPozDekretu { get; }
        public TabelaGt<jpk_Plik> jpk_Plik { get; }
        public TabelaGt<kh__Kontrahent> kh__Kontrahent { get; }
        public TabelaGt<kh_Parametr> kh_Parametr { get; }
        public TabelaGt<kpr__Ksiega> kpr__Ksiega { get; }
        public TabelaGt<nz__Finanse> nz__Finanse { get; }
        public TabelaGt<nz_RozDekret> nz_RozDekret { get; }
        public TabelaGt<pd_RokObrotowy> pd_RokObrotowy { get; }
        public TabelaGt<pd_Wspolnik> pd_Wspolnik { get; }
        public TabelaGt<pd_WspolnikSkladka> pd_WspolnikSkladka { get; }
        public TabelaGt<pk_PlanKont> pk_PlanKont { get; }
        public TabelaGt<rb__RachBankowy> rb__RachBankowy { get; }
        public TabelaGt<sl_GrupaKh> sl_GrupaKh { get; }
        public TabelaGt<sl_Kategoria> sl_Kategoria { get; }
        public TabelaGt<sl_Opis> sl_Opis { get; }
        public TabelaGt<sl_Panstwo> sl_Panstwo { get; }
        public TabelaGt<sl_RejestrKsiegowy> sl_RejestrKsiegowy { get; }
        public TabelaGt<tw__Towar> tw__Towar { get; }
        public TabelaGt<vat__EwidVAT> vat__EwidVAT { get; }
        public TabelaGt<vat_DaneVAT> vat_DaneVAT { get; }

        public void SaveChanges()
        {
            using (ITransaction transakcja = session.BeginTransaction())
            {
                session.Flush();
                transakcja.Commit();
            }
        }

        public void Dispose()
        {
            session.Dispose();
            Database.Dispose();
        }
    }
}
