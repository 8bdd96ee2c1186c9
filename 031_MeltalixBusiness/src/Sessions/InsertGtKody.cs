namespace Meltalix.Business.Sessions
{
    /// <summary>
    /// Typ obiektu powiązanego z wpisem ewidencji VAT Insert GT (ev_TypObiektu)
    /// </summary>
    public enum VatTypObiektu
    {
        Brak = 0,
        Dekret = 1
    }

    /// <summary>
    /// Tryb wprowadzania rozrachunków dekretu (dkr_TrybWprowadzaniaRozrachunkow)
    /// </summary>
    public enum TrybWprowadzaniaRozrachunkow
    {
        PetelkaDekretu = 0
    }

    /// <summary>
    /// Status dekretu i rozrachunku (dkr_Status, dko_Status, nzf_Status, nzd_Status)
    /// </summary>
    public enum StatusDekretu
    {
        Bufor = 0,
        Zatwierdzony = 1
    }

    /// <summary>
    /// Rodzaj kursu waluty dokumentu (dkr_RodzajKursu)
    /// </summary>
    public enum RodzajKursu
    {
        Sredni = 1
    }

    /// <summary>
    /// Rodzaj wpisu ewidencji VAT (ev_Rodzaj): 0 sprzedaż, 1 zakup
    /// </summary>
    public enum RodzajPowiazaniaEwidencjiVAT
    {
        SprzedazVAT = 0,
        ZakupVAT = 1
    }

    /// <summary>
    /// Rodzaj rozrachunku (nzf_Typ)
    /// </summary>
    public enum RodzajRozrachunku
    {
        NaleznoscSprzedaz = 39,
        ZobowiazanieZakup = 40
    }

    /// <summary>
    /// Sposób liczenia odsetek rozrachunku (nzf_TypOdsetek)
    /// </summary>
    public enum TypOdsetek
    {
        Oprocentowanie = 0
    }

    /// <summary>
    /// Typ adresu (adr_TypAdresu): 1 adres główny kontrahenta
    /// </summary>
    public enum TypAdresu
    {
        Glowny = 1
    }

    /// <summary>
    /// Podrodzaj rozrachunku (nzf_Podtyp)
    /// </summary>
    public enum PodrodzajRozrachunku
    {
        Normalny = 0
    }

    /// <summary>
    /// Program, który utworzył rozrachunek (nzf_Program)
    /// </summary>
    public enum ProgramTworzący
    {
        Wewnętrzny = 0
    }

    /// <summary>
    /// Źródło rozrachunku (nzf_Zrodlo)
    /// </summary>
    public enum RodzajDokumentu
    {
        Rozrachunek = 0
    }
}
