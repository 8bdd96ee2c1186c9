using System;

namespace DalreFen.DaneFaktury
{
    /// <summary>
    /// A named extra value of the invoice, e.g. "OO" for reverse charge.
    /// </summary>
    [Serializable]
    public class ValuesItems
    {
        public string Name { get; set; } = string.Empty;
        public object Item { get; set; }
    }
}
