// Stand-in for Optima's COM library CDNPrac (employees and owners).
using System;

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
    }

    public interface Pracownik : IPracownik
    {
        int Nadrzedny { get; }

        int ParentId { get; }

        IHistorie Historia { get; }

        CDNBase.IAdoCollection OkresyZwolSkl { get; }

        IHistoria GetHistoriaAktualna(DateTime data, int tryb = 0);

        int CzyZatrudnionyWOkresie(CDNLib.Period okres);
    }
}
