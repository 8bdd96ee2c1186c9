namespace Common.Konektor.Langs {
    /// <summary>
    ///   Klasa zasobu fortemowanego na potrzeby wyszukiwania zlokalizowanych ciągów itp.
    /// </summary>
    // Wygenerowano automatycznie za pomocą klasy StronglyTypedResourceBuilder
    // za pomocą narzędzia takiego jak ResGen lub Visual Studio.
    // Aby dodać lub usunąć składową, należy edytować plik ResX, a następnie ponownie uruchomić narzędzie ResGen
    // z opcją /str lub ponownie utworzyć projekt programu VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class Konektor {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Konektor() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Common.Konektor.Langs.Konektor", typeof(Konektor).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Przesłania właściwość CurrentUICulture bieżącego wątku dla wszystkich
        ///   przypadków przeszukiwania zasobów przy użyciu tej klasy silnie umieszczonej jako typ.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Błąd dodawania faktury:.
        /// </summary>
        public static string BladDodawaniaFaktury {
            get {
                return ResourceManager.GetString("BladDodawaniaFaktury", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Błąd dodawania kontrahenta:.
        /// </summary>
        public static string BladDodawaniaKontrahenta {
            get {
                return ResourceManager.GetString("BladDodawaniaKontrahenta", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Błąd przy pobieraniu kontrahenta:.
        /// </summary>
        public static string BladPrzyPobieraniuKontrahenta {
            get {
                return ResourceManager.GetString("BladPrzyPobieraniuKontrahenta", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Czynności.
        /// </summary>
        public static string Czynnosci {
            get {
                return ResourceManager.GetString("Czynnosci", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dodaj Do FK.
        /// </summary>
        public static string DodajDoFk {
            get {
                return ResourceManager.GetString("DodajDoFk", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dodany faktur do FK.
        /// </summary>
        public static string DodanoFakture {
            get {
                return ResourceManager.GetString("DodanoFakture", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dodano kontrahenta.
        /// </summary>
        public static string DodanoKontrahenta {
            get {
                return ResourceManager.GetString("DodanoKontrahenta", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dokument jest już przetworzony.
        /// </summary>
        public static string DokumentJestJuzPtrzetworzony {
            get {
                return ResourceManager.GetString("DokumentJestJuzPtrzetworzony", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dokument już istnieje w bazie danych.
        /// </summary>
        public static string DokumentJuzIstnieje {
            get {
                return ResourceManager.GetString("DokumentJuzIstnieje", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Dokument znajduje się w bazie danych.
        /// </summary>
        public static string DokumentZnajdujeSieWBazie {
            get {
                return ResourceManager.GetString("DokumentZnajdujeSieWBazie", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Faktura.
        /// </summary>
        public static string Faktura {
            get {
                return ResourceManager.GetString("Faktura", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Filtrowanie zawartości.
        /// </summary>
        public static string FiltowanieZawartosci {
            get {
                return ResourceManager.GetString("FiltowanieZawartosci", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Import dokumentówu do Insert GT.
        /// </summary>
        public static string ImportDokumentowDoInsertGT {
            get {
                return ResourceManager.GetString("ImportDokumentowDoInsertGT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Import dokumentów do Sage.
        /// </summary>
        public static string ImportDokumentowDoSage {
            get {
                return ResourceManager.GetString("ImportDokumentowDoSage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Import Enova.
        /// </summary>
        public static string ImportEnova {
            get {
                return ResourceManager.GetString("ImportEnova", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Postęp importowania do fk.
        /// </summary>
        public static string ImportPrograssTitle {
            get {
                return ResourceManager.GetString("ImportPrograssTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Importuj Dokumenty.
        /// </summary>
        public static string ImportujDokumenty {
            get {
                return ResourceManager.GetString("ImportujDokumenty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Importuj Zapisy.
        /// </summary>
        public static string ImportujZapisy {
            get {
                return ResourceManager.GetString("ImportujZapisy", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Koniec działania.
        /// </summary>
        public static string KoniecDzialania {
            get {
                return ResourceManager.GetString("KoniecDzialania", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Odblokuj fakturę.
        /// </summary>
        public static string OdblokujFakture {
            get {
                return ResourceManager.GetString("OdblokujFakture", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Opcje.
        /// </summary>
        public static string Opcje {
            get {
                return ResourceManager.GetString("Opcje", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pobieranie dokumentu.
        /// </summary>
        public static string PobieranieDokumentu {
            get {
                return ResourceManager.GetString("PobieranieDokumentu", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pobierz Dokumenty.
        /// </summary>
        public static string PobierzDokumenty {
            get {
                return ResourceManager.GetString("PobierzDokumenty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Pobierz faktury.
        /// </summary>
        public static string PobierzFaktury {
            get {
                return ResourceManager.GetString("PobierzFaktury", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rejestr istnieje już w bazie danych.
        /// </summary>
        public static string RejestrIstniejeJuzWBAzie {
            get {
                return ResourceManager.GetString("RejestrIstniejeJuzWBAzie", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rejestryt numer %1 został poprawnie dodany.
        /// </summary>
        public static string RejestrNumerZostalDodany {
            get {
                return ResourceManager.GetString("RejestrNumerZostalDodany", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Rejestr VAT.
        /// </summary>
        public static string RejestrVAT {
            get {
                return ResourceManager.GetString("RejestrVAT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Trwa odblokowywanie faktur.
        /// </summary>
        public static string TrwaOdblokowywanieFaktur {
            get {
                return ResourceManager.GetString("TrwaOdblokowywanieFaktur", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Trwa pobieranie danych.
        /// </summary>
        public static string TrwaPobieranieDanych {
            get {
                return ResourceManager.GetString("TrwaPobieranieDanych", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Trwa pobieranie dokumentów.
        /// </summary>
        public static string TrwaPobieranieDokumentow {
            get {
                return ResourceManager.GetString("TrwaPobieranieDokumentow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Urworzono kontrahenta..
        /// </summary>
        public static string UtworzonoKontrahenta {
            get {
                return ResourceManager.GetString("UtworzonoKontrahenta", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Wybierz ewidencję sprzedaży do zapisu.
        /// </summary>
        public static string WybierzEwidencjeSp {
            get {
                return ResourceManager.GetString("WybierzEwidencjeSp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Wybierz sposób zapłaty.
        /// </summary>
        public static string WybierzSposobZaplaty {
            get {
                return ResourceManager.GetString("WybierzSposobZaplaty", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Zaczynam działanie.
        /// </summary>
        public static string ZaczynamDzialanie {
            get {
                return ResourceManager.GetString("ZaczynamDzialanie", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Zapisz do Insert.
        /// </summary>
        public static string ZapiszDoInsert {
            get {
                return ResourceManager.GetString("ZapiszDoInsert", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Zapisz do pliku EPP.txt.
        /// </summary>
        public static string ZapiszDoPlikuEPP {
            get {
                return ResourceManager.GetString("ZapiszDoPlikuEPP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Zapisz do pliku XML.
        /// </summary>
        public static string ZapiszDoPlikuXML {
            get {
                return ResourceManager.GetString("ZapiszDoPlikuXML", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Zapisz do programu SAGE.
        /// </summary>
        public static string ZapiszDoSage {
            get {
                return ResourceManager.GetString("ZapiszDoSage", resourceCulture);
            }
        }
    }
}
