#pragma warning disable 1591

namespace Priteno.Core.HrPayroll.Owners.ZusContributionManager {
    /// <summary>
    ///   Klasa zasobów ze ściśle określonym typem do wyszukiwania zlokalizowanych ciągów.
    /// </summary>
    // Ta klasa została automatycznie wygenerowana za pomocą klasy StronglyTypedResourceBuilder
    // za pośrednictwem narzędzia takiego jak ResGen lub Visual Studio.
    // Aby dodać lub usunąć element, należy zmodyfikować plik .ResX, a następnie ponownie uruchomić narzędzie ResGen
    // z opcją /str lub ponownie utworzyć projekt programu VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class ZusContributionResources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal ZusContributionResources() {
        }
        
        /// <summary>
        ///   Zwraca buforowane wystąpienie klasy ResourceManager używane przez tę klasę.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Priteno.Core.HrPayroll.Owners.ZusContributionManager.ZusContributionResourc" +
                            "es", typeof(ZusContributionResources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Przesłania bieżącą właściwość CurrentUICulture bieżącego wątku dla wszystkich
        ///   przypadków przeszukiwania zasobów za pomocą tej silnie typizowanej klasy zasobów.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string AddedExemptionPeriodForZUSContribution {
            get {
                return ResourceManager.GetString("AddedExemptionPeriodForZUSContribution", resourceCulture);
            }
        }
        
        internal static string AddingExemptionPeriodForZUSContributionFailed {
            get {
                return ResourceManager.GetString("AddingExemptionPeriodForZUSContributionFailed", resourceCulture);
            }
        }
        
        internal static string ExemptionPeriodAlreadyAdded {
            get {
                return ResourceManager.GetString("ExemptionPeriodAlreadyAdded", resourceCulture);
            }
        }
        
        internal static string OwnerNotInsured {
            get {
                return ResourceManager.GetString("OwnerNotInsured", resourceCulture);
            }
        }
        
        internal static string OwnerWithoutBusiness {
            get {
                return ResourceManager.GetString("OwnerWithoutBusiness", resourceCulture);
            }
        }
    }
}

#pragma warning restore 1591
