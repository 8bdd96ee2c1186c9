/*
 * Pairs a RodzajSzablonu value with a display name.
 */
using Common.Enums;

namespace Common.Synchronizacja.Classes
{
    public class RodzajSzalonuItem
    {
        public RodzajSzablonu RodzajSzablonu { get; set; }
        public string Nazwa { get; set; } = string.Empty;
    }
}
