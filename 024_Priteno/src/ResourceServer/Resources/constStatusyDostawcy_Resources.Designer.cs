namespace ResourceServer.Resources
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class constStatusyDostawcy_Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal constStatusyDostawcy_Resources()
        {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("ResourceServer.Resources.constStatusyDostawcy.Resources", typeof(constStatusyDostawcy_Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static string Krajowa => ResourceManager.GetString("Krajowa", resourceCulture);

        internal static string NabycieWewnatrzunijne => ResourceManager.GetString("NabycieWewnatrzunijne", resourceCulture);

        internal static string NabycieWewnatrzunijneTrojstronne => ResourceManager.GetString("NabycieWewnatrzunijneTrojstronne", resourceCulture);

        internal static string Import => ResourceManager.GetString("Import", resourceCulture);

        internal static string KrajowaPodatnikiemJestNabywca => ResourceManager.GetString("KrajowaPodatnikiemJestNabywca", resourceCulture);

        internal static string WewnatrzunijnyPodatnikiemJestNabywca => ResourceManager.GetString("WewnatrzunijnyPodatnikiemJestNabywca", resourceCulture);

        internal static string PozaunijnyPodatnikiemJestNabywca => ResourceManager.GetString("PozaunijnyPodatnikiemJestNabywca", resourceCulture);

        internal static string ProceduraSME => ResourceManager.GetString("ProceduraSME", resourceCulture);
    }
}
