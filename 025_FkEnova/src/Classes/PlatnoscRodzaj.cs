namespace Fk.Enova.Classes
{
    /// <summary>
    /// Kind of a register entry's payment: a receivable or a liability (NORMALNY, the sales payment of the online
    /// invoices, is a receivable).
    /// </summary>
    public enum PlatnoscRodzaj
    {
        Naleznosc = 1,
        Zobowiazanie = 2,
        NORMALNY = Naleznosc
    }
}
