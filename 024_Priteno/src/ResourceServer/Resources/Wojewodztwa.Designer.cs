namespace ResourceServer.Resources {
    /// <summary>
    ///   Klasa zasobu wymagająca określonego typu do wyszukiwania zlokalizowanych ciągów itd.
    /// </summary>
    // Klasa została automatycznie wygenerowana przez narzędzie StronglyTypedResourceBuilder
    // za pomocą narzędzia, takiego jak ResGen lub Visual Studio.
    // Aby dodać lub usunąć składową, należy edytować plik ResX, a następnie ponownie uruchomić narzędzie ResGen
    // z opcją /str lub ponownie skompilować projekt programu VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Wojewodztwa {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Wojewodztwa() {
        }
        
        /// <summary>
        ///   Zwraca buforowane wystąpienie klasy ResourceManager użytej w tej klasie.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("ResourceServer.Resources.Wojewodztwa", typeof(Wojewodztwa).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Przesłania bieżącą właściwość CurrentUICulture bieżącego wątku dla wszystkich
        ///   przypadków przeszukiwania zasobów za pomocą tej silnie typizowanej klasy zasobów.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        internal static string dolnośląskie {
            get {
                return ResourceManager.GetString("dolnośląskie", resourceCulture);
            }
        }

        internal static string kujawsko_pomorskie {
            get {
                return ResourceManager.GetString("kujawsko_pomorskie", resourceCulture);
            }
        }

        internal static string łódzkie {
            get {
                return ResourceManager.GetString("łódzkie", resourceCulture);
            }
        }

        internal static string lubelskie {
            get {
                return ResourceManager.GetString("lubelskie", resourceCulture);
            }
        }

        internal static string lubuskie {
            get {
                return ResourceManager.GetString("lubuskie", resourceCulture);
            }
        }

        internal static string małopolskie {
            get {
                return ResourceManager.GetString("małopolskie", resourceCulture);
            }
        }

        internal static string mazowieckie {
            get {
                return ResourceManager.GetString("mazowieckie", resourceCulture);
            }
        }

        internal static string opolskie {
            get {
                return ResourceManager.GetString("opolskie", resourceCulture);
            }
        }

        internal static string podkarpackie {
            get {
                return ResourceManager.GetString("podkarpackie", resourceCulture);
            }
        }

        internal static string podlaskie {
            get {
                return ResourceManager.GetString("podlaskie", resourceCulture);
            }
        }

        internal static string pomorskie {
            get {
                return ResourceManager.GetString("pomorskie", resourceCulture);
            }
        }

        internal static string puste {
            get {
                return ResourceManager.GetString("puste", resourceCulture);
            }
        }

        internal static string śląskie {
            get {
                return ResourceManager.GetString("śląskie", resourceCulture);
            }
        }

        internal static string świętokrzyskie {
            get {
                return ResourceManager.GetString("świętokrzyskie", resourceCulture);
            }
        }

        internal static string warmińsko_mazurskie {
            get {
                return ResourceManager.GetString("warmińsko_mazurskie", resourceCulture);
            }
        }

        internal static string wielkopolskie {
            get {
                return ResourceManager.GetString("wielkopolskie", resourceCulture);
            }
        }

        internal static string zachodniopomorskie {
            get {
                return ResourceManager.GetString("zachodniopomorskie", resourceCulture);
            }
        }
    }
}
