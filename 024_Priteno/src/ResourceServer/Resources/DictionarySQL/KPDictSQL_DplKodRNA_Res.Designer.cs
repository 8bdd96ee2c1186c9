namespace ResourceServer.Resources.DictionarySQL {
    using System.Reflection;
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class KPDictSQL_DplKodRNA_Res {
        
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal KPDictSQL_DplKodRNA_Res() {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("ResourceServer.Resources.DictionarySQL.KPDictSQL_DplKodRNA_Res", typeof(KPDictSQL_DplKodRNA_Res).Assembly);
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

        public static string t21 {
            get {
                return ResourceManager.GetString("t21", resourceCulture);
            }
        }

        public static string t22 {
            get {
                return ResourceManager.GetString("t22", resourceCulture);
            }
        }

        public static string t31 {
            get {
                return ResourceManager.GetString("t31", resourceCulture);
            }
        }

        public static string t32 {
            get {
                return ResourceManager.GetString("t32", resourceCulture);
            }
        }

        public static string t50 {
            get {
                return ResourceManager.GetString("t50", resourceCulture);
            }
        }
    }
}
