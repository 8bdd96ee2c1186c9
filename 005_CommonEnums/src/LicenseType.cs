namespace Common.Enums
{
    /// <summary>
    /// Rodzaj licencji programu.
    /// </summary>
    public enum LicenseType
    {
        Darmowa = 0,
        Se = 1,
        ABO_Light = 2,
        ABO_FULL = 3,
        Professional = 4
    }
}
