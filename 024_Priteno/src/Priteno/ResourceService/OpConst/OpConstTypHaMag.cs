/*
 * Carries one row of data: an integer ID, a description text and twenty-seven integer settings,
 * exposed to COM through IOpConstTypHaMag. Each setting is a plain get/set property over its own
 * private field, with no validation or conversion. Instances are made either through the long
 * positional constructor or through the empty constructor followed by property assignment.
 * OpConstTypyHaMag uses the second way when it fills them from XML rows.
 */
namespace Priteno.ResourceService.OpConst
{
    using System;
    using System.Runtime.InteropServices;

    [ComDefaultInterface(typeof(IOpConstTypHaMag))]
    [ComVisible(true), ProgId("Priteno.ResourceService.OpConst.TypHaMag"), Guid("125E052A-A2EA-1502-1D1A-A1002E23321B")]
    public class OpConstTypHaMag : IOpConstTypHaMag
    {
        /// <summary>
        /// Backing fields use camel-case names that differ from the public property names; only the
        /// properties are part of the public surface.
        /// </summary>
        private int id;
        private string opis;
        private int putPodmiot;
        private int putOdbiorca;
        private int putVatLink;
        private int putParagonLink;
        private int putFaidLink;
        private int putBufor;
        private int putFiskalna;
        private int przeliczAgregaty;
        private int zmianaNb;
        private int zmianaNumeratora;
        private int kopiowanieDokumentow;
        private int zmianaRabatuNaglowka;
        private int sprawdzanieDostaw;
        private int fiskalizacja;
        private int autonumLp;
        /// <summary>
        /// Fields from here through putRabatu, plus przeliczWartoscZak, back the i_-prefixed
        /// properties; all other int fields except id back n_-prefixed ones.
        /// </summary>
        private int putTowar;
        private int putStawkaVat;
        private int putCenaTowaru;
        private int putIlosc;
        private int putJm;
        private int putIloscJm;
        private int putRabatu;
        private int ustawPola;
        private int ustawPlatnosc;
        private int ustawDefaultNumeracji;
        private int generateSubitems;
        private int przeliczWartoscZak;

        /// <summary>
        /// All 29 arguments except _opis are ints and are matched only by position. Swapping two
        /// int arguments in a call still compiles and silently stores values in the wrong settings.
        /// Parameter order follows the field order, with _i_przelicz_wartosczak last after the
        /// n_ustaw and n_generate arguments.
        /// </summary>
        public OpConstTypHaMag(int _id, string _opis, int _n_put_podmiot, int _n_put_odbiorca, int _n_put_vatlink, int _n_put_paragonlink, int _n_put_faidlink, int _n_put_bufor, int _n_put_fiskalna, int _n_przelicz_agregaty, int _n_zmiana_nb, int _n_zmiana_numeratora, int _n_kopiowanie_dokumentow, int _n_zmiana_rabatu_naglowka, int _n_sprawdzanie_dostaw, int _n_fiskalizacja, int _n_autonum_lp, int _i_put_towar, int _i_put_stawka_vat, int _i_put_cena_towaru, int _i_put_ilosc, int _i_put_jm, int _i_put_ilosc_jm, int _i_put_rabatu, int _n_ustaw_pola, int _n_ustaw_platnosc, int _n_ustaw_defaultnumeracji, int _n_generate_subitems, int _i_przelicz_wartosczak)
        {
            // Assigns through the properties, so any logic later added to a setter also runs here.
            this.ID = _id;
            this.Opis = _opis;
            this.n_put_podmiot = _n_put_podmiot;
            this.n_put_odbiorca = _n_put_odbiorca;
            this.n_put_vatlink = _n_put_vatlink;
            this.n_put_paragonlink = _n_put_paragonlink;
            this.n_put_faidlink = _n_put_faidlink;
            this.n_put_bufor = _n_put_bufor;
            this.n_put_fiskalna = _n_put_fiskalna;
            this.n_przelicz_agregaty = _n_przelicz_agregaty;
            this.n_zmiana_nb = _n_zmiana_nb;
            this.n_zmiana_numeratora = _n_zmiana_numeratora;
            this.n_kopiowanie_dokumentow = _n_kopiowanie_dokumentow;
            this.n_zmiana_rabatu_naglowka = _n_zmiana_rabatu_naglowka;
            this.n_sprawdzanie_dostaw = _n_sprawdzanie_dostaw;
            this.n_fiskalizacja = _n_fiskalizacja;
            this.n_autonum_lp = _n_autonum_lp;
            this.i_put_towar = _i_put_towar;
            this.i_put_stawka_vat = _i_put_stawka_vat;
            this.i_put_cena_towaru = _i_put_cena_towaru;
            this.i_put_ilosc = _i_put_ilosc;
            this.i_put_jm = _i_put_jm;
            this.i_put_ilosc_jm = _i_put_ilosc_jm;
            this.i_put_rabatu = _i_put_rabatu;
            this.n_ustaw_pola = _n_ustaw_pola;
            this.n_ustaw_platnosc = _n_ustaw_platnosc;
            this.n_ustaw_defaultnumeracji = _n_ustaw_defaultnumeracji;
            this.n_generate_subitems = _n_generate_subitems;
            this.i_przelicz_wartosczak = _i_przelicz_wartosczak;
        }

        /// <summary>
        /// Leaves every int at 0 and Opis at null until properties are set; OpConstTypyHaMag relies
        /// on this constructor together with an object initializer.
        /// </summary>
        public OpConstTypHaMag()
        {
        }

        /// <summary>
        /// Value under which OpConstTypyHaMag stores the instance; changing it afterwards does not
        /// re-key the dictionary entry.
        /// </summary>
        public int ID
        {
            get => 
                this.id;
            set => 
                this.id = value;
        }

        /// <summary>
        /// Holds either the text resolved from resources or the raw XML text, depending on how the
        /// loader built it; may be null.
        /// </summary>
        public string Opis
        {
            get => 
                this.opis;
            set => 
                this.opis = value;
        }

        public int n_put_podmiot
        {
            get => 
                this.putPodmiot;
            set => 
                this.putPodmiot = value;
        }

        public int n_put_odbiorca
        {
            get => 
                this.putOdbiorca;
            set => 
                this.putOdbiorca = value;
        }

        public int n_put_vatlink
        {
            get => 
                this.putVatLink;
            set => 
                this.putVatLink = value;
        }

        public int n_put_paragonlink
        {
            get => 
                this.putParagonLink;
            set => 
                this.putParagonLink = value;
        }

        public int n_put_faidlink
        {
            get => 
                this.putFaidLink;
            set => 
                this.putFaidLink = value;
        }

        public int n_put_bufor
        {
            get => 
                this.putBufor;
            set => 
                this.putBufor = value;
        }

        public int n_put_fiskalna
        {
            get => 
                this.putFiskalna;
            set => 
                this.putFiskalna = value;
        }

        /// <summary>
        /// Like every setting here, the setter accepts any int, including negatives, with no range
        /// check.
        /// </summary>
        public int n_przelicz_agregaty
        {
            get => 
                this.przeliczAgregaty;
            set => 
                this.przeliczAgregaty = value;
        }

        public int n_zmiana_nb
        {
            get => 
                this.zmianaNb;
            set => 
                this.zmianaNb = value;
        }

        public int n_zmiana_numeratora
        {
            get => 
                this.zmianaNumeratora;
            set => 
                this.zmianaNumeratora = value;
        }

        public int n_kopiowanie_dokumentow
        {
            get => 
                this.kopiowanieDokumentow;
            set => 
                this.kopiowanieDokumentow = value;
        }

        public int n_zmiana_rabatu_naglowka
        {
            get => 
                this.zmianaRabatuNaglowka;
            set => 
                this.zmianaRabatuNaglowka = value;
        }

        public int n_sprawdzanie_dostaw
        {
            get => 
                this.sprawdzanieDostaw;
            set => 
                this.sprawdzanieDostaw = value;
        }

        public int n_fiskalizacja
        {
            get => 
                this.fiskalizacja;
            set => 
                this.fiskalizacja = value;
        }

        public int n_autonum_lp
        {
            get => 
                this.autonumLp;
            set => 
                this.autonumLp = value;
        }

        /// <summary>
        /// First of the i_-prefixed settings; the loader reads it from the attribute of the same
        /// name.
        /// </summary>
        public int i_put_towar
        {
            get => 
                this.putTowar;
            set => 
                this.putTowar = value;
        }

        public int i_put_stawka_vat
        {
            get => 
                this.putStawkaVat;
            set => 
                this.putStawkaVat = value;
        }

        public int i_put_cena_towaru
        {
            get => 
                this.putCenaTowaru;
            set => 
                this.putCenaTowaru = value;
        }

        public int i_put_ilosc
        {
            get => 
                this.putIlosc;
            set => 
                this.putIlosc = value;
        }

        public int i_put_jm
        {
            get => 
                this.putJm;
            set => 
                this.putJm = value;
        }

        public int i_put_ilosc_jm
        {
            get => 
                this.putIloscJm;
            set => 
                this.putIloscJm = value;
        }

        public int i_put_rabatu
        {
            get => 
                this.putRabatu;
            set => 
                this.putRabatu = value;
        }

        public int n_ustaw_pola
        {
            get => 
                this.ustawPola;
            set => 
                this.ustawPola = value;
        }

        public int n_ustaw_platnosc
        {
            get => 
                this.ustawPlatnosc;
            set => 
                this.ustawPlatnosc = value;
        }

        public int n_ustaw_defaultnumeracji
        {
            get => 
                this.ustawDefaultNumeracji;
            set => 
                this.ustawDefaultNumeracji = value;
        }

        public int n_generate_subitems
        {
            get => 
                this.generateSubitems;
            set => 
                this.generateSubitems = value;
        }

        /// <summary>
        /// Last parameter of the positional constructor; OpConstTypyHaMag reads it from the
        /// i_przelicz_wartosczak attribute.
        /// </summary>
        public int i_przelicz_wartosczak
        {
            get => 
                this.przeliczWartoscZak;
            set => 
                this.przeliczWartoscZak = value;
        }
    }
}
