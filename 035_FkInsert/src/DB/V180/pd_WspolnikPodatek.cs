namespace Fk.Insert.DB.V180
{
    using System;

    /// <summary>
    /// Forma opodatkowania wspólnika z tablicy pd_WspolnikPodatek
    /// </summary>
    public partial class pd_WspolnikPodatek
    {
        public int pwr_Id { get; set; }
        public int pwr_IdWspolnika { get; set; }
        public int pwr_Wartosc { get; set; }
        public int pwr_Platnosc { get; set; }
    }
}
