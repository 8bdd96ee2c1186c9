namespace ResourceServer.Resources.DictionarySQL {
    using System.Reflection;
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class KPDictSQL_DktWygasniecie_Res {
        
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal KPDictSQL_DktWygasniecie_Res() {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("ResourceServer.Resources.DictionarySQL.KPDictSQL_DktWygasniecie_Res", typeof(KPDictSQL_DktWygasniecie_Res).Assembly);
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

        public static string t20R {
            get {
                return ResourceManager.GetString("t20R", resourceCulture);
            }
        }
        
        public static string t21R {
            get {
                return ResourceManager.GetString("t21R", resourceCulture);
            }
        }

        public static string t22R {
            get {
                return ResourceManager.GetString("t22R", resourceCulture);
            }
        }

        public static string t23R {
            get {
                return ResourceManager.GetString("t23R", resourceCulture);
            }
        }

        public static string t24R {
            get {
                return ResourceManager.GetString("t24R", resourceCulture);
            }
        }

        public static string t25R {
            get {
                return ResourceManager.GetString("t25R", resourceCulture);
            }
        }

        public static string t26R {
            get {
                return ResourceManager.GetString("t26R", resourceCulture);
            }
        }

        public static string t27R {
            get {
                return ResourceManager.GetString("t27R", resourceCulture);
            }
        }

        public static string t28R {
            get {
                return ResourceManager.GetString("t28R", resourceCulture);
            }
        }

        public static string t29R {
            get {
                return ResourceManager.GetString("t29R", resourceCulture);
            }
        }

        public static string t30R {
            get {
                return ResourceManager.GetString("t30R", resourceCulture);
            }
        }

        public static string t31R {
            get {
                return ResourceManager.GetString("t31R", resourceCulture);
            }
        }

        public static string t32R {
            get {
                return ResourceManager.GetString("t32R", resourceCulture);
            }
        }

        public static string t33R {
            get {
                return ResourceManager.GetString("t33R", resourceCulture);
            }
        }

        public static string t34R {
            get {
                return ResourceManager.GetString("t34R", resourceCulture);
            }
        }

        public static string t35R {
            get {
                return ResourceManager.GetString("t35R", resourceCulture);
            }
        }

        public static string t36R {
            get {
                return ResourceManager.GetString("t36R", resourceCulture);
            }
        }

        public static string t37R {
            get {
                return ResourceManager.GetString("t37R", resourceCulture);
            }
        }

        public static string t38R {
            get {
                return ResourceManager.GetString("t38R", resourceCulture);
            }
        }

        public static string t39R {
            get {
                return ResourceManager.GetString("t39R", resourceCulture);
            }
        }

        public static string t40R {
            get {
                return ResourceManager.GetString("t40R", resourceCulture);
            }
        }

        public static string t41R {
            get {
                return ResourceManager.GetString("t41R", resourceCulture);
            }
        }

        public static string t42R {
            get {
                return ResourceManager.GetString("t42R", resourceCulture);
            }
        }

        public static string t43R {
            get {
                return ResourceManager.GetString("t43R", resourceCulture);
            }
        }

        public static string t44R {
            get {
                return ResourceManager.GetString("t44R", resourceCulture);
            }
        }

        public static string t45R {
            get {
                return ResourceManager.GetString("t45R", resourceCulture);
            }
        }

        public static string t46R {
            get {
                return ResourceManager.GetString("t46R", resourceCulture);
            }
        }

        public static string t47W {
            get {
                return ResourceManager.GetString("t47W", resourceCulture);
            }
        }

        public static string t48W {
            get {
                return ResourceManager.GetString("t48W", resourceCulture);
            }
        }

        public static string t49W {
            get {
                return ResourceManager.GetString("t49W", resourceCulture);
            }
        }

        public static string t50W {
            get {
                return ResourceManager.GetString("t50W", resourceCulture);
            }
        }

        public static string t51W {
            get {
                return ResourceManager.GetString("t51W", resourceCulture);
            }
        }

        public static string t52W {
            get {
                return ResourceManager.GetString("t52W", resourceCulture);
            }
        }

        public static string t53W {
            get {
                return ResourceManager.GetString("t53W", resourceCulture);
            }
        }
    }
}
