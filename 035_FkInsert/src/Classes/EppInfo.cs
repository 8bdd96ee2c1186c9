using System;

namespace Fk.Insert.Classes
{
    /// <summary>
    /// Sekcja [INFO] pliku EPP 1.05: nadawca, jego magazyn i okres przesyłanych danych.
    /// </summary>
    public class EppInfo
    {
        [Order(1)]
        public string WersjaFormatu => "1.05";

        /// <summary>
        /// 3 - dokumenty do zaksięgowania w programie księgowym
        /// </summary>
        [Order(2)]
        public int CelKomunikacji => 3;

        [Order(3)]
        public int StronaKodowa => 1250;

        [Order(4)]
        public string Program { get; set; }

        [Order(5)]
        public string KodIdentNadawcy { get; set; }

        [Order(6)]
        public string NadawcaShort { get; set; }

        [Order(7)]
        public string NadawcaName { get; set; }

        [Order(8)]
        public string MiastoNadawcy { get; set; }

        [Order(9)]
        public string KodPocztowyNadawcy { get; set; }

        [Order(10)]
        public string AdresNadawcy { get; set; }

        [Order(11)]
        public string NIP { get; set; }

        [Order(12)]
        public string KodMagazynu { get; set; }

        [Order(13)]
        public string NazwaMagazynu { get; set; }

        [Order(14)]
        public string OpisMagazynu { get; set; }

        [Order(15)]
        public string AnalitykaMagazynu => string.Empty;

        [Order(16)]
        public bool ZawieraDaneOkresu => true;

        [Order(17)]
        public DateTime DaneDataStart { get; set; }

        [Order(18)]
        public DateTime DaneDataStop { get; set; }

        [Order(19)]
        public string WykonujacyKomunikacje { get; set; }

        [Order(20)]
        public DateTime DataUtworzenia { get; set; } = DateTime.Now;

        [Order(21)]
        public string KrajNadawcy => "Polska";

        [Order(22)]
        public string PrefiksUE => "PL";

        [Order(23)]
        public string NipUE { get; set; }

        [Order(24)]
        public bool PodmiotUE => false;
    }
}
