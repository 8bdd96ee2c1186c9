// Stand-in for Optima's COM library CDNSrtb (fixed assets and their documents).
using System;

namespace CDNSrtb
{
    public interface ISrodekTrwalyZapisHist
    {
        DateTime DataOd { get; }

        DateTime DataDo { get; }

        decimal Stawka { get; }

        decimal StawkaBil { get; }
    }

    public interface ISrodekTrwaly
    {
        int ID { get; }

        int Lp { get; }

        int Typ { get; }

        int Stan { get; }

        string Grupa { get; }

        string KRST { get; }

        string Kategoria { get; }

        string Nazwa1 { get; }

        string NrInwent { get; }

        string FullDisplayIdent { get; }

        int Bilansowa { get; }

        int WBudowie { get; }

        int Metoda { get; }

        int MetodaBil { get; }

        decimal Stawka { get; }

        decimal StawkaBil { get; }

        decimal Wspolczynnik { get; }

        decimal WspolczynnikBil { get; }

        int Sezonowy { get; }

        int SezonowyBil { get; }

        int ZawieszenieAmoKst { get; }

        int ZawieszenieAmoBil { get; }

        decimal UlgaInwestyc { get; }

        int UwzglKsgBadRozw { get; }

        decimal WartoscKoszt { get; }

        decimal WartoscBilan { get; }

        DateTime DataPrz { get; }

        DateTime DataAmo { get; }

        DateTime DataUmo { get; }

        DateTime DataLikw { get; }

        CDNKPRR.Zaklad Zaklad { get; }

        CDNBase.ICollection ZapisyHist { get; }

        decimal Round(decimal kwota, decimal dokladnosc);
    }

    public interface SrodekTrwaly : ISrodekTrwaly
    {
    }

    public interface IDokumentST
    {
        SrodekTrwaly SrodekTrwaly { get; set; }

        int Typ { get; set; }

        string Grupa { get; set; }

        int TypDokumentu { get; set; }

        DateTime DataOpe { get; set; }

        string Numer { get; set; }

        string Kategoria { get; set; }

        string KategoriaOpis { get; set; }

        int Metoda { get; set; }

        int MetodaBil { get; set; }

        decimal Stawka { get; set; }

        decimal StawkaBil { get; set; }

        decimal Wspolczynnik { get; set; }

        decimal WspolczynnikBil { get; set; }

        decimal KwotaBilan { get; set; }

        decimal KwotaKoszt { get; set; }

        decimal KwotaAm { get; set; }

        decimal KwotaUm { get; set; }

        int UwzglKsgBadRozw { get; set; }

        CDNKPRR.Zaklad Zaklad { get; set; }
    }

    public interface DokumentST : IDokumentST
    {
    }
}
