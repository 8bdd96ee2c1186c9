namespace Fk.Insert.DB.V180
{
    using System;

    /// <summary>
    /// Operator programu z tablicy pd_Uzytkownik
    /// </summary>
    public partial class pd_Uzytkownik
    {
        public int uz_Id { get; set; }
        public string uz_Imie { get; set; }
        public string uz_Nazwisko { get; set; }
        public string uz_Haslo { get; set; }
        public string uz_Identyfikator { get; set; }
        public int uz_Status { get; set; }
    }
}
