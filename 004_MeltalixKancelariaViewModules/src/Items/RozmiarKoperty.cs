namespace Meltalix.Kancelaria.Items
{
    public enum RozmiarKoperty
    {
        C4 = 0,
        C5 = 1,
        C6 = 2,
        DL = 3
    }
}
