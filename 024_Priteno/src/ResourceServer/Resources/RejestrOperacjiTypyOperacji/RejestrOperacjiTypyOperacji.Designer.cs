namespace ResourceServer.Resources.RejestrOperacjiTypyOperacji {
    
    
    /// <summary>
    ///   Klasa zasobu wymagająca określonego typu do wyszukiwania zlokalizowanych ciągów itd.
    /// </summary>
    // Klasa została automatycznie wygenerowana przez narzędzie StronglyTypedResourceBuilder
    // za pomocą narzędzia, takiego jak ResGen lub Visual Studio.
    // Aby dodać lub usunąć składową, należy edytować plik ResX, a następnie ponownie uruchomić narzędzie ResGen
    // z opcją /str lub ponownie skompilować projekt programu VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class RejestrOperacjiTypyOperacji {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal RejestrOperacjiTypyOperacji() {
        }
        
        /// <summary>
        ///   Zwraca buforowane wystąpienie klasy ResourceManager użytej w tej klasie.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("ResourceServer.Resources.RejestrOperacjiTypyOperacji.RejestrOperacjiTypyOper" +
                            "acji", typeof(RejestrOperacjiTypyOperacji).Assembly);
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

        internal static string Typ_1 {
            get {
                return ResourceManager.GetString("Typ_1", resourceCulture);
            }
        }

        internal static string Typ_100 {
            get {
                return ResourceManager.GetString("Typ_100", resourceCulture);
            }
        }

        internal static string Typ_101 {
            get {
                return ResourceManager.GetString("Typ_101", resourceCulture);
            }
        }

        internal static string Typ_102 {
            get {
                return ResourceManager.GetString("Typ_102", resourceCulture);
            }
        }

        internal static string Typ_103 {
            get {
                return ResourceManager.GetString("Typ_103", resourceCulture);
            }
        }

        internal static string Typ_104 {
            get {
                return ResourceManager.GetString("Typ_104", resourceCulture);
            }
        }

        internal static string Typ_105 {
            get {
                return ResourceManager.GetString("Typ_105", resourceCulture);
            }
        }

        internal static string Typ_106 {
            get {
                return ResourceManager.GetString("Typ_106", resourceCulture);
            }
        }

        internal static string Typ_107 {
            get {
                return ResourceManager.GetString("Typ_107", resourceCulture);
            }
        }

        internal static string Typ_108 {
            get {
                return ResourceManager.GetString("Typ_108", resourceCulture);
            }
        }

        internal static string Typ_109 {
            get {
                return ResourceManager.GetString("Typ_109", resourceCulture);
            }
        }

        internal static string Typ_110 {
            get {
                return ResourceManager.GetString("Typ_110", resourceCulture);
            }
        }

        internal static string Typ_111 {
            get {
                return ResourceManager.GetString("Typ_111", resourceCulture);
            }
        }

        internal static string Typ_112 {
            get {
                return ResourceManager.GetString("Typ_112", resourceCulture);
            }
        }

        internal static string Typ_113 {
            get {
                return ResourceManager.GetString("Typ_113", resourceCulture);
            }
        }

        internal static string Typ_114 {
            get {
                return ResourceManager.GetString("Typ_114", resourceCulture);
            }
        }

        internal static string Typ_115 {
            get {
                return ResourceManager.GetString("Typ_115", resourceCulture);
            }
        }

        internal static string Typ_116 {
            get {
                return ResourceManager.GetString("Typ_116", resourceCulture);
            }
        }

        internal static string Typ_117 {
            get {
                return ResourceManager.GetString("Typ_117", resourceCulture);
            }
        }

        internal static string Typ_118 {
            get {
                return ResourceManager.GetString("Typ_118", resourceCulture);
            }
        }

        internal static string Typ_119 {
            get {
                return ResourceManager.GetString("Typ_119", resourceCulture);
            }
        }

        internal static string Typ_120 {
            get {
                return ResourceManager.GetString("Typ_120", resourceCulture);
            }
        }

        internal static string Typ_121 {
            get {
                return ResourceManager.GetString("Typ_121", resourceCulture);
            }
        }

        internal static string Typ_122 {
            get {
                return ResourceManager.GetString("Typ_122", resourceCulture);
            }
        }

        internal static string Typ_123 {
            get {
                return ResourceManager.GetString("Typ_123", resourceCulture);
            }
        }

        internal static string Typ_124 {
            get {
                return ResourceManager.GetString("Typ_124", resourceCulture);
            }
        }

        internal static string Typ_125 {
            get {
                return ResourceManager.GetString("Typ_125", resourceCulture);
            }
        }

        internal static string Typ_126 {
            get {
                return ResourceManager.GetString("Typ_126", resourceCulture);
            }
        }

        internal static string Typ_127 {
            get {
                return ResourceManager.GetString("Typ_127", resourceCulture);
            }
        }

        internal static string Typ_128 {
            get {
                return ResourceManager.GetString("Typ_128", resourceCulture);
            }
        }

        internal static string Typ_129 {
            get {
                return ResourceManager.GetString("Typ_129", resourceCulture);
            }
        }

        internal static string Typ_130 {
            get {
                return ResourceManager.GetString("Typ_130", resourceCulture);
            }
        }

        internal static string Typ_2 {
            get {
                return ResourceManager.GetString("Typ_2", resourceCulture);
            }
        }

        internal static string Typ_205 {
            get {
                return ResourceManager.GetString("Typ_205", resourceCulture);
            }
        }

        internal static string Typ_206 {
            get {
                return ResourceManager.GetString("Typ_206", resourceCulture);
            }
        }

        internal static string Typ_207 {
            get {
                return ResourceManager.GetString("Typ_207", resourceCulture);
            }
        }

        internal static string Typ_208 {
            get {
                return ResourceManager.GetString("Typ_208", resourceCulture);
            }
        }

        internal static string Typ_209 {
            get {
                return ResourceManager.GetString("Typ_209", resourceCulture);
            }
        }

        internal static string Typ_210 {
            get {
                return ResourceManager.GetString("Typ_210", resourceCulture);
            }
        }

        internal static string Typ_211 {
            get {
                return ResourceManager.GetString("Typ_211", resourceCulture);
            }
        }

        internal static string Typ_212 {
            get {
                return ResourceManager.GetString("Typ_212", resourceCulture);
            }
        }

        internal static string Typ_213 {
            get {
                return ResourceManager.GetString("Typ_213", resourceCulture);
            }
        }

        internal static string Typ_214 {
            get {
                return ResourceManager.GetString("Typ_214", resourceCulture);
            }
        }

        internal static string Typ_215 {
            get {
                return ResourceManager.GetString("Typ_215", resourceCulture);
            }
        }

        internal static string Typ_3 {
            get {
                return ResourceManager.GetString("Typ_3", resourceCulture);
            }
        }

        internal static string Typ_300 {
            get {
                return ResourceManager.GetString("Typ_300", resourceCulture);
            }
        }

        internal static string Typ_301 {
            get {
                return ResourceManager.GetString("Typ_301", resourceCulture);
            }
        }

        internal static string Typ_302 {
            get {
                return ResourceManager.GetString("Typ_302", resourceCulture);
            }
        }

        internal static string Typ_305 {
            get {
                return ResourceManager.GetString("Typ_305", resourceCulture);
            }
        }

        internal static string Typ_306 {
            get {
                return ResourceManager.GetString("Typ_306", resourceCulture);
            }
        }

        internal static string Typ_307 {
            get {
                return ResourceManager.GetString("Typ_307", resourceCulture);
            }
        }

        internal static string Typ_308 {
            get {
                return ResourceManager.GetString("Typ_308", resourceCulture);
            }
        }

        internal static string Typ_309 {
            get {
                return ResourceManager.GetString("Typ_309", resourceCulture);
            }
        }

        internal static string Typ_310 {
            get {
                return ResourceManager.GetString("Typ_310", resourceCulture);
            }
        }

        internal static string Typ_311 {
            get {
                return ResourceManager.GetString("Typ_311", resourceCulture);
            }
        }

        internal static string Typ_312 {
            get {
                return ResourceManager.GetString("Typ_312", resourceCulture);
            }
        }

        internal static string Typ_313 {
            get {
                return ResourceManager.GetString("Typ_313", resourceCulture);
            }
        }

        internal static string Typ_314 {
            get {
                return ResourceManager.GetString("Typ_314", resourceCulture);
            }
        }

        internal static string Typ_315 {
            get {
                return ResourceManager.GetString("Typ_315", resourceCulture);
            }
        }

        internal static string Typ_316 {
            get {
                return ResourceManager.GetString("Typ_316", resourceCulture);
            }
        }

        internal static string Typ_317 {
            get {
                return ResourceManager.GetString("Typ_317", resourceCulture);
            }
        }

        internal static string Typ_318 {
            get {
                return ResourceManager.GetString("Typ_318", resourceCulture);
            }
        }

        internal static string Typ_400 {
            get {
                return ResourceManager.GetString("Typ_400", resourceCulture);
            }
        }

        internal static string Typ_401 {
            get {
                return ResourceManager.GetString("Typ_401", resourceCulture);
            }
        }

        internal static string Typ_402 {
            get {
                return ResourceManager.GetString("Typ_402", resourceCulture);
            }
        }

        internal static string Typ_403 {
            get {
                return ResourceManager.GetString("Typ_403", resourceCulture);
            }
        }

        internal static string Typ_404 {
            get {
                return ResourceManager.GetString("Typ_404", resourceCulture);
            }
        }

        internal static string Typ_405 {
            get {
                return ResourceManager.GetString("Typ_405", resourceCulture);
            }
        }

        internal static string Typ_406 {
            get {
                return ResourceManager.GetString("Typ_406", resourceCulture);
            }
        }

        internal static string Typ_407 {
            get {
                return ResourceManager.GetString("Typ_407", resourceCulture);
            }
        }

        internal static string Typ_408 {
            get {
                return ResourceManager.GetString("Typ_408", resourceCulture);
            }
        }

        internal static string Typ_409 {
            get {
                return ResourceManager.GetString("Typ_409", resourceCulture);
            }
        }

        internal static string Typ_410 {
            get {
                return ResourceManager.GetString("Typ_410", resourceCulture);
            }
        }

        internal static string Typ_411 {
            get {
                return ResourceManager.GetString("Typ_411", resourceCulture);
            }
        }

        internal static string Typ_412 {
            get {
                return ResourceManager.GetString("Typ_412", resourceCulture);
            }
        }

        internal static string Typ_418 {
            get {
                return ResourceManager.GetString("Typ_418", resourceCulture);
            }
        }

        internal static string Typ_420 {
            get {
                return ResourceManager.GetString("Typ_420", resourceCulture);
            }
        }

        internal static string Typ_421 {
            get {
                return ResourceManager.GetString("Typ_421", resourceCulture);
            }
        }

        internal static string Typ_440 {
            get {
                return ResourceManager.GetString("Typ_440", resourceCulture);
            }
        }

        internal static string Typ_441 {
            get {
                return ResourceManager.GetString("Typ_441", resourceCulture);
            }
        }

        internal static string Typ_450 {
            get {
                return ResourceManager.GetString("Typ_450", resourceCulture);
            }
        }

        internal static string Typ_451 {
            get {
                return ResourceManager.GetString("Typ_451", resourceCulture);
            }
        }

        internal static string Typ_452 {
            get {
                return ResourceManager.GetString("Typ_452", resourceCulture);
            }
        }

        internal static string Typ_453 {
            get {
                return ResourceManager.GetString("Typ_453", resourceCulture);
            }
        }

        internal static string Typ_N1 {
            get {
                return ResourceManager.GetString("Typ_N1", resourceCulture);
            }
        }

        internal static string Typ_N2 {
            get {
                return ResourceManager.GetString("Typ_N2", resourceCulture);
            }
        }

        internal static string Typ_N3 {
            get {
                return ResourceManager.GetString("Typ_N3", resourceCulture);
            }
        }

        internal static string Typ_N4 {
            get {
                return ResourceManager.GetString("Typ_N4", resourceCulture);
            }
        }
    }
}
