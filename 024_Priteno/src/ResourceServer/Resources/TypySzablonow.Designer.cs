namespace ResourceServer.Resources {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    internal class TypySzablonow {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal TypySzablonow() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if ((resourceMan == null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("ResourceServer.Resources.TypySzablonow", typeof(TypySzablonow).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        internal static string EWIDENCJA_KOSZTÓW {
            get {
                return ResourceManager.GetString("EWIDENCJA_KOSZTÓW", resourceCulture);
            }
        }
        
        internal static string EWIDENCJA_PRZYCHODÓW {
            get {
                return ResourceManager.GetString("EWIDENCJA_PRZYCHODÓW", resourceCulture);
            }
        }
        
        internal static string REJESTR_SPRZEDAŻY_VAT {
            get {
                return ResourceManager.GetString("REJESTR_SPRZEDAŻY_VAT", resourceCulture);
            }
        }
        
        internal static string REJESTR_ZAKUPU_VAT {
            get {
                return ResourceManager.GetString("REJESTR_ZAKUPU_VAT", resourceCulture);
            }
        }
        
        internal static string ZAPISY_KASA_BANK {
            get {
                return ResourceManager.GetString("ZAPISY_KASA/BANK", resourceCulture);
            }
        }
    }
}
