namespace Common.Enums
{
    /// <summary>
    /// How a counterparty was matched or added in the FK program.
    /// </summary>
    public enum AddByType
    {
        NIP = 0,
        Nip = NIP,
        PESEL = 1,
        Pesel = PESEL,
        AKRONIM = 2,
        AkronimPusty = 3,
        Inne = 4
    }
}
