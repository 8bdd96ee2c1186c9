namespace Fk.Enova.Classes
{
    /// <summary>
    /// Kind of a register entry's payment: a receivable or a liability.
    /// </summary>
    public enum PlatnoscRodzaj
    {
        NORMALNY = 0,
        Naleznosc = 1,
        Zobowiazanie = 2
    }
}
