namespace Common.FK.Items
{
    /// <summary>
    /// A cash and bank report of the accounting program; Wartosc is its id.
    /// </summary>
    public class RaportKBDaneClass : DaneClass
    {
    }
}
