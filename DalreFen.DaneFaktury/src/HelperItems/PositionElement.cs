using System;

namespace DalreFen.DaneFaktury.HelperItems
{
    /// <summary>
    /// A value of the invoice that remembers where on the scan it was found.
    /// </summary>
    [Serializable]
    public class PositionElement
    {
        public PositionItem Position { get; set; }

        public void SetPosition(PositionItem position)
        {
            Position = position;
        }

        public PositionItem GetPositionItem()
        {
            return Position;
        }
    }
}
