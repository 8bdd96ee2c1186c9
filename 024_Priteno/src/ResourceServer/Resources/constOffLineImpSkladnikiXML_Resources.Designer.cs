namespace ResourceServer.Resources
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class constOffLineImpSkladnikiXML_Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal constOffLineImpSkladnikiXML_Resources()
        {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("ResourceServer.Resources.constOffLineImpSkladnikiXML.Resources", typeof(constOffLineImpSkladnikiXML_Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static string nazwa_Słowniki => ResourceManager.GetString("nazwa_Słowniki", resourceCulture);

        internal static string nazwa_Atrybuty => ResourceManager.GetString("nazwa_Atrybuty", resourceCulture);

        internal static string nazwa_Definicje_dokumentów => ResourceManager.GetString("nazwa_Definicje_dokumentów", resourceCulture);

        internal static string nazwa_Kategorie => ResourceManager.GetString("nazwa_Kategorie", resourceCulture);

        internal static string nazwa_Zaklady => ResourceManager.GetString("nazwa_Zaklady", resourceCulture);

        internal static string nazwa_Banki => ResourceManager.GetString("nazwa_Banki", resourceCulture);

        internal static string nazwa_Urzędy => ResourceManager.GetString("nazwa_Urzędy", resourceCulture);

        internal static string nazwa_Pracownicy => ResourceManager.GetString("nazwa_Pracownicy", resourceCulture);

        internal static string nazwa_Wspólnicy => ResourceManager.GetString("nazwa_Wspólnicy", resourceCulture);

        internal static string nazwa_Rachunki_kasowe_bankowe => ResourceManager.GetString("nazwa_Rachunki_kasowe_bankowe", resourceCulture);

        internal static string nazwa_Formy_płatności => ResourceManager.GetString("nazwa_Formy_płatności", resourceCulture);

        internal static string nazwa_Kontrahenci => ResourceManager.GetString("nazwa_Kontrahenci", resourceCulture);

        internal static string nazwa_Waluty => ResourceManager.GetString("nazwa_Waluty", resourceCulture);

        internal static string nazwa_Kursy => ResourceManager.GetString("nazwa_Kursy", resourceCulture);

        internal static string nazwa_Notowania => ResourceManager.GetString("nazwa_Notowania", resourceCulture);

        internal static string nazwa_Lokalizacje => ResourceManager.GetString("nazwa_Lokalizacje", resourceCulture);

        internal static string nazwa_Wydziały => ResourceManager.GetString("nazwa_Wydziały", resourceCulture);

        internal static string nazwa_Projekty => ResourceManager.GetString("nazwa_Projekty", resourceCulture);

        internal static string nazwa_Typy_wypłat => ResourceManager.GetString("nazwa_Typy_wypłat", resourceCulture);

        internal static string nazwa_Dokumenty => ResourceManager.GetString("nazwa_Dokumenty", resourceCulture);

        internal static string nazwa_Rejestr_sprzedaży_VAT => ResourceManager.GetString("nazwa_Rejestr_sprzedaży_VAT", resourceCulture);

        internal static string nazwa_Rejestr_zakupów_VAT => ResourceManager.GetString("nazwa_Rejestr_zakupów_VAT", resourceCulture);

        internal static string nazwa_Dokumenty_inne_przychodowe => ResourceManager.GetString("nazwa_Dokumenty_inne_przychodowe", resourceCulture);

        internal static string nazwa_Dokumenty_inne_kosztowe => ResourceManager.GetString("nazwa_Dokumenty_inne_kosztowe", resourceCulture);

        internal static string nazwa_Listy_płac => ResourceManager.GetString("nazwa_Listy_płac", resourceCulture);

        internal static string nazwa_Raporty_kasowe_bankowe => ResourceManager.GetString("nazwa_Raporty_kasowe_bankowe", resourceCulture);

        internal static string nazwa_Płatności => ResourceManager.GetString("nazwa_Płatności", resourceCulture);

        internal static string nazwa_Rozliczenia => ResourceManager.GetString("nazwa_Rozliczenia", resourceCulture);

        internal static string nazwa_Kompensaty => ResourceManager.GetString("nazwa_Kompensaty", resourceCulture);

        internal static string opis_Słowniki => ResourceManager.GetString("opis_Słowniki", resourceCulture);

        internal static string opis_Atrybuty => ResourceManager.GetString("opis_Atrybuty", resourceCulture);

        internal static string opis_Definicje_dokumentów => ResourceManager.GetString("opis_Definicje_dokumentów", resourceCulture);

        internal static string opis_Kategorie => ResourceManager.GetString("opis_Kategorie", resourceCulture);

        internal static string opis_Zaklady => ResourceManager.GetString("opis_Zaklady", resourceCulture);

        internal static string opis_Banki => ResourceManager.GetString("opis_Banki", resourceCulture);

        internal static string opis_Urzędy => ResourceManager.GetString("opis_Urzędy", resourceCulture);

        internal static string opis_Pracownicy => ResourceManager.GetString("opis_Pracownicy", resourceCulture);

        internal static string opis_Wspólnicy => ResourceManager.GetString("opis_Wspólnicy", resourceCulture);

        internal static string opis_Rachunki_kasowe_bankowe => ResourceManager.GetString("opis_Rachunki_kasowe_bankowe", resourceCulture);

        internal static string opis_Formy_płatności => ResourceManager.GetString("opis_Formy_płatności", resourceCulture);

        internal static string opis_Kontrahenci => ResourceManager.GetString("opis_Kontrahenci", resourceCulture);

        internal static string opis_Waluty => ResourceManager.GetString("opis_Waluty", resourceCulture);

        internal static string opis_Kursy => ResourceManager.GetString("opis_Kursy", resourceCulture);

        internal static string opis_Notowania => ResourceManager.GetString("opis_Notowania", resourceCulture);

        internal static string opis_Lokalizacje => ResourceManager.GetString("opis_Lokalizacje", resourceCulture);

        internal static string opis_Wydziały => ResourceManager.GetString("opis_Wydziały", resourceCulture);

        internal static string opis_Projekty => ResourceManager.GetString("opis_Projekty", resourceCulture);

        internal static string opis_Typy_wypłat => ResourceManager.GetString("opis_Typy_wypłat", resourceCulture);

        internal static string opis_Dokumenty => ResourceManager.GetString("opis_Dokumenty", resourceCulture);

        internal static string opis_Rejestr_sprzedaży_VAT => ResourceManager.GetString("opis_Rejestr_sprzedaży_VAT", resourceCulture);

        internal static string opis_Rejestr_zakupów_VAT => ResourceManager.GetString("opis_Rejestr_zakupów_VAT", resourceCulture);

        internal static string opis_Dokumenty_inne_przychodowe => ResourceManager.GetString("opis_Dokumenty_inne_przychodowe", resourceCulture);

        internal static string opis_Dokumenty_inne_kosztowe => ResourceManager.GetString("opis_Dokumenty_inne_kosztowe", resourceCulture);

        internal static string opis_Listy_płac => ResourceManager.GetString("opis_Listy_płac", resourceCulture);

        internal static string opis_Raporty_kasowe_bankowe => ResourceManager.GetString("opis_Raporty_kasowe_bankowe", resourceCulture);

        internal static string opis_Płatności => ResourceManager.GetString("opis_Płatności", resourceCulture);

        internal static string opis_Rozliczenia => ResourceManager.GetString("opis_Rozliczenia", resourceCulture);

        internal static string opis_Kompensaty => ResourceManager.GetString("opis_Kompensaty", resourceCulture);
    }
}
