// Stand-in for the members of Optima's CDNRVAT and CDNHeal objects that the scan module's entry controls (046)
// use: attributes of VAT register entries, the internal documents of reverse charge, the names of the category
// and contractor fields as the scan module calls them.
using System;
using System.Linq;
using CDNBase;
using CDNHeal;

namespace CDNRVAT
{
    public interface IAtrybutVAT
    {
        int ID { get; }

        /// <summary>
        /// The attribute's definition (DefAtrybut).
        /// </summary>
        int DeAID { get; set; }

        /// <summary>
        /// 0 the document's attribute, 1 of JPK_VAT, 2 of JPK_FA.
        /// </summary>
        int TypJPK { get; set; }

        string WartoscTxt { get; set; }

        object Wartosc { get; }
    }

    public interface AtrybutVAT : IAtrybutVAT
    {
    }

    public class AtrybutVATClass : AtrybutVAT, IObiekt
    {
        public int ID { get; set; }

        public int DeAID { get; set; }

        public int TypJPK { get; set; }

        public string WartoscTxt { get; set; } = string.Empty;

        public object Wartosc => WartoscTxt;
    }

    public partial interface IVAT
    {
        ICollection Atrybuty { get; }

        ICollection AtrybutyJPKVAT { get; }

        ICollection AtrybutyJPKFA { get; }

        int SplitPay { get; set; }

        /// <summary>
        /// VAT of a currency invoice calculated from the net in PLN.
        /// </summary>
        int TrybNettoVAT { get; set; }

        int DeklRokVAT { get; }

        int DeklMiesiacVAT { get; }

        ICollection KodyJPKV7 { get; }

        int KprID { get; }

        int PodID { get; }

        decimal RazemNetto { get; }

        decimal RazemBrutto { get; }

        Waluta Waluta { get; }

        /// <summary>
        /// Makes this entry the internal sales invoice (FSW) of the reverse-charge purchase dok.
        /// </summary>
        void GenerujFSW(VAT dok, string rejestr, string numer);

        /// <summary>
        /// Makes this entry the internal purchase invoice (FZW) matching the FSW dok.
        /// </summary>
        void GenerujFZW(VAT dok, string rejestr, string numer);
    }

    public partial class VATClass
    {
        public ICollection Atrybuty { get; } = new AdoCollectionClass(() => new AtrybutVATClass());

        public ICollection AtrybutyJPKVAT { get; } = new AdoCollectionClass(() => new AtrybutVATClass { TypJPK = 1 });

        public ICollection AtrybutyJPKFA { get; } = new AdoCollectionClass(() => new AtrybutVATClass { TypJPK = 2 });

        public int SplitPay { get; set; }

        public int TrybNettoVAT { get; set; }

        /// <summary>
        /// DeklRokMies is yyyymm.
        /// </summary>
        public int DeklRokVAT => DeklRokMies > 0 ? DeklRokMies / 100 : DataZap.Year;

        public int DeklMiesiacVAT => DeklRokMies > 0 ? DeklRokMies % 100 : DataZap.Month;

        public ICollection KodyJPKV7 => KodyJPK;

        public int KprID => KpRID;

        public int PodID => Podmiot?.ID ?? 0;

        public decimal RazemNetto => Elementy.Cast<VATElement>().Sum(e => e.Netto);

        public decimal RazemBrutto => RazemNetto + RazemVAT;

        public Waluta Waluta => WalutaDoVAT;

        public void GenerujFSW(VAT dok, string rejestr, string numer)
        {
            Generuj(dok, rejestr, numer, 2);
        }

        public void GenerujFZW(VAT dok, string rejestr, string numer)
        {
            Generuj(dok, rejestr, numer, 1);
        }

        private void Generuj(VAT dok, string rejestr, string numer, int typ)
        {
            Typ = typ;
            Rejestr = rejestr;
            Dokument = numer;
            Wewnetrzna = 1;
            VanOrgID = dok.ID;
            Podmiot = dok.Podmiot;
            Nazwa1 = dok.Nazwa1;
            Nazwa2 = dok.Nazwa2;
            DataWys = dok.DataWys;
            DataZap = dok.DataZap;
            DataOpe = dok.DataOpe;
            DeklRokMies = dok.DeklRokMies;
        }
    }

    public partial interface IVATElement
    {
        /// <summary>
        /// The net in the system currency.
        /// </summary>
        decimal NettoSys { get; }
    }

    public partial class VATElementClass
    {
        public decimal NettoSys => Netto;
    }
}

namespace CDNHeal
{
    public partial interface IKontrahent
    {
        int PodatekVAT { get; set; }

        int MetodaKasowaSpr { get; set; }

        int MetodaKasowaZak { get; set; }
    }

    public partial class KontrahentClass
    {
        public int PodatekVAT
        {
            get { return PodatekVat; }
            set { PodatekVat = value; }
        }

        public int MetodaKasowaSpr
        {
            get { return MetodaKasowa; }
            set { MetodaKasowa = value; }
        }

        public int MetodaKasowaZak { get; set; }
    }

    public partial interface IKategoria
    {
        string Kod { get; set; }

        int KolumnaKPIR { get; set; }

        /// <summary>
        /// 1 when the category splits a line between deductible and not.
        /// </summary>
        int PodzielOdliczenia { get; set; }

        decimal PodzielOdliczeniaProcent { get; set; }

        /// <summary>
        /// The name of the category's default VAT rate.
        /// </summary>
        string StawkaVat { get; set; }
    }

    public partial class KategoriaClass
    {
        public string Kod
        {
            get { return KodSzczegol; }
            set { KodSzczegol = value; }
        }

        public int KolumnaKPIR
        {
            get { return KolumnaKPR; }
            set { KolumnaKPR = value; }
        }

        public int PodzielOdliczenia { get; set; }

        public decimal PodzielOdliczeniaProcent { get; set; }

        public string StawkaVat { get; set; } = string.Empty;
    }
}
