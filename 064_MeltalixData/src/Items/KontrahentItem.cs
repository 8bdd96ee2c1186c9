using System.Collections.Generic;
using System.Linq;
using Common.Enums;
using Common.FK.Items;
using Meltalix.Data.Interfaces;

namespace Meltalix.Data.Items
{
    /// <summary>
    /// Contractor of the accounting program. The name is set through UstawNazwe, which also fills
    /// the name lines the programs keep (Nazwa1, Nazwa2, 50 characters each).
    /// </summary>
    public class KontrahentItem : IKontrahentItem
    {
        private const int DlugoscLinii = 50;

        public int ID { get; set; }
        public string Akronim { get; set; } = string.Empty;
        public string Nazwa { get; set; } = string.Empty;
        public string Nazwa1 { get; set; } = string.Empty;
        public string Nazwa2 { get; set; } = string.Empty;
        public string NazwaSkrot => Nazwa1;
        public string Imie { get; set; } = string.Empty;
        public string Nazwisko { get; set; } = string.Empty;
        public TypPodmiotu TypPodmiotu { get; set; } = TypPodmiotu.Firma;
        public AddByType AddByType { get; set; }
        public DaneClass Status { get; set; }
        public string NIP { get; set; } = string.Empty;
        /// <summary>
        /// False for a foreign or missing tax number.
        /// </summary>
        public bool NIP_PL { get; set; } = true;
        public string PESEL { get; set; } = string.Empty;
        public string Regon { get; set; } = string.Empty;
        public string IsoCode { get; set; } = string.Empty;
        public string Ulica { get; set; } = string.Empty;
        public string NrDomu { get; set; } = string.Empty;
        public string NrLokalu { get; set; } = string.Empty;
        public string UlicaNrDomuLokalu => (Ulica + " " + NrDomu + (string.IsNullOrEmpty(NrLokalu) ? string.Empty : "/" + NrLokalu)).Trim();
        public string KodPocztowy { get; set; } = string.Empty;
        public string Miejscowosc { get; set; } = string.Empty;
        public string Poczta { get; set; } = string.Empty;
        public string Gmina { get; set; } = string.Empty;
        public string Powiat { get; set; } = string.Empty;
        public string Wojewodztwo { get; set; } = string.Empty;
        public string Kraj { get; set; } = string.Empty;
        /// <summary>
        /// Address as one line, where the source gives no separate street and number.
        /// </summary>
        public string Adres { get; set; } = string.Empty;
        public string Email { get; set; } = string.Empty;
        public string Telefon { get; set; } = string.Empty;
        public string StronaWWW { get; set; } = string.Empty;
        public string KontoBankowe { get; set; } = string.Empty;
        public string FormaPlatnosci { get; set; } = string.Empty;
        public int PrzelewDni { get; set; }
        public int Export { get; set; }
        public int Medialny { get; set; }
        public int SplitPay { get; set; }
        public int PodatekVAT { get; set; }
        public bool MetodaKasowaSpr { get; set; }
        public bool MetodaKasowaZak { get; set; }
        public bool Domyslny { get; set; }
        public bool InitDefault { get; set; }
        public KategoriaKodOpisClass KategoriaSprzedazy { get; set; }
        public KategoriaKodOpisClass KategoriaZakupu { get; set; }
        public KontoClassM KontoPrzych { get; set; }
        public KontoClassM KontoRoz { get; set; }
        public List<KodJPKVatItem> KodyJPKVat { get; set; } = new List<KodJPKVatItem>();
        public Dictionary<string, object> Parametry { get; private set; } = new Dictionary<string, object>();

        public KontrahentItem()
        {
        }

        public KontrahentItem(string nazwa)
        {
            UstawNazwe(nazwa);
        }

        /// <summary>
        /// The first 50 characters go to Nazwa1 and the next 50 to Nazwa2; anything longer stays
        /// only in Nazwa.
        /// </summary>
        public void UstawNazwe(string nazwa)
        {
            Nazwa = (nazwa ?? string.Empty).Trim();
            Nazwa1 = Nazwa.Length > DlugoscLinii ? Nazwa.Substring(0, DlugoscLinii) : Nazwa;
            Nazwa2 = Nazwa.Length > DlugoscLinii ? Nazwa.Substring(DlugoscLinii, System.Math.Min(DlugoscLinii, Nazwa.Length - DlugoscLinii)).Trim() : string.Empty;
        }

        /// <summary>
        /// "Jan Maria Kowalski" gives Imie "Jan" and Nazwisko "Maria Kowalski"; a single word is the
        /// surname.
        /// </summary>
        public void UstawImieNazwisko(string imieNazwisko)
        {
            string[] czesci = (imieNazwisko ?? string.Empty).Trim().Split(new[] { ' ' }, 2, System.StringSplitOptions.RemoveEmptyEntries);
            Imie = czesci.Length == 2 ? czesci[0] : string.Empty;
            Nazwisko = czesci.Length == 2 ? czesci[1].Trim() : czesci.FirstOrDefault() ?? string.Empty;
        }

        /// <summary>
        /// "DE 123456789" gives IsoCode "DE" and NIP "123456789".
        /// </summary>
        public void SetNIPZagraniczny(string nip)
        {
            NipType n = new NipType(nip ?? string.Empty);
            IsoCode = n.IsoCode.ToUpper();
            NIP = n.Nip;
            NIP_PL = false;
        }

        /// <summary>
        /// A contractor without a code gets its first name line as the code.
        /// </summary>
        public void SetAkronim()
        {
            if (string.IsNullOrEmpty(Akronim))
                Akronim = Nazwa1;
        }

        /// <summary>
        /// Copies this contractor into a program-specific contractor class.
        /// </summary>
        public T As<T>() where T : KontrahentItem, new()
        {
            T item = new T();
            foreach (var p in typeof(KontrahentItem).GetProperties().Where(p => p.CanRead && p.CanWrite))
            {
                p.SetValue(item, p.GetValue(this));
            }
            return item;
        }

        public object Clone()
        {
            return MemberwiseClone();
        }

        public override string ToString()
        {
            return $"{Akronim} - {Nazwa}";
        }
    }
}
