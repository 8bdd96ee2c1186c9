namespace Common.CRM.Langs {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class CRM {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal CRM() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Common.CRM.Langs.CRM", typeof(CRM).Assembly);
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

        public static string AktualizujFolderDokumentow {
            get {
                return ResourceManager.GetString("AktualizujFolderDokumentow", resourceCulture);
            }
        }

        public static string Aktualizujklienta {
            get {
                return ResourceManager.GetString("Aktualizujklienta", resourceCulture);
            }
        }

        public static string AktualizujLoginzFk {
            get {
                return ResourceManager.GetString("AktualizujLoginzFk", resourceCulture);
            }
        }

        public static string AktualizujWybranychKlientow {
            get {
                return ResourceManager.GetString("AktualizujWybranychKlientow", resourceCulture);
            }
        }

        public static string Alert1 {
            get {
                return ResourceManager.GetString("Alert1", resourceCulture);
            }
        }

        public static string CzyNaPewnoChceszUsunacNotatke {
            get {
                return ResourceManager.GetString("CzyNaPewnoChceszUsunacNotatke", resourceCulture);
            }
        }

        public static string Czynnosci {
            get {
                return ResourceManager.GetString("Czynnosci", resourceCulture);
            }
        }

        public static string DataKoncowaWiekszaOdPoczatkowej {
            get {
                return ResourceManager.GetString("DataKoncowaWiekszaOdPoczatkowej", resourceCulture);
            }
        }

        public static string DodajKlienta {
            get {
                return ResourceManager.GetString("DodajKlienta", resourceCulture);
            }
        }

        public static string DodajPlik {
            get {
                return ResourceManager.GetString("DodajPlik", resourceCulture);
            }
        }

        public static string DodajZdarzenie {
            get {
                return ResourceManager.GetString("DodajZdarzenie", resourceCulture);
            }
        }

        public static string DodajZdarzenieCRM {
            get {
                return ResourceManager.GetString("DodajZdarzenieCRM", resourceCulture);
            }
        }

        public static string DodawanieKlientow {
            get {
                return ResourceManager.GetString("DodawanieKlientow", resourceCulture);
            }
        }

        public static string Drukowanie {
            get {
                return ResourceManager.GetString("Drukowanie", resourceCulture);
            }
        }

        public static string Drukuj {
            get {
                return ResourceManager.GetString("Drukuj", resourceCulture);
            }
        }

        public static string FiltowanieDanych {
            get {
                return ResourceManager.GetString("FiltowanieDanych", resourceCulture);
            }
        }

        public static string HasloDoArchiwum {
            get {
                return ResourceManager.GetString("HasloDoArchiwum", resourceCulture);
            }
        }

        public static string IloscKontrahentow {
            get {
                return ResourceManager.GetString("IloscKontrahentow", resourceCulture);
            }
        }

        public static string Klient {
            get {
                return ResourceManager.GetString("Klient", resourceCulture);
            }
        }

        public static string ListaPlikow {
            get {
                return ResourceManager.GetString("ListaPlikow", resourceCulture);
            }
        }

        public static string NazwaPliku {
            get {
                return ResourceManager.GetString("NazwaPliku", resourceCulture);
            }
        }

        public static string OcrNaZadanie {
            get {
                return ResourceManager.GetString("OcrNaZadanie", resourceCulture);
            }
        }

        public static string OdblokowanoKlinta {
            get {
                return ResourceManager.GetString("OdblokowanoKlinta", resourceCulture);
            }
        }

        public static string OdblokujKlienta {
            get {
                return ResourceManager.GetString("OdblokujKlienta", resourceCulture);
            }
        }

        public static string Ogolne {
            get {
                return ResourceManager.GetString("Ogolne", resourceCulture);
            }
        }

        public static string Opcje {
            get {
                return ResourceManager.GetString("Opcje", resourceCulture);
            }
        }

        public static string OtworzKatalogKlienta {
            get {
                return ResourceManager.GetString("OtworzKatalogKlienta", resourceCulture);
            }
        }

        public static string PokazSzczegoly {
            get {
                return ResourceManager.GetString("PokazSzczegoly", resourceCulture);
            }
        }

        public static string PotwierdzenieOdbioruDokumentow {
            get {
                return ResourceManager.GetString("PotwierdzenieOdbioruDokumentow", resourceCulture);
            }
        }

        public static string PowiazZKlientemBiura {
            get {
                return ResourceManager.GetString("PowiazZKlientemBiura", resourceCulture);
            }
        }

        public static string PrzypiszUzytkownika {
            get {
                return ResourceManager.GetString("PrzypiszUzytkownika", resourceCulture);
            }
        }

        public static string RaportMiesieczny {
            get {
                return ResourceManager.GetString("RaportMiesieczny", resourceCulture);
            }
        }

        public static string UsunKlienta {
            get {
                return ResourceManager.GetString("UsunKlienta", resourceCulture);
            }
        }

        public static string WpiszHasloArchiwum {
            get {
                return ResourceManager.GetString("WpiszHasloArchiwum", resourceCulture);
            }
        }

        public static string WpiszNazwePliku {
            get {
                return ResourceManager.GetString("WpiszNazwePliku", resourceCulture);
            }
        }

        public static string WpiszTrescNotatki {
            get {
                return ResourceManager.GetString("WpiszTrescNotatki", resourceCulture);
            }
        }

        public static string WpiszTytul {
            get {
                return ResourceManager.GetString("WpiszTytul", resourceCulture);
            }
        }

        public static string WybierzCoNajmniej1Plik {
            get {
                return ResourceManager.GetString("WybierzCoNajmniej1Plik", resourceCulture);
            }
        }

        public static string WybierzKlienta {
            get {
                return ResourceManager.GetString("WybierzKlienta", resourceCulture);
            }
        }

        public static string WyslijEmail {
            get {
                return ResourceManager.GetString("WyslijEmail", resourceCulture);
            }
        }

        public static string WyślijMailDoKlienta {
            get {
                return ResourceManager.GetString("WyślijMailDoKlienta", resourceCulture);
            }
        }

        public static string WyslijSMS {
            get {
                return ResourceManager.GetString("WyslijSMS", resourceCulture);
            }
        }

        public static string ZapisywanieDanych {
            get {
                return ResourceManager.GetString("ZapisywanieDanych", resourceCulture);
            }
        }

        public static string ZmienFolderSkanow {
            get {
                return ResourceManager.GetString("ZmienFolderSkanow", resourceCulture);
            }
        }
    }
}
