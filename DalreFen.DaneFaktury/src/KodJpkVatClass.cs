using System;

namespace DalreFen.DaneFaktury
{
    [Serializable]
    public class KodJpkVatClass
    {
        public string Text { get; set; } = string.Empty;
    }
}
