namespace ResourceServer.Resources
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class constStatusyOdbiorcy_Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal constStatusyOdbiorcy_Resources()
        {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("ResourceServer.Resources.constStatusyOdbiorcy.Resources", typeof(constStatusyOdbiorcy_Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static string Krajowa => ResourceManager.GetString("Krajowa", resourceCulture);

        internal static string DostawaWewnatrzunijna => ResourceManager.GetString("DostawaWewnatrzunijna", resourceCulture);

        internal static string DostawaWewnatrzunijnaTrojstronna => ResourceManager.GetString("DostawaWewnatrzunijnaTrojstronna", resourceCulture);

        internal static string Eksport => ResourceManager.GetString("Eksport", resourceCulture);

        internal static string EksportZwrotVAT => ResourceManager.GetString("EksportZwrotVAT", resourceCulture);

        internal static string KrajowaPodatnikiemJestNabywca => ResourceManager.GetString("KrajowaPodatnikiemJestNabywca", resourceCulture);

        internal static string DostawaPozaTerytoriumKraju => ResourceManager.GetString("DostawaPozaTerytoriumKraju", resourceCulture);

        internal static string PozaTerytoriumKraju_StawkaNP => ResourceManager.GetString("PozaTerytoriumKraju_StawkaNP", resourceCulture);

        internal static string WewnatrzunijnyPodatnikiemJestNabywca => ResourceManager.GetString("WewnatrzunijnyPodatnikiemJestNabywca", resourceCulture);

        internal static string PozaunijnyPodatnikiemJestNabywca => ResourceManager.GetString("PozaunijnyPodatnikiemJestNabywca", resourceCulture);

        internal static string ProceduraOSS => ResourceManager.GetString("ProceduraOSS", resourceCulture);

        internal static string ProceduraSME => ResourceManager.GetString("ProceduraSME", resourceCulture);
    }
}
