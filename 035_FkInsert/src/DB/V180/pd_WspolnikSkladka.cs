namespace Fk.Insert.DB.V180
{
    using System;

    /// <summary>
    /// Składki ZUS wspólnika za miesiąc z tablicy pd_WspolnikSkladka
    /// </summary>
    public partial class pd_WspolnikSkladka
    {
        public int pws_Id { get; set; }
        public int pws_IdWspolnika { get; set; }
        public int pws_Rok { get; set; }
        public int pws_Miesiac { get; set; }
        public Nullable<DateTime> pws_DataKsiegowania { get; set; }
        public Nullable<decimal> pws_SkladkaRazem { get; set; }

        public virtual pd_Wspolnik pd_Wspolnik { get; set; }
    }
}
