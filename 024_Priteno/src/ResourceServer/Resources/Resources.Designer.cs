namespace ResourceServer.Resources
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resources()
        {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("ResourceServer.Resources.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static string Błąd_podczas_przygotowywania_zasobów_tekstowych_dla_tabeli_0_1__2__3 => ResourceManager.GetString("Błąd_podczas_przygotowywania_zasobów_tekstowych_dla_tabeli_0_1__2__3", resourceCulture);

        internal static string Błąd_podczas_zapisywania_zasobów_tekstowych_do_tabeli_0 => ResourceManager.GetString("Błąd_podczas_zapisywania_zasobów_tekstowych_do_tabeli_0", resourceCulture);

        internal static string Nie_znaleziono_zasobu_0 => ResourceManager.GetString("Nie_znaleziono_zasobu_0", resourceCulture);
    }
}
