namespace Common.Audyt.Langs {
    /// <summary>
    ///  Klasa z rezerwacji ciągów zasobów dyskowych Audyt.
    /// </summary>
    // Ta klasa została wygenerowana automatycznie za pomocą klasy StronglyTypedResourceBuilder,
    // za pośrednictwem narzędzia takiego jak ResGen lub Visual Studio.
    // Aby dodać lub usunąć składową, edytuj plik Audyt.ResX, a następnie ponownie uruchom narzędzie ResGen
    // z opcją /str lub ponownie utwórz projekt programu Visual Studio.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class Audyt {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Audyt() {
        }
        
        /// <summary>
        ///  Zwraca dla tej klasy buforowane wystąpienie elementu ResourceManager.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if ((resourceMan == null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Common.Audyt.Langs.Audyt", typeof(Audyt).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///  Przesłania właściwość CurrentUICulture bieżącego wątku dla wszystkich
        ///  przypadków przeszukiwania zasobów za pomocą tej klasy siłowo typowanych zasobów.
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
        ///  Odwołuje się do ciągu o nazwie Aktualizuj.
        /// </summary>
        public static string Aktualizuj {
            get {
                return ResourceManager.GetString("Aktualizuj", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Odwołuje się do ciągu o nazwie Opcje.
        /// </summary>
        public static string Opcje {
            get {
                return ResourceManager.GetString("Opcje", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Odwołuje się do ciągu o nazwie PobierzDane.
        /// </summary>
        public static string PobierzDane {
            get {
                return ResourceManager.GetString("PobierzDane", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Odwołuje się do ciągu o nazwie Podstawowe.
        /// </summary>
        public static string Podstawowe {
            get {
                return ResourceManager.GetString("Podstawowe", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Odwołuje się do ciągu o nazwie PokazDokument.
        /// </summary>
        public static string PokazDokument {
            get {
                return ResourceManager.GetString("PokazDokument", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Odwołuje się do ciągu o nazwie SprawdzStatusVat.
        /// </summary>
        public static string SprawdzStatusVat {
            get {
                return ResourceManager.GetString("SprawdzStatusVat", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Odwołuje się do ciągu o nazwie TrwaPobieranieDanych.
        /// </summary>
        public static string TrwaPobieranieDanych {
            get {
                return ResourceManager.GetString("TrwaPobieranieDanych", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Odwołuje się do ciągu o nazwie UkryjDokument.
        /// </summary>
        public static string UkryjDokument {
            get {
                return ResourceManager.GetString("UkryjDokument", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Odwołuje się do ciągu o nazwie Wydruk.
        /// </summary>
        public static string Wydruk {
            get {
                return ResourceManager.GetString("Wydruk", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Odwołuje się do ciągu o nazwie ZalogijDoFK.
        /// </summary>
        public static string ZalogijDoFK {
            get {
                return ResourceManager.GetString("ZalogijDoFK", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Odwołuje się do ciągu o nazwie ZalogowanoDoFirmy.
        /// </summary>
        public static string ZalogowanoDoFirmy {
            get {
                return ResourceManager.GetString("ZalogowanoDoFirmy", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Odwołuje się do ciągu o nazwie ZalogowanoDoFk.
        /// </summary>
        public static string ZalogowanoDoFk {
            get {
                return ResourceManager.GetString("ZalogowanoDoFk", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Odwołuje się do ciągu o nazwie ZaznaczWszystkie.
        /// </summary>
        public static string ZaznaczWszystkie {
            get {
                return ResourceManager.GetString("ZaznaczWszystkie", resourceCulture);
            }
        }
    }
}
