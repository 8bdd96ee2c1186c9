// Stand-in for Optima's COM library CDNKPRR (revenue and expense ledger services).
using System;

namespace CDNKPRR
{
    /// <summary>
    /// An entry of the revenue and expense ledger, by its columns.
    /// </summary>
    public interface IZapisKPR
    {
        int ID { get; }

        int Lp { get; }

        DateTime DataOpe { get; }

        string Dokument { get; }

        CDNHeal.IPodmiot Podmiot { get; }

        string NipE { get; }

        string KategoriaOpis { get; }

        decimal Sprzedaz { get; }

        decimal Pozostale { get; }

        decimal Towary { get; }

        decimal Uboczne { get; }

        decimal Reklama { get; }

        decimal Wynagrodz { get; }

        decimal Inne { get; }

        decimal Zaszlosci { get; }
    }

    public interface ISerwisKPR
    {
    }

    public interface SerwisKPR : ISerwisKPR
    {
    }

    public interface ISerwisRyc
    {
    }

    public interface SerwisRyc : ISerwisRyc
    {
    }

    public interface IZaklad
    {
    }

    public interface Zaklad : IZaklad
    {
    }
}
