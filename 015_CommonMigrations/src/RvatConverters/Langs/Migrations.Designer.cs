namespace Common.Migrations.RvatConverters.Langs {
    /// <summary>
    ///   Klasa zasobu z wyszukiwaniem tekstów zlokalizowanych itd.
    /// </summary>
    // Ta klasa została automatycznie wygenerowana za pomocą klasy StronglyTypedResourceBuilder
    // narzędzia, takiego jak ResGen lub Visual Studio.
    // Aby dodać lub usunąć składową, należy edytować plik ResX, a następnie ponownie uruchomić ResGen
    // z opcją /str lub ponowne skompilować projekt programu Visual Studio.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class Migrations {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Migrations() {
        }
        
        /// <summary>
        ///   Zwraca buforowane wystąpienie klasy ResourceManager używane przez tę klasę.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Common.Migrations.RvatConverters.Langs.Migrations", typeof(Migrations).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Przesłania właściwość CurrentUICulture bieżącego wątku dla wszystkich
        ///   przypadków wyszukiwania zasobów przy użyciu tej jednej klasy zasobów z wyszukiwaniem ciągów.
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
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Dodaj wzorzec.
        /// </summary>
        public static string DodajWzorzec {
            get {
                return ResourceManager.GetString("DodajWzorzec", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Poprawnie dodano.
        /// </summary>
        public static string DodanoPoprawnie {
            get {
                return ResourceManager.GetString("DodanoPoprawnie", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Duplikat.
        /// </summary>
        public static string Duplikat {
            get {
                return ResourceManager.GetString("Duplikat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Importuj wpisy.
        /// </summary>
        public static string ImportujWpisy {
            get {
                return ResourceManager.GetString("ImportujWpisy", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Konwertuj plik.
        /// </summary>
        public static string KonwertujPlik {
            get {
                return ResourceManager.GetString("KonwertujPlik", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Nie dodano z powodu błędu.
        /// </summary>
        public static string NieDodanoZPowoduBledu {
            get {
                return ResourceManager.GetString("NieDodanoZPowoduBledu", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Opcje.
        /// </summary>
        public static string Opcje {
            get {
                return ResourceManager.GetString("Opcje", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Pliki CSV.
        /// </summary>
        public static string PlikiCSV {
            get {
                return ResourceManager.GetString("PlikiCSV", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Pliki Symfonia EPP.
        /// </summary>
        public static string PlikiEPP {
            get {
                return ResourceManager.GetString("PlikiEPP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Pliki tekstowe.
        /// </summary>
        public static string PlikiTekstowe {
            get {
                return ResourceManager.GetString("PlikiTekstowe", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Pliki XML.
        /// </summary>
        public static string PlikiXML {
            get {
                return ResourceManager.GetString("PlikiXML", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Trwa przetwarzanie pliku.
        /// </summary>
        public static string TrwaPrzetwarzaniePliku {
            get {
                return ResourceManager.GetString("TrwaPrzetwarzaniePliku", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Usuń wpis.
        /// </summary>
        public static string UsunWpis {
            get {
                return ResourceManager.GetString("UsunWpis", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Użytkownik nie zalogowany do Optimy.
        /// </summary>
        public static string UzytkownikNieZalogowanyDoOptimy {
            get {
                return ResourceManager.GetString("UzytkownikNieZalogowanyDoOptimy", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do Wczytaj plik.
        /// </summary>
        public static string WczytajPlik {
            get {
                return ResourceManager.GetString("WczytajPlik", resourceCulture);
            }
        }
    }
}
