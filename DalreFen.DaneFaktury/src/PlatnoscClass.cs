using System;
using DalreFen.DaneFaktury.HelperItems;

namespace DalreFen.DaneFaktury
{
    /// <summary>
    /// Form of payment as text; FlagaPlatnosc false marks a form that still needs checking.
    /// </summary>
    [Serializable]
    public class PlatnoscClass : PositionElement
    {
        public string Platnosc { get; set; } = string.Empty;
        public bool FlagaPlatnosc { get; set; }
    }
}
