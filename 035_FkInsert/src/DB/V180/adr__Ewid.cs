namespace Fk.Insert.DB.V180
{
    using System;

    /// <summary>
    /// Obiekty z tablicy adr__Ewid
    /// </summary>
    public partial class adr__Ewid
    {
        /// <summary>
        /// Id
        /// </summary>
        public int adr_ID_Przed { get; set; }

        /// <summary>
        /// Identyfikator
        /// </summary>
        public int adr_Id { get; set; }

        /// <summary>
        /// Id firmy
        /// </summary>
        public Nullable<int> adr_IdFirmy { get; set; }

        /// <summary>
        /// Id obietku
        /// </summary>
        public int adr_IdObiektu { get; set; }

        /// <summary>
        /// Nazwa adresu
        /// </summary>
        public string adr_Nazwa { get; set; }

        /// <summary>
        /// Nazwa pelna
        /// </summary>
        public string adr_NazwaPelna { get; set; }

        /// <summary>
        /// Nazwa do korespondencji
        /// </summary>
        public string adr_NazwaDlaKorespondencji { get; set; }

        /// <summary>
        /// Nazwa do korespondenji w wypadku braku
        /// </summary>
        public bool adr_NazwaDlaKorespondencjiZlozonaZNazwyPodstawowej { get; set; }

        /// <summary>
        /// Symbol firmy
        /// </summary>
        public string adr_Symbol { get; set; }

        /// <summary>
        /// Nip
        /// </summary>
        public string adr_NIP { get; set; }

        /// <summary>
        /// Ulica
        /// </summary>
        public string adr_Ulica { get; set; }

        /// <summary>
        /// Numer domu
        /// </summary>
        public string adr_NrDomu { get; set; }

        /// <summary>
        /// Numer lokalu
        /// </summary>
        public string adr_NrLokalu { get; set; }

        /// <summary>
        /// Miejscowość
        /// </summary>
        public string adr_Miejscowosc { get; set; }

        /// <summary>
        /// Kod pocztowy
        /// </summary>
        public string adr_Kod { get; set; }

        /// <summary>
        /// Poczta firmy
        /// </summary>
        public string adr_Poczta { get; set; }

        /// <summary>
        /// Id państwa
        /// </summary>
        public Nullable<int> adr_IdPanstwo { get; set; }

        /// <summary>
        /// strefa
        /// </summary>
        public string adr_Strefa { get; set; }

        /// <summary>
        /// telefon
        /// </summary>
        public string adr_Telefon { get; set; }

        /// <summary>
        /// Fax firmy
        /// </summary>
        public string adr_Faks { get; set; }

        /// <summary>
        /// Skrytka pocztowa
        /// </summary>
        public string adr_Skrytka { get; set; }

        /// <summary>
        /// VIP
        /// </summary>
        public bool adr_VIP { get; set; }

        /// <summary>
        /// Typ adresu
        /// </summary>
        public int adr_TypAdresu { get; set; }

        /// <summary>
        /// Niedostępność
        /// </summary>
        public bool adr_Niedostepny { get; set; }

        /// <summary>
        /// Id aktualnego adresu
        /// </summary>
        public int adr_IdAktualnejJednostki { get; set; }

        /// <summary>
        /// pd__Firma
        /// </summary>
        public Nullable<int> adr_IdJednostkiDlaFaktury { get; set; }

        /// <summary>
        /// Identyfikator pd__Firma
        /// </summary>
        public Nullable<int> adr_IdJednostkiDlaFakturyFirmy { get; set; }

        /// <summary>
        /// Siedziba pd__Firma
        /// </summary>
        public Nullable<int> adr_IdSiedziby { get; set; }

        /// <summary>
        /// Id firmy
        /// </summary>
        public Nullable<int> adr_IdJednostkiNadrzednej { get; set; }

        /// <summary>
        /// Gmina
        /// </summary>
        public string adr_Gmina { get; set; }

        /// <summary>
        /// Powiat
        /// </summary>
        public string adr_Powiat { get; set; }

        /// <summary>
        /// Id wojewodztwa
        /// </summary>
        public Nullable<int> adr_WojewodztwoId { get; set; }

        /// <summary>
        /// Tepen
        /// </summary>
        public bool adr_JestEPlatnikiem { get; set; }

        /// <summary>
        /// Email firmy
        /// </summary>
        public string adr_EMail { get; set; }

        /// <summary>
        /// Powiat
        /// </summary>
        public int adr_PowiatId { get; set; }

        /// <summary>
        /// Read when loading partner addresses for the province name; may be null.
        /// </summary>
        public virtual sl_Wojewodztwo sl_Wojewodztwo { get; set; }
    }
}
