using System.Globalization;
using System.Resources;

namespace ResourceServer.Resources {
    /// <summary>
    ///   Klasa zasobu wymagająca zdefiniowania typu (silne typowanie itp.) ze zwróceniem
    ///   ciągów pochodzących z zasobu.
    /// </summary>
    // Ta klasa została automatycznie wygenerowana przez klasę StronglyTypedResourceBuilder
    // za pomocą narzędzia takiego jak ResGen lub Visual Studio.
    // Aby dodać lub usunąć element członkowski, edytuj plik .ResX, a następnie ponownie uruchom narzędzie ResGen
    // z opcją /str lub ponownie utwórz projekt programu VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class constBnkFormatyRodzajeElementow_Resources {
        
        /// <summary>
        /// Created once on first use and shared by all properties of this class.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;
        
        /// <summary>
        /// Null by default, so lookups follow the current thread's CurrentUICulture.
        /// </summary>
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal constBnkFormatyRodzajeElementow_Resources() {
        }
        
        /// <summary>
        ///   Zwraca buforowane wystąpienie elementu ResourceManager używane przez tę klasę.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    // The base name includes the Resources folder, unlike the name used in the
                    // bank-format resources class. Each one has to match its own embedded resource
                    // name.
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("ResourceServer.Resources.constBnkFormatyRodzajeElementow.Resources", typeof(constBnkFormatyRodzajeElementow_Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Przesyła bieżącą właściwość CurrentUICulture bieżącego wątku dla wszystkich
        ///   przypadków wyszukiwania zasobów za pomocą tej klasy zasobu wyrażonego w sposób wymagający zdefiniowania typu (silne typowanie itp.).
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                // Static field. A value set here applies to every later lookup from every thread.
                resourceCulture = value;
            }
        }
        
        /// <summary>
        /// Wyszukuje zlokalizowany ciąg Adres banku podmiotu - kod i miasto.
        /// </summary>
        internal static string nazwa_Adres_banku_podmiotu__kod_i_miasto {
            get {
                // A double underscore in the key stands for the " - " in the displayed text.
                return ResourceManager.GetString("nazwa_Adres_banku_podmiotu__kod_i_miasto", resourceCulture);
            }
        }
        
        /// <summary>
        /// Wyszukuje zlokalizowany ciąg Adres banku podmiotu - ulica.
        /// </summary>
        internal static string nazwa_Adres_banku_podmiotu__ulica {
            get {
                return ResourceManager.GetString("nazwa_Adres_banku_podmiotu__ulica", resourceCulture);
            }
        }
        
        /// <summary>
        /// Wyszukuje zlokalizowany ciąg Adres banku własnego - kod i miasto.
        /// </summary>
        internal static string nazwa_Adres_banku_własnego__kod_i_miasto {
            get {
                // Keys keep Polish letters such as "ł". The spelling in the .resx must match
                // exactly, because a lookup is by exact key.
                return ResourceManager.GetString("nazwa_Adres_banku_własnego__kod_i_miasto", resourceCulture);
            }
        }
        
        /// <summary>
        /// Wyszukuje zlokalizowany ciąg Adres banku własnego - ulica.
        /// </summary>
        internal static string nazwa_Adres_banku_własnego__ulica {
            get {
                return ResourceManager.GetString("nazwa_Adres_banku_własnego__ulica", resourceCulture);
            }
        }
        
        /// <summary>
        /// Wyszukuje zlokalizowany ciąg Adres podmiotu - kod i miasto.
        /// </summary>
        internal static string nazwa_Adres_podmiotu__kod_i_miasto {
            get {
                return ResourceManager.GetString("nazwa_Adres_podmiotu__kod_i_miasto", resourceCulture);
            }
        }
        
        /// <summary>
        /// Wyszukuje zlokalizowany ciąg Adres podmiotu - ulica.
        /// </summary>
        internal static string nazwa_Adres_podmiotu__ulica {
            get {
                return ResourceManager.GetString("nazwa_Adres_podmiotu__ulica", resourceCulture);
            }
        }
        
        /// <summary>
        /// Wyszukuje zlokalizowany ciąg Adres własny - kod i miasto.
        /// </summary>
        internal static string nazwa_Adres_własny__kod_i_miasto {
            get {
                return ResourceManager.GetString("nazwa_Adres_własny__kod_i_miasto", resourceCulture);
            }
        }
        
        /// <summary>
        /// Wyszukuje zlokalizowany ciąg Adres własny - ulica.
        /// </summary>
        internal static string nazwa_Adres_własny__ulica {
            get {
                return ResourceManager.GetString("nazwa_Adres_własny__ulica", resourceCulture);
            }
        }
        
        /// <summary>
        /// Wyszukuje zlokalizowany ciąg Akronim podmiotu.
        /// </summary>
        internal static string nazwa_Akronim_podmiotu {
            get {
                return ResourceManager.GetString("nazwa_Akronim_podmiotu", resourceCulture);
            }
        }
        
        /// <summary>
        /// Wyszukuje zlokalizowany ciąg Data dokumentu.
        /// </summary>
        internal static string nazwa_Data_dokumentu {
            get {
                return ResourceManager.GetString("nazwa_Data_dokumentu", resourceCulture);
            }
        }
        
        /// <summary>
        /// Wyszukuje zlokalizowany ciąg Data operacji.
        /// </summary>
        internal static string nazwa_Data_operacji {
            get {
                return ResourceManager.GetString("nazwa_Data_operacji", resourceCulture);
            }
        }
        
        /// <summary>
        /// Wyszukuje zlokalizowany ciąg Identyfikator operacji.
        /// </summary>
        internal static string nazwa_Identyfikator_operacji {
            get {
                return ResourceManager.GetString("nazwa_Identyfikator_operacji", resourceCulture);
            }
        }
        
        /// <summary>
        /// Wyszukuje zlokalizowany ciąg Ilość pozycji.
        /// </summary>
        internal static string nazwa_Ilość_pozycji {
            get {
                // The key contains "ś". Any change to the key in the .resx has to be repeated
                // here.
                return ResourceManager.GetString("nazwa_Ilość_pozycji", resourceCulture);
            }
        }
        
        /// <summary>
        /// Wyszukuje zlokalizowany ciąg Inne informacje.
        /// </summary>
        internal static string nazwa_Inne_informacje {
            get {
                return ResourceManager.GetString("nazwa_Inne_informacje", resourceCulture);
            }
        }
        
        /// <summary>
        /// Wyszukuje zlokalizowany ciąg Kierunek przepływu.
        /// </summary>
        internal static string nazwa_Kierunek_przepływu {
            get {
                return ResourceManager.GetString("nazwa_Kierunek_przepływu", resourceCulture);
            }
        }
        
        /// <summary>
        /// Wyszukuje zlokalizowany ciąg Kod kraju podmiotu.
        /// </summary>
        internal static string nazwa_Kod_kraju_podmiotu {
            get {
                return ResourceManager.GetString("nazwa_Kod_kraju_podmiotu", resourceCulture);
            }
        }
        
        /// <summary>
        /// Wyszukuje zlokalizowany ciąg Kod SWIFT banku/kontrahenta.
        /// </summary>
        internal static string nazwa_Kod_SWIFT_banku_kontrahenta {
            get {
                return ResourceManager.GetString("nazwa_Kod_SWIFT_banku_kontrahenta", resourceCulture);
            }
        }
        
        /// <summary>
        /// Wyszukuje zlokalizowany ciąg Kod SWIFT banku własnego.
        /// </summary>
        internal static string nazwa_Kod_SWIFT_banku_własnego {
            get {
                return ResourceManager.GetString("nazwa_Kod_SWIFT_banku_własnego", resourceCulture);
            }
        }
        
        /// <summary>
        /// Wyszukuje zlokalizowany ciąg Kwota płatności.
        /// </summary>
        internal static string nazwa_Kwota_płatności {
            get {
                return ResourceManager.GetString("nazwa_Kwota_płatności", resourceCulture);
            }
        }
        
        /// <summary>
        /// Wyszukuje zlokalizowany ciąg Kwota płatności w walucie systemowej.
        /// </summary>
        internal static string nazwa_Kwota_płatności_w_walucie_systemowej {
            get {
                return ResourceManager.GetString("nazwa_Kwota_płatności_w_walucie_systemowej", resourceCulture);
            }
        }
        
        /// <summary>
        /// Wyszukuje zlokalizowany ciąg Kwota przychodu.
        /// </summary>
        internal static string nazwa_Kwota_przychodu {
            get {
                return ResourceManager.GetString("nazwa_Kwota_przychodu", resourceCulture);
            }
        }
        
        /// <summary>
        /// Wyszukuje zlokalizowany ciąg Kwota rozchodu.
        /// </summary>
        internal static string nazwa_Kwota_rozchodu {
            get {
                return ResourceManager.GetString("nazwa_Kwota_rozchodu", resourceCulture);
            }
        }
        
        /// <summary>
        /// Wyszukuje zlokalizowany ciąg Nazwa banku podmiotu.
        /// </summary>
        internal static string nazwa_Nazwa_banku_podmiotu {
            get {
                return ResourceManager.GetString("nazwa_Nazwa_banku_podmiotu", resourceCulture);
            }
        }
        
        /// <summary>
        /// Wyszukuje zlokalizowany ciąg Nazwa banku własnego.
        /// </summary>
        internal static string nazwa_Nazwa_banku_własnego {
            get {
                return ResourceManager.GetString("nazwa_Nazwa_banku_własnego", resourceCulture);
            }
        }
        
        /// <summary>
        /// Wyszukuje zlokalizowany ciąg Nazwa pliku.
        /// </summary>
        internal static string nazwa_Nazwa_pliku {
            get {
                return ResourceManager.GetString("nazwa_Nazwa_pliku", resourceCulture);
            }
        }
        
        /// <summary>
        /// Wyszukuje zlokalizowany ciąg Nazwa podmiotu 1.
        /// </summary>
        internal static string nazwa_Nazwa_podmiotu_1 {
            get {
                // The numbered names 1 to 3 are separate keys, each translated on its own.
                return ResourceManager.GetString("nazwa_Nazwa_podmiotu_1", resourceCulture);
            }
        }
        
        /// <summary>
        /// Wyszukuje zlokalizowany ciąg Nazwa podmiotu 2.
        /// </summary>
        internal static string nazwa_Nazwa_podmiotu_2 {
            get {
                return ResourceManager.GetString("nazwa_Nazwa_podmiotu_2", resourceCulture);
            }
        }
        
        /// <summary>
        /// Wyszukuje zlokalizowany ciąg Nazwa podmiotu 3.
        /// </summary>
        internal static string nazwa_Nazwa_podmiotu_3 {
            get {
                return ResourceManager.GetString("nazwa_Nazwa_podmiotu_3", resourceCulture);
            }
        }
        
        /// <summary>
        /// Wyszukuje zlokalizowany ciąg Nazwa własna 1.
        /// </summary>
        internal static string nazwa_Nazwa_własna_1 {
            get {
                return ResourceManager.GetString("nazwa_Nazwa_własna_1", resourceCulture);
            }
        }
        
        /// <summary>
        /// Wyszukuje zlokalizowany ciąg Nazwa własna 2.
        /// </summary>
        internal static string nazwa_Nazwa_własna_2 {
            get {
                return ResourceManager.GetString("nazwa_Nazwa_własna_2", resourceCulture);
            }
        }
        
        /// <summary>
        /// Wyszukuje zlokalizowany ciąg Nazwa własna 3.
        /// </summary>
        internal static string nazwa_Nazwa_własna_3 {
            get {
                return ResourceManager.GetString("nazwa_Nazwa_własna_3", resourceCulture);
            }
        }
        
        /// <summary>
        /// Wyszukuje zlokalizowany ciąg Numer dokumentu.
        /// </summary>
        internal static string nazwa_Numer_dokumentu {
            get {
                return ResourceManager.GetString("nazwa_Numer_dokumentu", resourceCulture);
            }
        }
        
        /// <summary>
        /// Wyszukuje zlokalizowany ciąg Numer linii w zestawie.
        /// </summary>
        internal static string nazwa_Numer_linii_w_zestawie {
            get {
                return ResourceManager.GetString("nazwa_Numer_linii_w_zestawie", resourceCulture);
            }
        }
        
        /// <summary>
        /// Wyszukuje zlokalizowany ciąg Numer rachunku podmiotu.
        /// </summary>
        internal static string nazwa_Numer_rachunku_podmiotu {
            get {
                return ResourceManager.GetString("nazwa_Numer_rachunku_podmiotu", resourceCulture);
            }
        }
        
        /// <summary>
        /// Wyszukuje zlokalizowany ciąg Numer rachunku własnego.
        /// </summary>
        internal static string nazwa_Numer_rachunku_własnego {
            get {
                return ResourceManager.GetString("nazwa_Numer_rachunku_własnego", resourceCulture);
            }
        }
        
        /// <summary>
        /// Wyszukuje zlokalizowany ciąg Numer rozliczeniowy banku podmiotu.
        /// </summary>
        internal static string nazwa_Numer_rozliczeniowy_banku_podmiotu {
            get {
                return ResourceManager.GetString("nazwa_Numer_rozliczeniowy_banku_podmiotu", resourceCulture);
            }
        }
        
        /// <summary>
        /// Wyszukuje zlokalizowany ciąg Numer rozliczeniowy banku własnego.
        /// </summary>
        internal static string nazwa_Numer_rozliczeniowy_banku_własnego {
            get {
                return ResourceManager.GetString("nazwa_Numer_rozliczeniowy_banku_własnego", resourceCulture);
            }
        }
        
        /// <summary>
        /// Wyszukuje zlokalizowany ciąg Opis do banku (czwarta linijka (31)).
        /// </summary>
        internal static string nazwa_Opis_do_banku_czwarta_linijka {
            get {
                // The number in brackets is part of the displayed text only; the key leaves it
                // out.
                return ResourceManager.GetString("nazwa_Opis_do_banku_czwarta_linijka", resourceCulture);
            }
        }
        
        /// <summary>
        /// Wyszukuje zlokalizowany ciąg Opis do banku (druga linijka (29)).
        /// </summary>
        internal static string nazwa_Opis_do_banku_druga_linijka {
            get {
                return ResourceManager.GetString("nazwa_Opis_do_banku_druga_linijka", resourceCulture);
            }
        }
        
        /// <summary>
        /// Wyszukuje zlokalizowany ciąg Opis do banku (pierwsza linijka (28)).
        /// </summary>
        internal static string nazwa_Opis_do_banku_pierwsza_linijka {
            get {
                return ResourceManager.GetString("nazwa_Opis_do_banku_pierwsza_linijka", resourceCulture);
            }
        }
        
        /// <summary>
        /// Wyszukuje zlokalizowany ciąg Opis do banku (trzecia linijka (30)).
        /// </summary>
        internal static string nazwa_Opis_do_banku_trzecia_linijka {
            get {
                return ResourceManager.GetString("nazwa_Opis_do_banku_trzecia_linijka", resourceCulture);
            }
        }
        
        /// <summary>
        /// Wyszukuje zlokalizowany ciąg Opis księgowy.
        /// </summary>
        internal static string nazwa_Opis_księgowy {
            get {
                return ResourceManager.GetString("nazwa_Opis_księgowy", resourceCulture);
            }
        }
        
        /// <summary>
        /// Wyszukuje zlokalizowany ciąg Pełny numer rachunku podmiotu.
        /// </summary>
        internal static string nazwa_Pełny_numer_rachunku_podmiotu {
            get {
                return ResourceManager.GetString("nazwa_Pełny_numer_rachunku_podmiotu", resourceCulture);
            }
        }
        
        /// <summary>
        /// Wyszukuje zlokalizowany ciąg Pełny numer rachunku własnego.
        /// </summary>
        internal static string nazwa_Pełny_numer_rachunku_własnego {
            get {
                return ResourceManager.GetString("nazwa_Pełny_numer_rachunku_własnego", resourceCulture);
            }
        }
        
        /// <summary>
        /// Wyszukuje zlokalizowany ciąg Split payment - NIP.
        /// </summary>
        internal static string nazwa_Split_payment__NIP {
            get {
                // GetString returns null for a key missing in every culture, so callers receive
                // null rather than an exception.
                return ResourceManager.GetString("nazwa_Split_payment__NIP", resourceCulture);
            }
        }
        
        /// <summary>
        /// Wyszukuje zlokalizowany ciąg Split payment - Numer dokumentu.
        /// </summary>
        internal static string nazwa_Split_payment__Numer_dokumentu {
            get {
                return ResourceManager.GetString("nazwa_Split_payment__Numer_dokumentu", resourceCulture);
            }
        }
        
        /// <summary>
        /// Wyszukuje zlokalizowany ciąg Split payment - VAT.
        /// </summary>
        internal static string nazwa_Split_payment__VAT {
            get {
                return ResourceManager.GetString("nazwa_Split_payment__VAT", resourceCulture);
            }
        }
        
        /// <summary>
        /// Wyszukuje zlokalizowany ciąg Stała wartość.
        /// </summary>
        internal static string nazwa_Stała_wartość {
            get {
                return ResourceManager.GetString("nazwa_Stała_wartość", resourceCulture);
            }
        }
        
        /// <summary>
        /// Wyszukuje zlokalizowany ciąg Suma kontrolna (BZ WBK).
        /// </summary>
        internal static string nazwa_Suma_kontrolna_BZWBK {
            get {
                // The key drops the space and the brackets of the displayed text.
                return ResourceManager.GetString("nazwa_Suma_kontrolna_BZWBK", resourceCulture);
            }
        }
        
        /// <summary>
        /// Wyszukuje zlokalizowany ciąg Suma kontrolna (rachunek podmiotu).
        /// </summary>
        internal static string nazwa_Suma_kontrolna_rachunek_podmiotu {
            get {
                return ResourceManager.GetString("nazwa_Suma_kontrolna_rachunek_podmiotu", resourceCulture);
            }
        }
        
        /// <summary>
        /// Wyszukuje zlokalizowany ciąg Suma kontrolna (rachunek własny).
        /// </summary>
        internal static string nazwa_Suma_kontrolna_rachunek_własny {
            get {
                return ResourceManager.GetString("nazwa_Suma_kontrolna_rachunek_własny", resourceCulture);
            }
        }
        
        /// <summary>
        /// Wyszukuje zlokalizowany ciąg Suma wartości.
        /// </summary>
        internal static string nazwa_Suma_wartości {
            get {
                return ResourceManager.GetString("nazwa_Suma_wartości", resourceCulture);
            }
        }
        
        /// <summary>
        /// Wyszukuje zlokalizowany ciąg US - Identyfikator.
        /// </summary>
        internal static string nazwa_US__Identyfikator {
            get {
                return ResourceManager.GetString("nazwa_US__Identyfikator", resourceCulture);
            }
        }
        
        /// <summary>
        /// Wyszukuje zlokalizowany ciąg US - Okres.
        /// </summary>
        internal static string nazwa_US__Okres {
            get {
                return ResourceManager.GetString("nazwa_US__Okres", resourceCulture);
            }
        }
        
        /// <summary>
        /// Wyszukuje zlokalizowany ciąg US - Symbol formularza.
        /// </summary>
        internal static string nazwa_US__Symbol_formularza {
            get {
                return ResourceManager.GetString("nazwa_US__Symbol_formularza", resourceCulture);
            }
        }
        
        /// <summary>
        /// Wyszukuje zlokalizowany ciąg Waluta płatności.
        /// </summary>
        internal static string nazwa_Waluta_płatności {
            get {
                return ResourceManager.GetString("nazwa_Waluta_płatności", resourceCulture);
            }
        }
        
        /// <summary>
        /// Wyszukuje zlokalizowany ciąg Zapytanie SQL.
        /// </summary>
        internal static string nazwa_Zapytanie_SQL {
            get {
                // Generated lookup. To add a name, edit the .resx and regenerate rather than
                // changing this file by hand.
                return ResourceManager.GetString("nazwa_Zapytanie_SQL", resourceCulture);
            }
        }
    }
}
