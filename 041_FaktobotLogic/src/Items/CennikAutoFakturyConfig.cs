/*
 * Holds the price-list settings read from JSON by FaktobotAutoWorker, one section per billable
 * category. Every section is pre-created, so a default-constructed config has no null sections.
 */
namespace Faktobot.Logic.Items
{
    public class CennikAutoFakturyConfig
    {
        /// <summary>
        /// Turns on billing of recorded extra activities. These have no section here, because their
        /// prices come from each activity's own price-list entry.
        /// </summary>
        public bool UslugiDodatkowe { get; set; }
        public CennikAutoFakturyItem Podstawowa { get; set; } = new CennikAutoFakturyItem();
        public CennikAutoFakturyItem ZaEtaty { get; set; } = new CennikAutoFakturyItem();
        public CennikAutoFakturyItem ZaUmowyZleceniaDzielo { get; set; } = new CennikAutoFakturyItem();
        public CennikAutoFakturyItem ZaZusPrzedsiebiorcy { get; set; } = new CennikAutoFakturyItem();
        public CennikAutoFakturyItem FakturyPonadLimit { get; set; } = new CennikAutoFakturyItem();
        public OdsetkiParamsFakturyItem Odsetki { get; set; } = new OdsetkiParamsFakturyItem();
    }
}
