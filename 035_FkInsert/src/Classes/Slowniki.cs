namespace Fk.Insert.Classes
{
    /// <summary>
    /// Sposób odliczania VAT wpisu zakupu (ev_SposobOdliczania)
    /// </summary>
    public enum SposobOdliczenia
    {
        Opodatkowane = 0,
        Calkowite = Opodatkowane,
        NieMogacyPrawaDoOdliczenia = 1,
        BezOdliczenia = 2
    }

    /// <summary>
    /// Przypadek szczególny VAT (ev_MalyPojazd)
    /// </summary>
    public enum PrzypadekSzczegolny
    {
        NieDotyczy = 0,
        ZakupPojazdu50 = 1,
        ZakupPaliwaBezOdliczenia = 2,
        ZakupPojazdu60 = 3,
        EksploatacjaPojazdu50 = 4,
        Paliwo = 5,
        Reprezentacyjny = 6,
        UsługiReprezentacji = 7,
        UsługiWPublicznejTelewizji = 8,
        Marza = 9,
        RolnictwoTuszki = 10,
        NiePodlegaOpodatkowaniu = 11,
        TransportLotniczyMorski = 12
    }

    /// <summary>
    /// Przypadek szczególny PIT (ev_PrzypadekSzczegolnyPIT)
    /// </summary>
    public enum PrzypadekSzczegolnyPit
    {
        NieDotyczy = 0,
        Odliczenie20 = 1,
        Odliczenie75 = 2
    }

    /// <summary>
    /// Strona konta w dekrecie
    /// </summary>
    public enum StronaKonta
    {
        Wn = 0,
        Debet = Wn,
        Ma = 1,
        Kredyt = Ma
    }

    /// <summary>
    /// Kwota, którą pozycja schematu dekretu przenosi na konto
    /// </summary>
    public enum KontoItemType
    {
        Netto = 0,
        Brutto = 1,
        Vat = 2,
        VatStawka = 3,
        StawkVat = VatStawka,
        Podmiot = 4,
        KontoRozrachunkowe = 5
    }
}
