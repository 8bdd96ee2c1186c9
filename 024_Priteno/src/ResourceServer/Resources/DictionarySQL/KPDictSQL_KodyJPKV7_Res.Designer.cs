namespace ResourceServer.Resources.DictionarySQL {
    using System.Reflection;
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class KPDictSQL_KodyJPKV7_Res {
        
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal KPDictSQL_KodyJPKV7_Res() {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("ResourceServer.Resources.DictionarySQL.KPDictSQL_KodyJPKV7_Res", typeof(KPDictSQL_KodyJPKV7_Res).Assembly);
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

        public static string t17 {
            get {
                return ResourceManager.GetString("t17", resourceCulture);
            }
        }

        public static string t18 {
            get {
                return ResourceManager.GetString("t18", resourceCulture);
            }
        }

        public static string t19 {
            get {
                return ResourceManager.GetString("t19", resourceCulture);
            }
        }

        public static string t2 {
            get {
                return ResourceManager.GetString("t2", resourceCulture);
            }
        }

        public static string t20 {
            get {
                return ResourceManager.GetString("t20", resourceCulture);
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

        public static string t23 {
            get {
                return ResourceManager.GetString("t23", resourceCulture);
            }
        }

        public static string t24 {
            get {
                return ResourceManager.GetString("t24", resourceCulture);
            }
        }

        public static string t25 {
            get {
                return ResourceManager.GetString("t25", resourceCulture);
            }
        }

        public static string t26 {
            get {
                return ResourceManager.GetString("t26", resourceCulture);
            }
        }

        public static string t27 {
            get {
                return ResourceManager.GetString("t27", resourceCulture);
            }
        }

        public static string t29 {
            get {
                return ResourceManager.GetString("t29", resourceCulture);
            }
        }

        public static string t3 {
            get {
                return ResourceManager.GetString("t3", resourceCulture);
            }
        }

        public static string t30 {
            get {
                return ResourceManager.GetString("t30", resourceCulture);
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

        public static string t34 {
            get {
                return ResourceManager.GetString("t34", resourceCulture);
            }
        }

        public static string t35 {
            get {
                return ResourceManager.GetString("t35", resourceCulture);
            }
        }

        public static string t36 {
            get {
                return ResourceManager.GetString("t36", resourceCulture);
            }
        }

        public static string t37 {
            get {
                return ResourceManager.GetString("t37", resourceCulture);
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
