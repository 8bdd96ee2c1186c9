// Stand-in for Optima's COM library CDNPrac (employees and owners). An employee keeps one history record (its
// personal data), its absences and its exemption periods; contracts of mandate keep their hours by month.
using System;
using System.Collections.Generic;
using CDNBase;

namespace CDNPrac
{
    public interface IUbezpieczenia
    {
        int JestEmerytal { get; }

        int JestDobrEmerytal { get; }
    }

    public interface IHistoria
    {
        string Imie1 { get; }

        string Nazwisko { get; }

        int ZamZamiastMld { get; }

        IUbezpieczenia Ubezp { get; }
    }

    public interface Historia : IHistoria
    {
        string Imie2 { get; }

        string ImieMatki { get; }

        string ImieOjca { get; }

        string NazwRodoweM { get; }

        string DowOsobisty { get; }

        string RachunekNr { get; }

        string MiejsceUr { get; }

        string Obywatelstwo { get; }

        string NipE { get; }

        string Pesel { get; }

        DateTime DataUr { get; }

        CDNHeal.IAdres Adres { get; }
    }

    public interface IOkresZwolSkl
    {
        int Rok { get; set; }

        int Miesiac { get; set; }
    }

    /// <summary>
    /// History records of the employee by date.
    /// </summary>
    public interface IHistorie
    {
        object this[DateTime data] { get; }
    }

    public interface IPracownik
    {
        int ID { get; }

        string Kod { get; }

        string ImieNazwisko { get; }

        int ROSaveMode { get; set; }

        string GetName(string kod);

        Historia GetHistoriaAktualna(DateTime data, int tryb = 0);
    }

    public interface Pracownik : IPracownik
    {
        int Nadrzedny { get; }

        int ParentId { get; }

        IHistorie Historia { get; }

        CDNBase.IAdoCollection OkresyZwolSkl { get; }

        /// <summary>
        /// 1 employee, 2 owner.
        /// </summary>
        int Typ { get; }

        CDNBase.ICollection Nieobecnosci { get; }

        int CzyZatrudnionyWOkresie(CDNLib.Period okres);
    }

    public class UbezpieczeniaClass : IUbezpieczenia
    {
        public int JestEmerytal { get; set; } = 1;

        public int JestDobrEmerytal { get; set; }
    }

    public class HistoriaClass : Historia
    {
        public string Imie1 { get; set; } = string.Empty;

        public string Imie2 { get; set; } = string.Empty;

        public string Nazwisko { get; set; } = string.Empty;

        public int ZamZamiastMld { get; set; }

        public IUbezpieczenia Ubezp { get; } = new UbezpieczeniaClass();

        public string ImieMatki { get; set; } = string.Empty;

        public string ImieOjca { get; set; } = string.Empty;

        public string NazwRodoweM { get; set; } = string.Empty;

        public string DowOsobisty { get; set; } = string.Empty;

        public string RachunekNr { get; set; } = string.Empty;

        public string MiejsceUr { get; set; } = string.Empty;

        public string Obywatelstwo { get; set; } = string.Empty;

        public string NipE { get; set; } = string.Empty;

        public string Pesel { get; set; } = string.Empty;

        public DateTime DataUr { get; set; } = new DateTime(1899, 12, 30);

        public CDNHeal.IAdres Adres { get; } = new CDNHeal.AdresClass();
    }

    public class OkresZwolSklClass : IOkresZwolSkl, IObiekt
    {
        public int ID { get; set; }

        public int Rok { get; set; }

        public int Miesiac { get; set; }
    }

    public interface INieobecnosc
    {
        DateTime OkresOd { get; set; }

        DateTime OkresDo { get; set; }

        int Typ { get; set; }

        string Seria { get; set; }

        string Numer { get; set; }

        string KodChoroby { get; set; }
    }

    public class NieobecnoscClass : INieobecnosc, IObiekt
    {
        public int ID { get; set; }

        public DateTime OkresOd { get; set; }

        public DateTime OkresDo { get; set; }

        public int Typ { get; set; }

        public string Seria { get; set; } = string.Empty;

        public string Numer { get; set; } = string.Empty;

        public string KodChoroby { get; set; } = string.Empty;
    }

    public class PracownikClass : Pracownik, IObiekt, IHistorie
    {
        public int ID { get; set; }

        public string Kod { get; set; } = string.Empty;

        public int Typ { get; set; } = 1;

        public string ImieNazwisko => (Dane.Imie1 + " " + Dane.Nazwisko).Trim();

        public int ROSaveMode { get; set; }

        public int Nadrzedny { get; set; }

        public int ParentId { get; set; }

        public DateTime DataZatrudnienia { get; set; } = DateTime.Today;

        public DateTime? DataZwolnienia { get; set; }

        /// <summary>
        /// The id of the employment's insurance title (99999: none).
        /// </summary>
        public int TytulUbezpieczenia { get; set; } = 110;

        /// <summary>
        /// 1 when an owner settles ZUS on a DRA of its own.
        /// </summary>
        public int IndywidualnaDRA { get; set; }

        /// <summary>
        /// The owner's individual tax account (mikrorachunek).
        /// </summary>
        public string RachunekMikro { get; set; } = string.Empty;

        /// <summary>
        /// The personal data, the same on every date.
        /// </summary>
        public HistoriaClass Dane { get; } = new HistoriaClass();

        public IHistorie Historia => this;

        object IHistorie.this[DateTime data] => Dane;

        public CDNBase.IAdoCollection OkresyZwolSkl { get; } = new AdoCollectionClass(() => new OkresZwolSklClass());

        public CDNBase.ICollection Nieobecnosci { get; } = new AdoCollectionClass(() => new NieobecnoscClass());

        public string GetName(string kod)
        {
            return ImieNazwisko;
        }

        public Historia GetHistoriaAktualna(DateTime data, int tryb = 0)
        {
            return Dane;
        }

        public int CzyZatrudnionyWOkresie(CDNLib.Period okres)
        {
            var od = new DateTime(okres.Year, okres.Month, 1);
            return DataZatrudnienia < od.AddMonths(1) && (DataZwolnienia == null || DataZwolnienia >= od) ? 1 : 0;
        }
    }

    /// <summary>
    /// A contract of mandate (CDN.Umowy) and its hours by month.
    /// </summary>
    public interface IUmowa
    {
        int ID { get; }

        string Numer { get; set; }

        Dictionary<DateTime, decimal> CzasPracy { get; }
    }

    public class UmowaClass : IUmowa, IObiekt
    {
        public int ID { get; set; }

        public string Numer { get; set; } = string.Empty;

        public Dictionary<DateTime, decimal> CzasPracy { get; } = new Dictionary<DateTime, decimal>();
    }
}
