namespace ResourceServer.Resources.DictionarySQL {
    /// <summary>
    ///   Klasa zasobu z widokiem wielojêzycznym itp.
    /// </summary>
    // Ta klasa zosta³a wygenerowana automatycznie za pomoc¹ narzêdzia StronglyTypedResourceBuilder
    // klasa za pomoc¹ narzêdzia takiego jak ResGen lub Visual Studio.
    // Aby dodaæ lub usun¹æ cz³onka, nale¿y edytowaæ plik .ResX, a nastêpnie ponownie uruchomiæ narzêdzie ResGen
    // z opcj¹ /str lub ponownie wygenerowaæ projekt programu Visual Studio.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class KPDictSQL_RegulyRcp_Res {
        
        /// <summary>
        /// Separate cache from the other resource class in this folder. Each class keeps its own
        /// manager bound to its own base name.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;
        
        /// <summary>
        /// Setting the culture here affects only the fragments read through this class, not the
        /// other resource class.
        /// </summary>
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal KPDictSQL_RegulyRcp_Res() {
        }
        
        /// <summary>
        ///   Zwraca buforowane wyst¹pienie ResourceManager u¿ywane przez tê klasê.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    // The base name must match the embedded resource name of this file's .resx. If
                    // it does not, the first lookup throws MissingManifestResourceException.
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("ResourceServer.Resources.DictionarySQL.KPDictSQL_RegulyRcp_Res", typeof(KPDictSQL_RegulyRcp_Res).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Przes³ania w³aœciwoœæ CurrentUICulture bie¿¹cego w¹tku dla wszystkich
        ///   przypadków u¿ycia zasobu tej klasy przetwarzaj¹cej symboliczne tag i IDs.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            // A null value means the calling thread's CurrentUICulture is used.
            get {
                return resourceCulture;
            }
            // The culture applies process-wide to every later read from this class.
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        /// Keys here start at t0. GetString returns null when a key is found in no culture along
        /// the fallback chain.
        /// </summary>
        public static string t0 {
            get {
                return ResourceManager.GetString("t0", resourceCulture);
            }
        }
        
        public static string t1 {
            get {
                return ResourceManager.GetString("t1", resourceCulture);
            }
        }
        
        /// <summary>
        /// Keys are listed in ordinal string order, so t10 to t12 come before t2.
        /// </summary>
        public static string t10 {
            get {
                return ResourceManager.GetString("t10", resourceCulture);
            }
        }
        
        public static string t11 {
            get {
                return ResourceManager.GetString("t11", resourceCulture);
            }
        }
        
        public static string t12 {
            get {
                return ResourceManager.GetString("t12", resourceCulture);
            }
        }
        
        public static string t2 {
            get {
                return ResourceManager.GetString("t2", resourceCulture);
            }
        }
        
        public static string t3 {
            get {
                return ResourceManager.GetString("t3", resourceCulture);
            }
        }
        
        public static string t4 {
            get {
                return ResourceManager.GetString("t4", resourceCulture);
            }
        }
        
        public static string t5 {
            get {
                return ResourceManager.GetString("t5", resourceCulture);
            }
        }
        
        public static string t6 {
            get {
                return ResourceManager.GetString("t6", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key string must equal the property name and the .resx entry name.
        /// </summary>
        public static string t8 {
            get {
                return ResourceManager.GetString("t8", resourceCulture);
            }
        }
        
        public static string t9 {
            get {
                return ResourceManager.GetString("t9", resourceCulture);
            }
        }
    }
}
