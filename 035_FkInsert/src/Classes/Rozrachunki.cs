using System;
using System.Collections.Generic;
using System.Linq;
using Common.Enums;
using Meltalix.Data.Interfaces;
using Meltalix.Data.Items;

namespace Fk.Insert.Classes
{
    /// <summary>
    /// Dokument Insert GT z rozrachunkiem z kontrahentem (Podmiot): daty, pozycje VAT i, gdy Dekretuj, dekret
    /// z pozycjami kontowymi oraz powiązanie z innym wpisem.
    /// </summary>
    public class Rozrachunki : IRejestrVat, IAddedObject, ICloneable
    {
        private List<KodJPKVatItem> kodyJpkVat = new List<KodJPKVatItem>();

        public int ID { get; set; }

        public TypRejestru TypRejestru { get; set; } = TypRejestru.Zakup;

        public TypRejestru Typ { get => TypRejestru; set => TypRejestru = value; }

        public string NumerDokumentu { get; set; } = string.Empty;

        public string IdKsiegowe { get; set; } = string.Empty;

        public string Opis { get; set; } = string.Empty;

        public DateTime? DataOperacji { get; set; }

        public DateTime? DataDokumentu { get; set; }

        public DateTime? DataWystawienia { get; set; }

        public DateTime DataOtrzymania { get; set; }

        public DateTime? DataZaplaty { get; set; }

        public DateTime? DataKursu { get; set; }

        public decimal KursWaluty { get; set; }

        public int? OkresVatRokMies { get; set; }

        public KontrahentItem Podmiot { get; set; }

        public IKontrahentItem Kontrahent { get => Podmiot; set => Podmiot = (KontrahentItem)value; }

        public List<PozycjaVat> Pozycje { get; set; } = new List<PozycjaVat>();

        public decimal RazemNetto => Pozycje.Sum(a => a.Netto);

        public decimal RazemVat => Pozycje.Sum(a => a.VAT);

        public decimal RazemBrutto => Pozycje.Sum(a => a.Brutto);

        /// <summary>
        /// Czy do wpisu tworzony jest dekret (DekretTyp, DataDekretacji, PozycjeKontowe, KontrolaBilansowania).
        /// </summary>
        public bool Dekretuj { get; set; }

        public TypDekretu DekretTyp { get; set; }

        public DateTime DataDekretacji { get; set; }

        public List<KontoItem> PozycjeKontowe { get; set; } = new List<KontoItem>();

        public int KontrolaBilansowania { get; set; }

        /// <summary>
        /// Czy wpis powiązać w obie strony z wpisem PowiazaniaId.
        /// </summary>
        public bool DodajPowiazania { get; set; }

        public string PowiazaniaId { get; set; }

        List<KodJPKVatItem> IRejestrVat.KodyJpkVat { get => kodyJpkVat; set => kodyJpkVat = value; }

        List<IPozycjaRvatItem> IRejestrVat.Pozycje => Pozycje.Cast<IPozycjaRvatItem>().ToList();

        /// <summary>
        /// Kopia płytka: listy pozycji są wspólne z oryginałem.
        /// </summary>
        public object Clone()
        {
            return MemberwiseClone();
        }
    }
}
