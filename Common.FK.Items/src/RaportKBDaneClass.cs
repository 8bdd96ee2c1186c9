using System;

namespace Common.FK.Items
{
    /// <summary>
    /// A cash and bank report of the accounting program; Wartosc is its id.
    /// </summary>
    public class RaportKBDaneClass : DaneClass
    {
        public DateTime RaportOd { get; set; }
        public DateTime RaportDo { get; set; }
    }
}
