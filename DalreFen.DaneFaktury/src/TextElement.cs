using System;
using DalreFen.DaneFaktury.HelperItems;

namespace DalreFen.DaneFaktury
{
    [Serializable]
    public class TextElement : PositionElement
    {
        public string Text { get; set; } = string.Empty;
    }
}
