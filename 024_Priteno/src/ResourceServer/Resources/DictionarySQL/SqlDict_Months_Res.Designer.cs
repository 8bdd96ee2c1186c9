namespace ResourceServer.Resources.DictionarySQL {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    internal class SqlDict_Months_Res {
        private static System.Resources.ResourceManager resourceMan;
        private static System.Globalization.CultureInfo resourceCulture;
        internal SqlDict_Months_Res() {
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    System.Resources.ResourceManager temp = new System.Resources.ResourceManager("ResourceServer.Resources.DictionarySQL.SqlDict_Months_Res", typeof(SqlDict_Months_Res).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string M1 {
            get {
                return ResourceManager.GetString("M1", resourceCulture);
            }
        }
        
        internal static string M10 {
            get {
                return ResourceManager.GetString("M10", resourceCulture);
            }
        }
        
        internal static string M11 {
            get {
                return ResourceManager.GetString("M11", resourceCulture);
            }
        }
        
        internal static string M12 {
            get {
                return ResourceManager.GetString("M12", resourceCulture);
            }
        }
        
        internal static string M2 {
            get {
                return ResourceManager.GetString("M2", resourceCulture);
            }
        }
        
        internal static string M3 {
            get {
                return ResourceManager.GetString("M3", resourceCulture);
            }
        }
        
        internal static string M4 {
            get {
                return ResourceManager.GetString("M4", resourceCulture);
            }
        }
        
        internal static string M5 {
            get {
                return ResourceManager.GetString("M5", resourceCulture);
            }
        }
        
        internal static string M6 {
            get {
                return ResourceManager.GetString("M6", resourceCulture);
            }
        }
        
        internal static string M7 {
            get {
                return ResourceManager.GetString("M7", resourceCulture);
            }
        }
        
        internal static string M8 {
            get {
                return ResourceManager.GetString("M8", resourceCulture);
            }
        }
        
        internal static string M9 {
            get {
                return ResourceManager.GetString("M9", resourceCulture);
            }
        }
    }
}
