namespace Common.Enums
{
    /// <summary>
    /// Which register a JPK code applies to.
    /// </summary>
    public enum JpkKodTyp
    {
        Wszystkie = 0,
        Oba = 1,
        Sprzedaz = 2,
        Sprzedazy = Sprzedaz,
        Zakup = 3,
        Zakupu = Zakup,
        Du = 4,
        Dw = 5,
        FK1 = Zakup,
        VAT = Sprzedaz,
        TowaryUsługi = 8
    }
}
