using Platnik.DB.Entities;

namespace Zeus.Logic.Items
{
    /// <summary>
    /// Płatnik biura (PlatnikOptions.MainFirma), za którego wysyłane są zestawy wielu płatników.
    /// </summary>
    public class BiuroPlatnik
    {
        public KartotekaPlatnika Platnik { get; set; }
    }
}
