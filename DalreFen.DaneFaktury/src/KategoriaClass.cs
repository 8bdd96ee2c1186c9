using System;

namespace DalreFen.DaneFaktury
{
    /// <summary>
    /// Category of the invoice; IdFk is its id in the accounting program, empty for a category
    /// not yet there (IsNew).
    /// </summary>
    [Serializable]
    public class KategoriaClass
    {
        public string IdFk { get; set; } = string.Empty;
        public string Kod { get; set; } = string.Empty;
        public string Nazwa { get; set; } = string.Empty;
        public bool IsNew { get; set; }
    }
}
