namespace Common.Enums
{
    /// <summary>
    /// Format of a document attribute, as the accounting program stores its code.
    /// </summary>
    public enum AtrybutPritenoFormat
    {
    }
}
