// Stand-in for Optima's COM library CDNHlmn (trade and warehouse documents) and the goods they sell (CDN.Towary).
// A trade document sums its elements at the goods' VAT rates; saved the first time, it takes the next number of its
// kind and year and makes its payment in the payment schedule (a bank event, CDN.ZdarzeniaKB).
using System;
using System.Linq;
using CDNBase;
using CDNHeal;

namespace CDNHlmn
{
    public interface ITowar
    {
        int ID { get; }

        string Kod { get; set; }

        string Nazwa { get; set; }

        /// <summary>
        /// The VAT rate of the sale, in percent.
        /// </summary>
        decimal Stawka { get; set; }
    }

    public interface Towar : ITowar
    {
    }

    public class TowarClass : Towar, IObiekt
    {
        public int ID { get; set; }

        [Kolumna("Twr_Kod")]
        public string Kod { get; set; } = string.Empty;

        public string Nazwa { get; set; } = string.Empty;

        public decimal Stawka { get; set; } = 23m;
    }

    public interface IElementHaMag
    {
        Towar Towar { get; set; }

        decimal Ilosc { get; set; }

        /// <summary>
        /// The net price of one unit.
        /// </summary>
        decimal Cena0 { get; set; }

        decimal WartoscNetto { get; }

        decimal WartoscVAT { get; }
    }

    public interface ElementHaMag : IElementHaMag
    {
    }

    public class ElementHaMagClass : ElementHaMag, IObiekt
    {
        public int ID { get; set; }

        public Towar Towar { get; set; }

        public decimal Ilosc { get; set; } = 1m;

        public decimal Cena0 { get; set; }

        public decimal WartoscNetto => Math.Round(Cena0 * Ilosc, 2);

        public decimal WartoscVAT => Math.Round(WartoscNetto * (Towar?.Stawka ?? 0m) / 100m, 2);
    }

    public interface IDokumentHaMag
    {
        int ID { get; }

        /// <summary>
        /// The kind of document, e.g. 302000 a sales invoice.
        /// </summary>
        int Rodzaj { get; set; }

        /// <summary>
        /// The class of document, e.g. 302 a sales invoice.
        /// </summary>
        int TypDokumentu { get; set; }

        string NumerPelny { get; }

        /// <summary>
        /// The document's definition, whose symbol begins its number.
        /// </summary>
        DefinicjaDokumentu Definicja { get; set; }

        IPodmiot Podmiot { get; set; }

        DateTime DataDok { get; set; }

        DateTime DataWys { get; set; }

        DateTime Termin { get; set; }

        OP_KASBOLib.FormaPlatnosci FormaPlatnosci { get; set; }

        int MagazynZrodlowyID { get; set; }

        ICollection Elementy { get; }

        decimal RazemNetto { get; }

        decimal RazemVAT { get; }

        decimal RazemBrutto { get; }
    }

    public interface DokumentHaMag : IDokumentHaMag
    {
    }

    public class DokumentHaMagClass : DokumentHaMag, IObiekt, IZapisywany
    {
        public DokumentHaMagClass()
        {
            Elementy = new AdoCollectionClass(() => new ElementHaMagClass());
        }

        public int ID { get; set; }

        public int Rodzaj { get; set; } = 302000;

        public int TypDokumentu { get; set; } = 302;

        public string NumerPelny { get; set; } = string.Empty;

        public DefinicjaDokumentu Definicja { get; set; }

        public IPodmiot Podmiot { get; set; }

        public DateTime DataDok { get; set; } = DateTime.Today;

        public DateTime DataWys { get; set; } = DateTime.Today;

        public DateTime Termin { get; set; } = DateTime.Today;

        public OP_KASBOLib.FormaPlatnosci FormaPlatnosci { get; set; }

        public int MagazynZrodlowyID { get; set; }

        public ICollection Elementy { get; }

        public decimal RazemNetto => Elementy.Cast<ElementHaMag>().Sum(e => e.WartoscNetto);

        public decimal RazemVAT => Elementy.Cast<ElementHaMag>().Sum(e => e.WartoscVAT);

        public decimal RazemBrutto => RazemNetto + RazemVAT;

        /// <summary>
        /// A document is numbered symbol/n/year (a sales invoice without a definition FA); a sale's payment is due
        /// from the buyer, a cash one settled at once.
        /// </summary>
        public void Zapisany(BazaFirmy baza)
        {
            if (!string.IsNullOrEmpty(NumerPelny))
                return;
            int numer = baza.Magazyn("CDN.DokumentyHaMag").Lista().OfType<DokumentHaMagClass>()
                .Count(d => d.TypDokumentu == TypDokumentu && d.DataDok.Year == DataDok.Year && !string.IsNullOrEmpty(d.NumerPelny)) + 1;
            NumerPelny = (Definicja?.Symbol ?? (TypDokumentu == 302 ? "FA" : TypDokumentu.ToString())) + "/" + numer + "/" + DataDok.Year;
            bool gotowka = FormaPlatnosci?.Typ == 1;
            baza.Dodaj<OP_KASBOLib.DokumentKBClass>("CDN.ZdarzeniaKB", z =>
            {
                z.DokumentTyp = 1;
                z.DokumentID = ID;
                z.Kierunek = TypDokumentu == 302 ? 1 : -1;
                z.Podmiot = Podmiot;
                z.NumerPelny = NumerPelny;
                z.DataDok = DataDok;
                z.DataReal = Termin;
                z.Termin = Termin;
                z.Kwota = RazemBrutto;
                z.KwotaRoz = gotowka ? RazemBrutto : 0m;
                z.Rozliczono = gotowka ? 2 : 1;
                z.DataRoz = gotowka ? DataDok : (DateTime?)null;
            });
        }
    }
}
