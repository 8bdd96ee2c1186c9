// Stand-in for the nexo Sfera SDK: connecting to a company database (MenedzerPolaczen), the Sfera handle
// (Uchwyt) that signs an operator in and hands out the business object managers, and the handle's
// shortcuts to each manager (UchwytRozszerzenia).
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using InsERT.Moria.Asortymenty;
using InsERT.Moria.BibliotekaZalacznikow;
using InsERT.Moria.Deklaracje;
using InsERT.Moria.Dokumenty.Logistyka;
using InsERT.Moria.DokumentyDoKsiegowania;
using InsERT.Moria.EwidencjaVAT;
using InsERT.Moria.Klienci;
using InsERT.Moria.KsiegowoscUproszczona;
using InsERT.Moria.ModelDanych;
using InsERT.Moria.Rozrachunki;
using InsERT.Moria.Slowniki;
using InsERT.Mox;
using InsERT.Mox.DataAccess.EntityFramework;
using InsERT.Mox.Product;

namespace InsERT.Mox.Product
{
    public enum ProductId
    {
        ProductBusiness = 1,
        ProductAccounting = 2
    }
}

namespace InsERT.Moria.Sfera
{
    public class DanePolaczenia
    {
        public string Serwer { get; private set; }
        public string BazaDanych { get; private set; }
        public bool UwierzytelnianieWindows { get; private set; }
        public string UzytkownikSql { get; private set; }
        public string HasloSql { get; private set; }

        public static DanePolaczenia Jawne(string serwer, string bazaDanych, bool uwierzytelnianieWindows, string uzytkownikSql = null, string hasloSql = null)
        {
            return new DanePolaczenia
            {
                Serwer = serwer,
                BazaDanych = bazaDanych,
                UwierzytelnianieWindows = uwierzytelnianieWindows,
                UzytkownikSql = uzytkownikSql,
                HasloSql = hasloSql
            };
        }

        internal string ConnectionString()
        {
            var builder = new SqlConnectionStringBuilder { DataSource = Serwer ?? string.Empty, InitialCatalog = BazaDanych ?? string.Empty, IntegratedSecurity = UwierzytelnianieWindows };
            if (!UwierzytelnianieWindows)
            {
                builder.UserID = UzytkownikSql ?? string.Empty;
                builder.Password = HasloSql ?? string.Empty;
            }
            return builder.ConnectionString;
        }
    }

    public class MenedzerPolaczen
    {
        public Uchwyt Polacz(DanePolaczenia danePolaczenia, ProductId produkt)
        {
            return new Uchwyt(Baza.Otworz(danePolaczenia.BazaDanych), danePolaczenia, produkt);
        }
    }

    /// <summary>
    /// The Sfera handle of one company database and product.
    /// </summary>
    public class Uchwyt : IDisposable
    {
        private readonly DanePolaczenia danePolaczenia;

        internal Baza Baza { get; private set; }

        public ProductId Produkt { get; }

        public Uzytkownik Operator { get; private set; }

        /// <summary>
        /// The handle itself, for the shortcuts of UchwytRozszerzenia.
        /// </summary>
        public Uchwyt UchwytRozszerzenia => this;

        internal Uchwyt(Baza baza, DanePolaczenia danePolaczenia, ProductId produkt)
        {
            Baza = baza;
            this.danePolaczenia = danePolaczenia;
            Produkt = produkt;
        }

        /// <summary>
        /// Each manager interface has one class in this library, made for this handle.
        /// </summary>
        public T PodajObiektTypu<T>() where T : class
        {
            Type typ = typeof(T).IsInterface
                ? typeof(Uchwyt).Assembly.GetTypes().Single(t => t.IsClass && !t.IsAbstract && typeof(T).IsAssignableFrom(t))
                : typeof(T);
            return (T)Activator.CreateInstance(typ, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { Baza }, null);
        }

        /// <summary>
        /// A connection to the company's SQL Server database (not opened).
        /// </summary>
        public PolaczenieNexo PodajPolaczenie()
        {
            return new PolaczenieNexo(danePolaczenia.ConnectionString());
        }

        public bool SprawdzHaslo(string login, string haslo)
        {
            return ZnajdzOperatora(login, haslo) != null;
        }

        public bool ZalogujOperatora(string login, string haslo)
        {
            Operator = ZnajdzOperatora(login, haslo);
            return Operator != null;
        }

        /// <summary>
        /// The stand-in always keeps the messages of a failed save on the business object.
        /// </summary>
        public void PobierzKomunikatyBledow(object obiekt)
        {
        }

        private Uzytkownik ZnajdzOperatora(string login, string haslo)
        {
            return Baza.Wiersze<Uzytkownik>().FirstOrDefault(u => string.Equals(u.Login, login, StringComparison.OrdinalIgnoreCase) && u.Haslo == (haslo ?? string.Empty));
        }

        public void Dispose()
        {
            Operator = null;
        }
    }

    public static class UchwytRozszerzenia
    {
        public static IPodmioty Podmioty(this Uchwyt sfera) => sfera.PodajObiektTypu<IPodmioty>();
        public static ITypyAdresu TypyAdresu(this Uchwyt sfera) => sfera.PodajObiektTypu<ITypyAdresu>();
        public static IRodzajeKontaktu RodzajeKontaktu(this Uchwyt sfera) => sfera.PodajObiektTypu<IRodzajeKontaktu>();
        public static IPanstwa Panstwa(this Uchwyt sfera) => sfera.PodajObiektTypu<IPanstwa>();
        public static IStawkiVat StawkiVat(this Uchwyt sfera) => sfera.PodajObiektTypu<IStawkiVat>();
        public static IZapisyWEwidencjiVAT ZapisyWEwidencjiVAT(this Uchwyt sfera) => sfera.PodajObiektTypu<IZapisyWEwidencjiVAT>();
        public static IRejestryVAT RejestryVAT(this Uchwyt sfera) => sfera.PodajObiektTypu<IRejestryVAT>();
        public static ITransakcjeVAT TransakcjeVAT(this Uchwyt sfera) => sfera.PodajObiektTypu<ITransakcjeVAT>();
        public static IKategorieKsiegowe KategorieKsiegowe(this Uchwyt sfera) => sfera.PodajObiektTypu<IKategorieKsiegowe>();
        public static IStawkiRyczaltowe StawkiRyczaltowe(this Uchwyt sfera) => sfera.PodajObiektTypu<IStawkiRyczaltowe>();
        public static IOpisyOperacjiGospodarczych OpisyOperacjiGospodarczych(this Uchwyt sfera) => sfera.PodajObiektTypu<IOpisyOperacjiGospodarczych>();
        public static IPodtypyRozrachunkow PodtypyRozrachunkow(this Uchwyt sfera) => sfera.PodajObiektTypu<IPodtypyRozrachunkow>();
        public static IRozrachunki Rozrachunki(this Uchwyt sfera) => sfera.PodajObiektTypu<IRozrachunki>();
        public static IAsortymenty Asortymenty(this Uchwyt sfera) => sfera.PodajObiektTypu<IAsortymenty>();
        public static IJednostkiMiar JednostkiMiar(this Uchwyt sfera) => sfera.PodajObiektTypu<IJednostkiMiar>();
        public static IMagazyny Magazyny(this Uchwyt sfera) => sfera.PodajObiektTypu<IMagazyny>();
        public static IKonfiguracje Konfiguracje(this Uchwyt sfera) => sfera.PodajObiektTypu<IKonfiguracje>();
        public static IStatusyDokumentow StatusyDokumentow(this Uchwyt sfera) => sfera.PodajObiektTypu<IStatusyDokumentow>();
        public static IDokumentySprzedazy DokumentySprzedazy(this Uchwyt sfera) => sfera.PodajObiektTypu<IDokumentySprzedazy>();
        public static IBibliotekaZalacznikow BibliotekaZalacznikow(this Uchwyt sfera) => sfera.PodajObiektTypu<IBibliotekaZalacznikow>();
        public static IDeklaracje Deklaracje(this Uchwyt sfera) => sfera.PodajObiektTypu<IDeklaracje>();
        public static IDeklaracjeZUS DeklaracjeZUS(this Uchwyt sfera) => sfera.PodajObiektTypu<IDeklaracjeZUS>();

        public static IEnumerable<Podmiot> WszystkieFirmy(this DaneObiektow<Podmiot> dane) => dane.Wszystkie(p => !p.JestOsoba());
        public static IEnumerable<Podmiot> WszystkieOsoby(this DaneObiektow<Podmiot> dane) => dane.Wszystkie(p => p.JestOsoba());
        public static IEnumerable<Konfiguracja> WszystkieOTypieDokumentu(this DaneObiektow<Konfiguracja> dane, TypDokumentu typ) => dane.Wszystkie(k => k.TypDokumentu == typ);
    }
}
