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
    internal class WizSlowniki {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal WizSlowniki() {
        }
        
        /// <summary>
        ///   Zwraca buforowane wystąpienie klasy ResourceManager użytej w tej klasie.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("ResourceServer.Resources.WizSlowniki", typeof(WizSlowniki).Assembly);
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

        internal static string BRAK {
            get {
                return ResourceManager.GetString("BRAK", resourceCulture);
            }
        }

        internal static string PŁATNICY {
            get {
                return ResourceManager.GetString("PŁATNICY", resourceCulture);
            }
        }

        internal static string PODMIOT_ROZ_1 {
            get {
                return ResourceManager.GetString("PODMIOT_ROZ.1", resourceCulture);
            }
        }

        internal static string PODMIOT_ROZ_2 {
            get {
                return ResourceManager.GetString("PODMIOT_ROZ.2", resourceCulture);
            }
        }

        internal static string PODMIOTY {
            get {
                return ResourceManager.GetString("PODMIOTY", resourceCulture);
            }
        }

        internal static string PODMIOTY2 {
            get {
                return ResourceManager.GetString("PODMIOTY2", resourceCulture);
            }
        }

        internal static string ŚRODKI_TRWAŁE {
            get {
                return ResourceManager.GetString("ŚRODKI_TRWAŁE", resourceCulture);
            }
        }

        internal static string TOWARY {
            get {
                return ResourceManager.GetString("TOWARY", resourceCulture);
            }
        }

        internal static string ZALICZKOBIORCY {
            get {
                return ResourceManager.GetString("ZALICZKOBIORCY", resourceCulture);
            }
        }
    }
}
