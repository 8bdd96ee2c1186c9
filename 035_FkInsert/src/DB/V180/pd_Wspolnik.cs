namespace Fk.Insert.DB.V180
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Wspólnik z tablicy pd_Wspolnik
    /// </summary>
    public partial class pd_Wspolnik
    {
        public pd_Wspolnik()
        {
            this.pd_WspolnikPodatek = new HashSet<pd_WspolnikPodatek>();
        }

        public int pw_Id { get; set; }
        public bool pw_Aktywny { get; set; }
        public string pw_Imie { get; set; }
        public string pw_Imie2 { get; set; }
        public string pw_Nazwisko { get; set; }
        public string pw_MiejsceUrodzenia { get; set; }
        public string pw_NIP { get; set; }
        public string pw_Pesel { get; set; }
        public Nullable<int> pw_IdUS { get; set; }

        public virtual is__Instytucja is__Instytucja { get; set; }
        public virtual ICollection<pd_WspolnikPodatek> pd_WspolnikPodatek { get; set; }
    }
}
