namespace Fk.Enova.Classes
{
    /// <summary>
    /// enova365's kinds of a contractor (Soneta.Core.RodzajPodmiotu), by the same values.
    /// </summary>
    public enum RodzajPodmiotuEnov
    {
        Krajowy = 0,
        Unijny = 1,
        UnijnyTrojstronny = 2,
        Pozaunijny = 3
    }
}
