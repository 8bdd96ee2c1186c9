namespace Common.Enums
{
    /// <summary>
    /// Kind of a file kept in the client's folder.
    /// </summary>
    public enum RodzajPlikuKnt
    {
        Inny = 0,
        Kadrowy = 1
    }
}
