namespace Common.Scan
{
    /// <summary>
    /// Whether the document's contractor is in the accounting program (the number is what the
    /// list shows).
    /// </summary>
    public enum KontrahentStatus
    {
        brak = 0,
        ok = 1,
        zagraniczny = 2
    }
}
