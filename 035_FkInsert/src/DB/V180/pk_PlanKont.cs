namespace Fk.Insert.DB.V180
{
    using System;

    /// <summary>
    /// Konto planu kont z tablicy pk_PlanKont
    /// </summary>
    public partial class pk_PlanKont
    {
        public int ko_Id { get; set; }
        public int ko_IdRokuObrotowego { get; set; }
        public string ko_Nr { get; set; }
        public string ko_Nazwa { get; set; }
        public bool ko_Syntetyka { get; set; }
        public bool ko_JestLisciem { get; set; }
        public Nullable<int> ko_IdStawkiVAT { get; set; }
        public Nullable<int> ko_IdKartoteki { get; set; }
        public Nullable<int> ko_IdKartoteki01 { get; set; }
        public Nullable<int> ko_IdBiezacejKartoteki { get; set; }
        public Nullable<int> ko_IdElementuKartoteki { get; set; }
        public bool ko_Kartotekowe { get; set; }
        public bool ko_Rozrachunkowe { get; set; }
        public bool ko_Bilansowe { get; set; }
        public bool ko_Powiazane { get; set; }
        public int ko_Poziom { get; set; }
        public Nullable<int> ko_RozrachObj_Id { get; set; }
        public Nullable<int> ko_RozrachObj_Typ { get; set; }
        public string ko_NazwaObca1 { get; set; }
        public string ko_NazwaObca2 { get; set; }
        public string ko_Opis { get; set; }
    }
}
