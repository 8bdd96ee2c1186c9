// Stand-in for Optima's COM library CDNRVAT (VAT registers). An entry saved the first time makes its payment in the
// payment schedule (CDN.ZdarzeniaKB).
using System;
using System.Linq;
using CDNBase;
using CDNHeal;

namespace CDNRVAT
{
    public partial interface IVAT
    {
        int ID { get; }

        /// <summary>
        /// 1 purchase, 2 sales.
        /// </summary>
        int Typ { get; set; }

        string Rejestr { get; set; }

        string Dokument { get; set; }

        string NumerPelny { get; }

        string IdentKsieg { get; }

        IPodmiot Podmiot { get; set; }

        IPodmiot Platnik { get; set; }

        string Nazwa1 { get; set; }

        string Nazwa2 { get; set; }

        string NipE { get; }

        Kategoria Kategoria { get; set; }

        string KategoriaOpis { get; set; }

        DateTime DataWys { get; set; }

        DateTime DataZap { get; set; }

        DateTime DataOpe { get; set; }

        DateTime DataDok { get; }

        DateTime DataObowiazkuPodatkowego { get; set; }

        DateTime DataPrawaOdliczenia { get; set; }

        DateTime Termin { get; set; }

        int DeklRokMies { get; set; }

        int JPK_FA { get; set; }

        int CzyZaplacono { get; set; }

        int RozliczacVAT { get; set; }

        int Wewnetrzna { get; set; }

        int RozliczacVATUE { get; set; }

        int MetodaKasowa { get; set; }

        int Rozliczono { get; set; }

        int Export { get; set; }

        int Korekta { get; set; }

        string KorektaDo { get; set; }

        int VanOrgID { get; set; }

        /// <summary>
        /// The revenue and expense ledger entry made from this one.
        /// </summary>
        int KpRID { get; set; }

        OP_KASBOLib.FormaPlatnosci FormaPlatnosci { get; set; }

        string PlatnikRachunekNr { get; set; }

        Waluta WalutaDoVAT { get; set; }

        DateTime DataKurDoVAT { get; set; }

        decimal RazemVAT { get; }

        ICollection Elementy { get; }

        /// <summary>
        /// The JPK codes of the document (DokKodyJPKV7).
        /// </summary>
        ICollection KodyJPK { get; }
    }

    public interface VAT : IVAT
    {
    }

    public partial class VATClass : VAT, IObiekt, IZapisywany
    {
        public VATClass()
        {
            Elementy = new AdoCollectionClass(() => new VATElementClass());
            KodyJPK = new AdoCollectionClass(() => new DokKodyJPKV7Class());
        }

        public int ID { get; set; }

        public int Typ { get; set; } = 1;

        public string Rejestr { get; set; } = string.Empty;

        [Kolumna("VaN_Dokument")]
        public string Dokument { get; set; } = string.Empty;

        public string NumerPelny => Dokument;

        /// <summary>
        /// The register's own numbering: REJESTR/id/year.
        /// </summary>
        public string IdentKsieg => Rejestr + "/" + ID + "/" + DataZap.Year;

        public IPodmiot Podmiot { get; set; }

        public IPodmiot Platnik { get; set; }

        public string Nazwa1 { get; set; } = string.Empty;

        public string Nazwa2 { get; set; } = string.Empty;

        public string NipE => (Podmiot as IKontrahent)?.Nip ?? string.Empty;

        public Kategoria Kategoria { get; set; }

        public string KategoriaOpis { get; set; } = string.Empty;

        public DateTime DataWys { get; set; } = DateTime.Today;

        public DateTime DataZap { get; set; } = DateTime.Today;

        public DateTime DataOpe { get; set; } = DateTime.Today;

        public DateTime DataDok => DataWys;

        public DateTime DataObowiazkuPodatkowego { get; set; }

        public DateTime DataPrawaOdliczenia { get; set; }

        public DateTime Termin { get; set; } = DateTime.Today;

        public int DeklRokMies { get; set; }

        public int JPK_FA { get; set; }

        public int CzyZaplacono { get; set; }

        public int RozliczacVAT { get; set; } = 1;

        public int Wewnetrzna { get; set; }

        public int RozliczacVATUE { get; set; }

        public int MetodaKasowa { get; set; }

        public int Rozliczono { get; set; }

        public int Export { get; set; }

        public int Korekta { get; set; }

        public string KorektaDo { get; set; } = string.Empty;

        public int VanOrgID { get; set; }

        public int KpRID { get; set; }

        public OP_KASBOLib.FormaPlatnosci FormaPlatnosci { get; set; }

        public string PlatnikRachunekNr { get; set; } = string.Empty;

        public Waluta WalutaDoVAT { get; set; }

        public DateTime DataKurDoVAT { get; set; }

        public decimal RazemVAT => Elementy.Cast<VATElement>().Sum(e => e.VAT);

        public ICollection Elementy { get; }

        public ICollection KodyJPK { get; }

        /// <summary>
        /// Saved the first time, the entry makes its payment in the payment schedule (a bank event): due from the
        /// buyer of a sale, to the seller of a purchase; a paid one settled.
        /// </summary>
        public void Zapisany(BazaFirmy baza)
        {
            if (baza.Magazyn("CDN.ZdarzeniaKB").Lista().OfType<OP_KASBOLib.DokumentKBClass>().Any(z => z.DokumentTyp == 2 && z.DokumentID == ID))
                return;
            bool zaplacony = CzyZaplacono == 1;
            baza.Dodaj<OP_KASBOLib.DokumentKBClass>("CDN.ZdarzeniaKB", z =>
            {
                z.DokumentTyp = 2;
                z.DokumentID = ID;
                z.Kierunek = Typ == 2 ? 1 : -1;
                z.Podmiot = Podmiot;
                z.NumerPelny = Dokument;
                z.DataDok = DataWys;
                z.DataReal = Termin;
                z.Termin = Termin;
                z.Kwota = RazemBrutto;
                z.KwotaRoz = zaplacony ? RazemBrutto : 0m;
                z.Rozliczono = zaplacony ? 2 : 1;
                z.DataRoz = zaplacony ? DataZap : (DateTime?)null;
            });
        }
    }

    public partial interface IVATElement
    {
        int ID { get; }

        Kategoria Kategoria { get; set; }

        string KatOpis { get; set; }

        Kategoria Kategoria2 { get; set; }

        string Kat2Opis { get; set; }

        decimal Netto { get; set; }

        decimal VAT { get; set; }

        decimal Brutto { get; }

        /// <summary>
        /// The rate (CDNHeal2.CfgStawka).
        /// </summary>
        object StawkaObj { get; set; }

        int RodzajZakupu { get; set; }

        int Odliczenia { get; set; }

        int KolumnaKPR { get; set; }
    }

    public interface VATElement : IVATElement
    {
    }

    public partial class VATElementClass : VATElement, IObiekt
    {
        public int ID { get; set; }

        public Kategoria Kategoria { get; set; }

        public string KatOpis { get; set; } = string.Empty;

        public Kategoria Kategoria2 { get; set; }

        public string Kat2Opis { get; set; } = string.Empty;

        public decimal Netto { get; set; }

        public decimal VAT { get; set; }

        public decimal Brutto => Netto + VAT;

        public object StawkaObj { get; set; }

        public int RodzajZakupu { get; set; } = 1;

        public int Odliczenia { get; set; } = 1;

        public int KolumnaKPR { get; set; }
    }

    public interface IEwidencjaDodatkowa
    {
    }

    public interface EwidencjaDodatkowa : IEwidencjaDodatkowa
    {
    }
}
