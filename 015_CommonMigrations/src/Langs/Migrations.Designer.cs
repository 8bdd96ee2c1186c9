namespace Common.Migrations.Langs {
    /// <summary>
    ///   Klasa zasobu wymagająca typu do wyszukiwania zlokalizowanych ciągów itp.
    /// </summary>
    // Ta klasa została automatycznie wygenerowana przez klasę StronglyTypedResourceBuilder
    // za pomocą narzędzia takiego jak ResGen lub Visual Studio.
    // Aby dodać lub usunąć składową, edytuj plik ResX, a następnie ponownie uruchom narzędzie ResGen
    // z opcją /str lub ponownie skompiluj swój projekt VS.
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
        ///   Zwraca buforowane wystąpienie menedżera zasobów używane przez tę klasę.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Common.Migrations.Langs.Migrations", typeof(Migrations).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Przesłania właściwość CurrentUICulture bieżącego wątku dla wszystkich
        ///   przypadków przeszukiwania zasobu za pomocą tej silnie typizowanej klasy zasobu.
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
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do: Dodaj wzorzec.
        /// </summary>
        public static string DodajWzorzec {
            get {
                return ResourceManager.GetString("DodajWzorzec", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do: Dodano poprawnie!.
        /// </summary>
        public static string DodanoPoprawnie {
            get {
                return ResourceManager.GetString("DodanoPoprawnie", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do: Istnieje wzorzec o takich kryteriach!.
        /// </summary>
        public static string Duplikat {
            get {
                return ResourceManager.GetString("Duplikat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do: Eksport wzorców móc sukcesem.
        /// </summary>
        public static string ExportSuccesful {
            get {
                return ResourceManager.GetString("ExportSuccesful", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do: Eksportuj wzorce.
        /// </summary>
        public static string ExportWzorce {
            get {
                return ResourceManager.GetString("ExportWzorce", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do: Import nie powiódł się.
        /// </summary>
        public static string ImportError {
            get {
                return ResourceManager.GetString("ImportError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do: Import przebiegł pomyślnie.
        /// </summary>
        public static string ImportSuccesful {
            get {
                return ResourceManager.GetString("ImportSuccesful", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do: Importuj wpisy z pliku.
        /// </summary>
        public static string ImportujWpisy {
            get {
                return ResourceManager.GetString("ImportujWpisy", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do: Importuj wzorce z pliku.
        /// </summary>
        public static string ImportujWzorce {
            get {
                return ResourceManager.GetString("ImportujWzorce", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do: Konwertuj plik.
        /// </summary>
        public static string KonwertujPlik {
            get {
                return ResourceManager.GetString("KonwertujPlik", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do: Nie dodano z powodu błędu.
        /// </summary>
        public static string NieDodanoZPowoduBledu {
            get {
                return ResourceManager.GetString("NieDodanoZPowoduBledu", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do: Opcje.
        /// </summary>
        public static string Opcje {
            get {
                return ResourceManager.GetString("Opcje", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do: Pliki CSV|*.csv;.
        /// </summary>
        public static string PlikiCSV {
            get {
                return ResourceManager.GetString("PlikiCSV", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do: Pliki EPP|*.epp;.
        /// </summary>
        public static string PlikiEPP {
            get {
                return ResourceManager.GetString("PlikiEPP", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do: Pliki tekstowe|*.txt;.
        /// </summary>
        public static string PlikiTekstowe {
            get {
                return ResourceManager.GetString("PlikiTekstowe", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do: Pliki XML (*.xml)|*.xml;.
        /// </summary>
        public static string PlikiXML {
            get {
                return ResourceManager.GetString("PlikiXML", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do: Czy na pewno usunąć wpis?.
        /// </summary>
        public static string QuestDeleteRow {
            get {
                return ResourceManager.GetString("QuestDeleteRow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do: Wybierz wpis do edycji.
        /// </summary>
        public static string SelectRow {
            get {
                return ResourceManager.GetString("SelectRow", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do: Wybierz wpis do usunięcia.
        /// </summary>
        public static string SelectRowDelete {
            get {
                return ResourceManager.GetString("SelectRowDelete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do: Trwa przetwarzanie pliku...
        /// </summary>
        public static string TrwaPrzetwarzaniePliku {
            get {
                return ResourceManager.GetString("TrwaPrzetwarzaniePliku", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do: Usuń wzorzec.
        /// </summary>
        public static string UsunWzozec {
            get {
                return ResourceManager.GetString("UsunWzozec", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do: Użytkownik nie jest zalogowany do programu PRITENO. Należy się zalogować.
        /// </summary>
        public static string UzytkownikNieZalogowanyDoOptimy {
            get {
                return ResourceManager.GetString("UzytkownikNieZalogowanyDoOptimy", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wyszukuje zlokalizowany ciąg znaków podobny do: Wczytaj plik.
        /// </summary>
        public static string WczytajPlik {
            get {
                return ResourceManager.GetString("WczytajPlik", resourceCulture);
            }
        }
    }
}
