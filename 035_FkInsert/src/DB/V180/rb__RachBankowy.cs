namespace Fk.Insert.DB.V180
{
    using System;

    /// <summary>
    /// Rachunek bankowy z tablicy rb__RachBankowy
    /// </summary>
    public partial class rb__RachBankowy
    {
        public int rb_Id { get; set; }
        public int rb_TypObiektu { get; set; }
        public Nullable<int> rb_IdObiektu { get; set; }
        public string rb_Nazwa { get; set; }
        public string rb_Numer { get; set; }
        public string rb_Bank { get; set; }
        public string rb_IBAN { get; set; }
        public string rb_IdWaluty { get; set; }
        public bool rb_Podstawowy { get; set; }
        public string rb_Status { get; set; }
        public bool rb_ZFSS { get; set; }
        public bool rb_US { get; set; }
        public bool rb_PodstawowyWirtualny { get; set; }
        public int rb_Licznik { get; set; }
        public bool rb_Wirtualny { get; set; }
        public int rb_TypIdentyfikacjiPlatnosci { get; set; }
        public bool rb_Ebank { get; set; }
        public string rb_Dik { get; set; }
        public bool rb_Indywidualny { get; set; }
        public bool rb_RachunekVAT { get; set; }
    }
}
