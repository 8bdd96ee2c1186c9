// Stand-in for Optima's COM library CDNHeal (general records (contractors, operators, offices, currencies, document definitions)).
using System;
using System.Collections.Generic;
using CDNBase;

namespace CDNHeal
{
    public interface IDokKodyJPKV7
    {
        int ID { get; }

        /// <summary>
        /// The JPK code (KodyJPKV7) the document carries.
        /// </summary>
        int KV7ID { get; set; }

        string Kod { get; set; }
    }

    public interface DokKodyJPKV7 : IDokKodyJPKV7
    {
    }

    public class DokKodyJPKV7Class : DokKodyJPKV7, IObiekt
    {
        public int ID { get; set; }

        public int KV7ID { get; set; }

        public string Kod { get; set; }
    }

    public interface IAdres
    {
        string Ulica { get; set; }

        string NrDomu { get; set; }

        string NrLokalu { get; set; }

        string Miasto { get; set; }

        string KodPocztowy { get; set; }

        string KodPocztowyZKreska { get; }

        string Gmina { get; set; }

        string Powiat { get; set; }

        string Poczta { get; set; }

        string Wojewodztwo { get; set; }

        string Kraj { get; set; }
    }

    public class AdresClass : IAdres
    {
        public string Ulica { get; set; } = string.Empty;

        public string NrDomu { get; set; } = string.Empty;

        public string NrLokalu { get; set; } = string.Empty;

        public string Miasto { get; set; } = string.Empty;

        public string KodPocztowy { get; set; } = string.Empty;

        /// <summary>
        /// The postal code as 00-000.
        /// </summary>
        public string KodPocztowyZKreska => KodPocztowy.Length == 5 && !KodPocztowy.Contains("-") ? KodPocztowy.Substring(0, 2) + "-" + KodPocztowy.Substring(2) : KodPocztowy;

        public string Gmina { get; set; } = string.Empty;

        public string Powiat { get; set; } = string.Empty;

        public string Poczta { get; set; } = string.Empty;

        public string Wojewodztwo { get; set; } = string.Empty;

        public string Kraj { get; set; } = string.Empty;
    }

    /// <summary>
    /// A party of a document: contractor, employee, office.
    /// </summary>
    public interface IPodmiot
    {
        int ID { get; }

        string NazwaPelna { get; }

        IAdres Adres { get; }
    }

    public partial interface IKontrahent : IPodmiot
    {
        string Akronim { get; set; }

        string Nazwa1 { get; set; }

        string Nazwa2 { get; set; }

        string Nip { get; set; }

        string Pesel { get; set; }

        string Email { get; set; }

        string Telefon { get; set; }

        int Nieaktywny { get; set; }

        int Finalny { get; set; }

        int Export { get; set; }

        int Medialny { get; set; }

        int SplitPay { get; set; }

        int PodatekVat { get; set; }

        int MetodaKasowa { get; set; }

        string RachunekNr { get; set; }

        Kategoria Kategoria { get; set; }

        Kategoria KategoriaZak { get; set; }

        /// <summary>
        /// Adds a bank account to the contractor's payment schema.
        /// </summary>
        void DodajRachunek(IBank bank, string numer, int domyslny, int nieaktywny, string opis);
    }

    public interface Kontrahent : IKontrahent
    {
    }

    public partial class KontrahentClass : Kontrahent, IObiekt
    {
        public int ID { get; set; }

        [Kolumna("Knt_Kod")]
        public string Akronim { get; set; } = string.Empty;

        public string Nazwa1 { get; set; } = string.Empty;

        public string Nazwa2 { get; set; } = string.Empty;

        public string NazwaPelna => (Nazwa1 + " " + Nazwa2).Trim();

        public IAdres Adres { get; } = new AdresClass();

        public string Nip { get; set; } = string.Empty;

        public string Pesel { get; set; } = string.Empty;

        public string Email { get; set; } = string.Empty;

        public string Telefon { get; set; } = string.Empty;

        public int Nieaktywny { get; set; }

        public int Finalny { get; set; }

        public int Export { get; set; }

        public int Medialny { get; set; }

        public int SplitPay { get; set; }

        public int PodatekVat { get; set; } = 1;

        public int MetodaKasowa { get; set; }

        public string RachunekNr { get; set; } = string.Empty;

        public Kategoria Kategoria { get; set; }

        public Kategoria KategoriaZak { get; set; }

        /// <summary>
        /// The accounts of the payment schema (number, bank id).
        /// </summary>
        public List<KeyValuePair<string, int>> Rachunki { get; } = new List<KeyValuePair<string, int>>();

        /// <summary>
        /// The default account also becomes the contractor's account number.
        /// </summary>
        public void DodajRachunek(IBank bank, string numer, int domyslny, int nieaktywny, string opis)
        {
            Rachunki.Add(new KeyValuePair<string, int>(numer, bank.ID));
            if (domyslny == 1 || string.IsNullOrEmpty(RachunekNr))
                RachunekNr = numer;
        }
    }

    public interface IBank
    {
        int ID { get; }

        string Nazwa1 { get; }
    }

    public interface IOperator
    {
    }

    public interface Operator : IOperator
    {
    }

    public interface IUrzad : IPodmiot
    {
        string Kod { get; set; }
    }

    public interface Urzad : IUrzad
    {
    }

    public class UrzadClass : Urzad, IObiekt
    {
        public int ID { get; set; }

        public string Kod { get; set; } = string.Empty;

        public string Nazwa { get; set; } = string.Empty;

        public string NazwaPelna => Nazwa;

        public IAdres Adres { get; } = new AdresClass();
    }

    public interface IDefinicjaDokumentu
    {
        int ID { get; }

        string Symbol { get; set; }

        string Nazwa { get; set; }
    }

    public interface DefinicjaDokumentu : IDefinicjaDokumentu
    {
    }

    public class DefinicjaDokumentuClass : DefinicjaDokumentu, IObiekt
    {
        public int ID { get; set; }

        public string Symbol { get; set; } = string.Empty;

        public string Nazwa { get; set; } = string.Empty;
    }

    public partial interface IKategoria
    {
        int ID { get; }

        string KodSzczegol { get; set; }

        string Opis { get; set; }

        /// <summary>
        /// 1 purchase, 2 sales.
        /// </summary>
        int Typ { get; set; }

        int Nieaktywna { get; set; }

        int KolumnaKPR { get; set; }

        int RodzajZakupu { get; set; }

        int Odliczenia { get; set; }

        int KsiegujWKoszty { get; set; }

        decimal KsiegujWKosztyProcent { get; set; }
    }

    public interface Kategoria : IKategoria
    {
    }

    public partial class KategoriaClass : Kategoria, IObiekt
    {
        public int ID { get; set; }

        public string KodSzczegol { get; set; } = string.Empty;

        public string Opis { get; set; } = string.Empty;

        public int Typ { get; set; }

        public int Nieaktywna { get; set; }

        public int KolumnaKPR { get; set; }

        public int RodzajZakupu { get; set; } = 1;

        public int Odliczenia { get; set; } = 1;

        public int KsiegujWKoszty { get; set; }

        public decimal KsiegujWKosztyProcent { get; set; }
    }

    public interface IWaluta
    {
        int ID { get; }

        string Symbol { get; set; }

        string Nazwa { get; set; }

        int Nieaktualizowana { get; set; }

        int CzySystemowa { get; set; }
    }

    public interface Waluta : IWaluta
    {
    }

    public class WalutaClass : Waluta, IObiekt
    {
        public int ID { get; set; }

        public string Symbol { get; set; } = string.Empty;

        public string Nazwa { get; set; } = string.Empty;

        public int Nieaktualizowana { get; set; }

        public int CzySystemowa { get; set; }
    }

    /// <summary>
    /// The collection of currencies (CDN.Waluty).
    /// </summary>
    public interface Waluty : IAdoCollection
    {
    }

    public interface ITypKursuWaluty
    {
    }

    public interface TypKursuWaluty : ITypKursuWaluty
    {
    }

    /// <summary>
    /// A register of the configuration: Typ 1 purchase, 2 sales.
    /// </summary>
    public interface ICfgGrupa
    {
        int ID { get; }

        string Nazwa { get; set; }

        int Typ { get; set; }

        int Flaga { get; set; }
    }

    public class CfgGrupaClass : ICfgGrupa, IObiekt
    {
        public int ID { get; set; }

        public string Nazwa { get; set; } = string.Empty;

        public int Typ { get; set; }

        public int Flaga { get; set; }
    }

    /// <summary>
    /// A definition of an attribute: Typ 1 document, 2 JPK_VAT, 3 JPK_FA; Format 1 text, 2 number, 3 list, 4 date.
    /// </summary>
    public interface IDefAtrybut
    {
        int ID { get; }

        string Kod { get; set; }

        string Nazwa { get; set; }

        int Typ { get; set; }

        int Format { get; set; }

        /// <summary>
        /// The values of a list attribute (DefAtrElemClass).
        /// </summary>
        ICollection Elementy { get; }
    }

    public class DefAtrybutClass : IDefAtrybut, IObiekt
    {
        public int ID { get; set; }

        public string Kod { get; set; } = string.Empty;

        public string Nazwa { get; set; } = string.Empty;

        public int Typ { get; set; } = 1;

        public int Format { get; set; } = 1;

        public ICollection Elementy { get; } = new AdoCollectionClass(() => new DefAtrElemClass());
    }

    public class DefAtrElemClass : IObiekt
    {
        public int ID { get; set; }

        public string Wartosc { get; set; } = string.Empty;
    }
}
