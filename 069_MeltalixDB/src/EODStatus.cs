/*
 * Enumerations whose numeric values are the codes stored for statuses, sources, schedule
 * frequencies, interest types, bank-transaction states, ZUS import states and login types. Several
 * give their members a Description attribute for display text, and many declare extra names that
 * share an existing value. Because aliased names share one number, turning such a value back into
 * text with Enum.ToString may yield any of its names, so compare by value rather than by name.
 */
namespace Meltalix.DB
{
    /// <summary>
    /// Values are spaced apart rather than consecutive, and None sits at -1, below every other
    /// member.
    /// </summary>
    public enum EODStatus
    {
        [System.ComponentModel.Description("Nowy")]
        Nowy = 0,
        [System.ComponentModel.Description("W obiegu")]
        Wobiegu = 10,
        [System.ComponentModel.Description("Zaakceptowany")]
        Zaakceptowany = 200,
        None = -1,
        /// <summary>
        /// Przyjete has the same value as Zaakceptowany, 200, so code testing either name matches
        /// the same stored rows.
        /// </summary>
        Przyjete = Zaakceptowany,
        AcceptLocal = 210,
        RejectLocal = 220,
        Poprawiona = 230

    }

    public enum EODZrodlo
    {
        Ksef = 10,
        Scan = 20,
        Email = 30,
        Plik = 40
    }

    public enum TelteViaToDoFlag
    {
        Nowy = 0,
        Zakonczony = 100
    }

    /// <summary>
    /// HarmonogramExt.ToFrindlyName builds its own text for CurrnetDay; the other members are shown
    /// through their Description attribute.
    /// </summary>
    public enum HarmonogramFreq
    {
        [System.ComponentModel.Description("Codziennie")]
        Daily = 0,
        [System.ComponentModel.Description("Co tydzień")]
        Weekly = 7,
        [System.ComponentModel.Description("Co miesiąc")]
        Monthly = 30,
        [System.ComponentModel.Description("Ostatni dzień mies.")]
        EndMonth = 31,
        [System.ComponentModel.Description("W konkretny dzień mies.")]
        CurrnetDay = 100
    }

    public enum FaktobotTypOdsetek
    {
        [System.ComponentModel.Description("Odsetki ustawowe od zaległości ")]
        Ustawowe = 0,
        [System.ComponentModel.Description("Odsetki od zaległości w transakcjach handl.")]
        ZalegloscWTransHandl = 10,
        Handlowe = ZalegloscWTransHandl
    }

    public enum FaktobotZliczajFakturyZ
    {
        [System.ComponentModel.Description("Bieżący okres")]
        BiezacyOkres = 0,
        [System.ComponentModel.Description("Poprzedni okres")]
        PoprzedniOkres = 10,
        PoprzedniMiesiac = PoprzedniOkres
    }

    public enum ZusZwolnieniaStatus
    {
        Nowy = 0,
        Zaimportowany = 10,
        none = Nowy,
        importZakonczony = Zaimportowany
    }

    public enum LoginType
    {
        [System.ComponentModel.Description("Zwykłe")]
        Normal = 0,
        [System.ComponentModel.Description("Praca zdalna")]
        Remote = 50
    }

    public enum TypTransakcjiMt940
    {
        [System.ComponentModel.Description("Uznanie")]
        Uznanie = 0,
        [System.ComponentModel.Description("Obciążenie")]
        Obciazenie = 1,
        uznanie = Uznanie,
        Wplata = Uznanie
    }

    public enum StatusTransakcjiMt940
    {
        Nowy = 0,
        [System.ComponentModel.Description("Zaimportowany")]
        Zaimportowany = 100,
        IMPORTED = Zaimportowany,
        DONT_IMPORT = 200
    }

    /// <summary>
    /// Every alias below maps onto one of the three described members, so 0, 50 and 100 are the
    /// only distinct codes.
    /// </summary>
    public enum StatusRozliczeniaKB
    {
        [System.ComponentModel.Description("Nierozliczono")]
        Nierozliczono = 0,
        [System.ComponentModel.Description("Częsciowo rozliczono")]
        CzescRozl = 50,
        [System.ComponentModel.Description("Rozliczono")]
        CalkowiteRozl = 100,
        NieRozliczony = Nierozliczono,
        NIEROZLICZONY = Nierozliczono,
        CzesciowoRozliczone = CzescRozl,
        Rozliczone = CalkowiteRozl
    }

    public enum TypHarmonogramu
    {
        [System.ComponentModel.Description("E-Zwolnienia")]
        Ezla = 0,
        [System.ComponentModel.Description("MT940")]
        Mt940 = 10,
        Ezwolnienia = Ezla,
        OpiekunEZLA = Ezla
    }

}
