using System;
using DalreFen.DaneFaktury.HelperItems;

namespace DalreFen.DaneFaktury
{
    /// <summary>
    /// Payment due date as text (Name) and as the number of days given for payment.
    /// </summary>
    [Serializable]
    public class TerminClass : PositionElement
    {
        public string Name { get; set; } = string.Empty;
        public int Dni { get; set; }

        public DateTime? DataVal => DataElement.ParseDate(Name);
    }
}
