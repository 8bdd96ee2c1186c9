namespace Fk.Insert.DB.V180
{
    using System;

    /// <summary>
    /// Plik JPK z tablicy jpk_Plik
    /// </summary>
    public partial class jpk_Plik
    {
        public int jpk_Id { get; set; }
        public string jpk_Nazwa { get; set; }
        public int jpk_Rodzaj { get; set; }
        public int jpk_Typ { get; set; }
        public DateTime jpk_OkresOd { get; set; }
        public DateTime jpk_OkresDo { get; set; }
        public Nullable<DateTime> jpk_DataWygenerowania { get; set; }
        public Nullable<int> jpk_IdDeklaracji { get; set; }
        public Nullable<int> jpk_IdPaczki { get; set; }
        public int jpk_NumerKorekty { get; set; }
    }
}
