using System;

namespace Fk.Insert.Classes
{
    /// <summary>
    /// Nagłówek dokumentu [NAGLOWEK] pliku EPP 1.05; pola, których plik nie wypełnia, są puste.
    /// </summary>
    public class EppNaglowek
    {
        /// <summary>
        /// FS - faktura sprzedaży, KFS - jej korekta, FZ - faktura zakupu
        /// </summary>
        [Order(1)]
        public string TypDokumentu { get; set; } = "FS";

        /// <summary>
        /// 1 - dokument wykonany
        /// </summary>
        [Order(2)]
        public int Status => 1;

        [Order(3)]
        public int StatusFiskalny => 0;

        [Order(4)]
        public int NrDokumentuInt { get; set; }

        [Order(5)]
        public string NrDokumentuDostawcy { get; set; }

        [Order(6)]
        public string RozszerzenieNumeru => string.Empty;

        [Order(7)]
        public string NumerDokumentu { get; set; }

        [Order(8)]
        public string NumerDocKorygowanego { get; set; }

        [Order(9)]
        public DateTime? DataWystawieniaDokKorygowanego { get; set; }

        [Order(10)]
        public string NumerZamowienia => string.Empty;

        [Order(11)]
        public string MagazynDocelowy => string.Empty;

        [Order(12)]
        public string KodKontrahenta { get; set; }

        [Order(13)]
        public string NazwaKontrahentaShort { get; set; }

        [Order(14)]
        public string NazwaKontrahenta { get; set; }

        [Order(15)]
        public string MiastoKontrahenta { get; set; }

        [Order(16)]
        public string KodPocztowyKontrahenta { get; set; }

        [Order(17)]
        public string AdresKontrahenta { get; set; }

        [Order(18)]
        public string NipKontrahenta { get; set; }

        [Order(19)]
        public string Kategoria => string.Empty;

        [Order(20)]
        public string PodtytulKategorii => string.Empty;

        [Order(21)]
        public string MiejsceWystawienia => string.Empty;

        [Order(22)]
        public DateTime DataWystawienia { get; set; }

        [Order(23)]
        public DateTime DataSprzedazy { get; set; }

        [Order(24)]
        public DateTime? DataOtrzymania => null;

        [Order(25)]
        public int IloscPozycji { get; set; }

        [Order(26)]
        public bool WgCenNetto => true;

        [Order(27)]
        public string AktywnaCena => "Netto";

        [Order(28)]
        public decimal WartoscNetto { get; set; }

        [Order(29)]
        public decimal WartoscVAT { get; set; }

        [Order(30)]
        public decimal WartoscBrutto { get; set; }

        [Order(31)]
        public decimal Koszt => 0;

        [Order(32)]
        public string RabatNazwa => string.Empty;

        [Order(33)]
        public decimal RabatProcent => 0;

        [Order(34)]
        public string FormaPlatnosci => "Przelew";

        [Order(35)]
        public DateTime TerminPlatnosci { get; set; }

        [Order(36)]
        public decimal KwotaZaplacona => 0;

        [Order(37)]
        public decimal WartoscDoZaplaty { get; set; }

        [Order(38)]
        public string PanstwoKontrahenta { get; set; }
    }
}
