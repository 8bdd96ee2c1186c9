namespace Fk.Insert.DB.V180
{
    using System;

    /// <summary>
    /// Wersja adresu z tablicy adr_Historia
    /// </summary>
    public partial class adr_Historia
    {
        public int adrh_Id { get; set; }
        public int adrh_IdAdresu { get; set; }
        public int adrh_IdWersja { get; set; }
        public string adrh_Nazwa { get; set; }
        public string adrh_NazwaPelna { get; set; }
        public string adrh_Ulica { get; set; }
        public string adrh_Telefon { get; set; }
        public string adrh_Faks { get; set; }
        public string adrh_NrDomu { get; set; }
        public string adrh_NrLokalu { get; set; }
        public string adrh_Kod { get; set; }
        public string adrh_Miejscowosc { get; set; }
        public Nullable<int> adrh_IdPanstwo { get; set; }
        public string adrh_NIP { get; set; }
        public string adrh_Adres { get; set; }
        public string adrh_Poczta { get; set; }
        public string adrh_Powiat { get; set; }
        public string adrh_Symbol { get; set; }
        public string adrh_Skrytka { get; set; }
        public string adrh_Gmina { get; set; }
        public string adrh_NrEORI { get; set; }
    }
}
