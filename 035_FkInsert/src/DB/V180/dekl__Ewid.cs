namespace Fk.Insert.DB.V180
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Deklaracja z tablicy dekl__Ewid
    /// </summary>
    public partial class dekl__Ewid
    {
        public dekl__Ewid()
        {
            this.dekl_Pole = new HashSet<dekl_Pole>();
        }

        public int de_Id { get; set; }
        public int de_idWzorca { get; set; }
        public string de_Okres { get; set; }
        public DateTime de_OkresOd { get; set; }
        public DateTime de_OkresDo { get; set; }
        public int de_Korekta { get; set; }
        public string de_NazwaObiektu { get; set; }
        public Nullable<decimal> de_DoZaplaty { get; set; }
        public Nullable<decimal> de_DoPrzeniesienia { get; set; }
        public DateTime de_DataAktualizacji { get; set; }

        public virtual ICollection<dekl_Pole> dekl_Pole { get; set; }
    }
}
