namespace ResourceServer.Resources
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class constKolumnyKPSprzedaz_Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal constKolumnyKPSprzedaz_Resources()
        {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("ResourceServer.Resources.constKolumnyKPSprzedaz.Resources", typeof(constKolumnyKPSprzedaz_Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static string Sprzedaz => ResourceManager.GetString("Sprzedaz", resourceCulture);

        internal static string Pozostale => ResourceManager.GetString("Pozostale", resourceCulture);

        internal static string Zaszlosci => ResourceManager.GetString("Zaszlosci", resourceCulture);

        internal static string NieKsiegowac => ResourceManager.GetString("NieKsiegowac", resourceCulture);
    }
}
