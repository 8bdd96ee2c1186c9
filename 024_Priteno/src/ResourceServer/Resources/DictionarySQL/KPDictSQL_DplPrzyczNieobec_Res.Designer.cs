namespace ResourceServer.Resources.DictionarySQL {
    using System.Reflection;
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class KPDictSQL_DplPrzyczNieobec_Res {
        
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal KPDictSQL_DplPrzyczNieobec_Res() {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("ResourceServer.Resources.DictionarySQL.KPDictSQL_DplPrzyczNieobec_Res", typeof(KPDictSQL_DplPrzyczNieobec_Res).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        public static string t0 {
            get {
                return ResourceManager.GetString("t0", resourceCulture);
            }
        }
        
        public static string t111 {
            get {
                return ResourceManager.GetString("t111", resourceCulture);
            }
        }

        public static string t112 {
            get {
                return ResourceManager.GetString("t112", resourceCulture);
            }
        }

        public static string t151 {
            get {
                return ResourceManager.GetString("t151", resourceCulture);
            }
        }

        public static string t152 {
            get {
                return ResourceManager.GetString("t152", resourceCulture);
            }
        }

        public static string t160 {
            get {
                return ResourceManager.GetString("t160", resourceCulture);
            }
        }
    }
}
