namespace Fk.Insert.DB.V180
{
    using System;

    public partial class kh__Kontrahent
    {
        /// <summary>
        /// Typ dostarczenia
        /// </summary>
        public Nullable<int> kh_TypDostarczaniaFaktury { get; set; }

        /// <summary>
        /// Id ewid VAT zakup
        /// </summary>
        public Nullable<int> kh_IdEwVATZak { get; set; }

        /// <summary>
        /// Id ewid VAT sprzedaż
        /// </summary>
        public Nullable<int> kh_IdEwVATSp { get; set; }

        /// <summary>
        /// Waluta
        /// </summary>
        public Nullable<int> kh_IdWalutaRozliczeniowa { get; set; }

        /// <summary>
        /// Id grupy kh
        /// </summary>
        public Nullable<int> kh_GrupaKh { get; set; }

        /// <summary>
        /// Waluta FV
        /// </summary>
        public Nullable<int> kh_IdWalutaFaktury { get; set; }

        /// <summary>
        /// PESEL
        /// </summary>
        public string kh_PESEL { get; set; }

        /// <summary>
        /// Wysyłka maila
        /// </summary>
        public bool kh_WysylajMail { get; set; }

        /// <summary>
        /// e-mail
        /// </summary>
        public string kh_EMail { get; set; }

        /// <summary>
        /// Zagraniczna nazwa kontrahenta
        /// </summary>
        public string kh_ZagranicznaNazwaKontrahenta { get; set; }

        /// <summary>
        /// Zagraniczne dane kontrahenta
        /// </summary>
        public string kh_ZagraniczneDaneKontrahenta { get; set; }

        /// <summary>
        /// Max dni odroczenia
        /// </summary>
        public Nullable<int> kh_MaxDniOdroczeniaPlatnosci { get; set; }

        /// <summary>
        /// Przypadki szacunkowe
        /// </summary>
        public Nullable<int> kh_MalyPojazd { get; set; }

        /// <summary>
        /// opis operacji
        /// </summary>
        public string kh_OpisOperacji { get; set; }

        /// <summary>
        /// Użytkownik (operator) faktury
        /// </summary>
        public Nullable<int> kh_UzytkownikFaktury { get; set; }

        /// <summary>
        /// pieczęć
        /// </summary>
        public byte[] kh_Pieczec { get; set; }

        /// <summary>
        /// Id kategorii dla zakupu
        /// </summary>
        public Nullable<int> kh_IdEwVATZakKateg { get; set; }

        /// <summary>
        /// Id katgorii vat dla sprzedaży
        /// </summary>
        public Nullable<int> kh_IdEwVATSpKateg { get; set; }

        public Nullable<int> kh_IdPlatZal { get; set; }
        /// <summary>
        /// Read as text and parsed into the contractor's default deduction method.
        /// </summary>
        public Nullable<int> kh_EwVATZakSposobOdliczenia { get; set; }

        /// <summary>
        /// Symbol
        /// </summary>
        public string kh_Symbol { get; set; }

        /// <summary>
        /// Przedstawiciel
        /// </summary>
        public Nullable<int> kh_IdPrzedstawiciel { get; set; }

        /// <summary>
        /// Identyfikator handlowca
        /// </summary>
        public Nullable<int> kh_IdHandlowcaPrzypisanego { get; set; }

        /// <summary>
        /// Hurt
        /// </summary>
        public Nullable<int> kh_IdSposobPlatnosciZakupu { get; set; }

        /// <summary>
        /// detal
        /// </summary>
        public Nullable<int> kh_IdSposobPlatnosciSprzedazy { get; set; }

        /// <summary>
        /// Termin płatnosci
        /// </summary>
        public Nullable<int> kh_TerminPlatnosci { get; set; }

        public Nullable<int> kh_IdDomyslnegoProfiluBank { get; set; }
        /// <summary>
        /// Default purchase kind; NULL leaves it unset.
        /// </summary>
        public Nullable<int> kh_EwVATZakRodzaj { get; set; }
        public Nullable<bool> kh_WNiepelnosprawny { get; set; }
        public Nullable<int> kh_IdEwVATSprCykliczna { get; set; }
        public Nullable<int> kh_IdEwVATZakCykliczna { get; set; }
        public Nullable<bool> kh_WalutaDodatkowaAktywna { get; set; }
        
        /// <summary>
        /// Id preliminarza platnosci
        /// </summary>
        public Nullable<int> kh_IdPrelimPlatnosci { get; set; }

        /// <summary>
        /// id domyślnej karty bankowej
        /// </summary>
        public Nullable<int> kh_IdDomyslnejKartyBankowej { get; set; }

        /// <summary>
        /// id pierwszego adresu korespondencyjnego, podstawowe
        /// </summary>
        public Nullable<int> kh_WybranyAdresKorespondencyjny { get; set; }

        /// <summary>
        /// Róźnica kursów
        /// </summary>
        public Nullable<int> kh_RozniceKursowe { get; set; }

        /// <summary>
        /// 'Cash flow
        /// </summary>
        public Nullable<int> kh_CashFlow { get; set; }

        /// <summary>
        /// Nr analityki Ma
        /// </summary>
        public string kh_NrAnalitykaO { get; set; }

        /// <summary>
        /// Konto analityki Wn
        /// </summary>
        public string kh_NrAnalitykaD { get; set; }
    }
}
