namespace ResourceServer.Resources {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    internal class TypySchem {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal TypySchem() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if ((resourceMan == null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("ResourceServer.Resources.TypySchem", typeof(TypySchem).Assembly);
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

        internal static string AMORTYZACJA_S_T_ {
            get {
                return ResourceManager.GetString("AMORTYZACJA_S.T.", resourceCulture);
            }
        }
        
        internal static string DEKLARACJE {
            get {
                return ResourceManager.GetString("DEKLARACJE", resourceCulture);
            }
        }
        
        internal static string DELEGACJE {
            get {
                return ResourceManager.GetString("DELEGACJE", resourceCulture);
            }
        }
        
        internal static string DOKUMENTY_KOMPENSAT {
            get {
                return ResourceManager.GetString("DOKUMENTY_KOMPENSAT", resourceCulture);
            }
        }
        
        internal static string DOKUMENTY_WEWN__SPRZ_ {
            get {
                return ResourceManager.GetString("DOKUMENTY_WEWN._SPRZ.", resourceCulture);
            }
        }
        
        internal static string DOKUMENTY_WEWN__ZAK_ {
            get {
                return ResourceManager.GetString("DOKUMENTY_WEWN._ZAK.", resourceCulture);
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
        
        internal static string FAKTURY_SPRZEDAŻY {
            get {
                return ResourceManager.GetString("FAKTURY_SPRZEDAŻY", resourceCulture);
            }
        }
        
        internal static string FAKTURY_ZAKUPU {
            get {
                return ResourceManager.GetString("FAKTURY_ZAKUPU", resourceCulture);
            }
        }
        
        internal static string LIKWIDACJA_S_T_ {
            get {
                return ResourceManager.GetString("LIKWIDACJA_S.T.", resourceCulture);
            }
        }
        
        internal static string LISTA_PŁAC {
            get {
                return ResourceManager.GetString("LISTA_PŁAC", resourceCulture);
            }
        }
        
        internal static string NOTY_ODSETKOWE {
            get {
                return ResourceManager.GetString("NOTY_ODSETKOWE", resourceCulture);
            }
        }
        
        internal static string NOTY_ODSETKOWE_KH {
            get {
                return ResourceManager.GetString("NOTY_ODSETKOWE_KH", resourceCulture);
            }
        }
        
        internal static string OTRZYMANIE_S_T_ {
            get {
                return ResourceManager.GetString("OTRZYMANIE_S.T.", resourceCulture);
            }
        }
        
        internal static string PARAGONY {
            get {
                return ResourceManager.GetString("PARAGONY", resourceCulture);
            }
        }
        
        internal static string PONAGLENIE_ZAPŁATY {
            get {
                return ResourceManager.GetString("PONAGLENIE_ZAPŁATY", resourceCulture);
            }
        }
        
        internal static string PRZESUNIĘCIA_MIĘDZYMAGAZYNOWE {
            get {
                return ResourceManager.GetString("PRZESUNIĘCIA_MIĘDZYMAGAZYNOWE", resourceCulture);
            }
        }
        
        internal static string PRZESZACOWANIE_S_T_ {
            get {
                return ResourceManager.GetString("PRZESZACOWANIE_S.T.", resourceCulture);
            }
        }
        
        internal static string PRZYJĘCIA_KAUCJI {
            get {
                return ResourceManager.GetString("PRZYJĘCIA_KAUCJI", resourceCulture);
            }
        }
        
        internal static string PRZYJĘCIA_WEWNĘTRZNE {
            get {
                return ResourceManager.GetString("PRZYJĘCIA_WEWNĘTRZNE", resourceCulture);
            }
        }
        
        internal static string PRZYJĘCIA_ZEWNĘTRZNE {
            get {
                return ResourceManager.GetString("PRZYJĘCIA_ZEWNĘTRZNE", resourceCulture);
            }
        }
        
        internal static string PW_PRODUKCYJNE {
            get {
                return ResourceManager.GetString("PW_PRODUKCYJNE", resourceCulture);
            }
        }
        
        internal static string RAPORTY_KASA_BANK {
            get {
                return ResourceManager.GetString("RAPORTY_KASA/BANK", resourceCulture);
            }
        }
        
        internal static string REJESTR_SPRZEDAŻY_VAT {
            get {
                return ResourceManager.GetString("REJESTR_SPRZEDAŻY_VAT", resourceCulture);
            }
        }
        
        internal static string REJESTR_ZAKUPÓW_VAT {
            get {
                return ResourceManager.GetString("REJESTR_ZAKUPÓW_VAT", resourceCulture);
            }
        }
        
        internal static string ROZCHODY_WEWNĘTRZNE {
            get {
                return ResourceManager.GetString("ROZCHODY_WEWNĘTRZNE", resourceCulture);
            }
        }
        
        internal static string ROZLICZENIA {
            get {
                return ResourceManager.GetString("ROZLICZENIA", resourceCulture);
            }
        }
        
        internal static string RÓŻNICE_KURSOWE {
            get {
                return ResourceManager.GetString("RÓŻNICE_KURSOWE", resourceCulture);
            }
        }
        
        internal static string RÓŻNICE_KURSOWE_MW {
            get {
                return ResourceManager.GetString("RÓŻNICE_KURSOWE_MW", resourceCulture);
            }
        }
        
        internal static string RW_PRODUKCYJNE {
            get {
                return ResourceManager.GetString("RW_PRODUKCYJNE", resourceCulture);
            }
        }
        
        internal static string TAX_FREE {
            get {
                return ResourceManager.GetString("TAX_FREE", resourceCulture);
            }
        }
        
        internal static string ULEPSZENIE_S_T_ {
            get {
                return ResourceManager.GetString("ULEPSZENIE_S.T.", resourceCulture);
            }
        }
        
        internal static string WYDANIA_KAUCJI {
            get {
                return ResourceManager.GetString("WYDANIA_KAUCJI", resourceCulture);
            }
        }
        
        internal static string WYDANIA_ZEWNĘTRZNE {
            get {
                return ResourceManager.GetString("WYDANIA_ZEWNĘTRZNE", resourceCulture);
            }
        }
    }
}
