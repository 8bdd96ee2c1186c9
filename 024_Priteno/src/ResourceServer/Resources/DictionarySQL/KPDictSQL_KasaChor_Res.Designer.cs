namespace ResourceServer.Resources.DictionarySQL {
    using System.Reflection;
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class KPDictSQL_KasaChor_Res {
        
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal KPDictSQL_KasaChor_Res() {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("ResourceServer.Resources.DictionarySQL.KPDictSQL_KasaChor_Res", typeof(KPDictSQL_KasaChor_Res).Assembly);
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

        public static string t1 {
            get {
                return ResourceManager.GetString("t1", resourceCulture);
            }
        }
        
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

        public static string t13 {
            get {
                return ResourceManager.GetString("t13", resourceCulture);
            }
        }

        public static string t14 {
            get {
                return ResourceManager.GetString("t14", resourceCulture);
            }
        }

        public static string t15 {
            get {
                return ResourceManager.GetString("t15", resourceCulture);
            }
        }

        public static string t16 {
            get {
                return ResourceManager.GetString("t16", resourceCulture);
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

        public static string t7 {
            get {
                return ResourceManager.GetString("t7", resourceCulture);
            }
        }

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
