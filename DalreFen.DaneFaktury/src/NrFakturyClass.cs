using System;
using DalreFen.DaneFaktury.HelperItems;

namespace DalreFen.DaneFaktury
{
    /// <summary>
    /// Invoice number; FlagaNrFaktury false marks a number that still needs checking.
    /// </summary>
    [Serializable]
    public class NrFakturyClass : PositionElement
    {
        public string NrFaktury { get; set; } = string.Empty;
        public bool FlagaNrFaktury { get; set; }
    }
}
