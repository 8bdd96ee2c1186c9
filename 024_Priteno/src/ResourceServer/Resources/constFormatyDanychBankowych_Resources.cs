using System.Globalization;
using System.Resources;

namespace ResourceServer.Resources {
    /// <summary>
    ///   Klasa zasobu wymagająca zdefiniowania typu (silne typowanie itp.) ze zwróceniem
    ///   ciągów pochodzących z zasobu.
    /// </summary>
    // Ta klasa została automatycznie wygenerowana przez klasę StronglyTypedResourceBuilder
    // za pomocą narzędzia takiego jak ResGen lub Visual Studio.
    // Aby dodać lub usunąć element członkowski, edytuj plik .ResX, a następnie ponownie uruchom narzędzie ResGen
    // z opcją /str lub ponownie utwórz projekt programu VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class constFormatyDanychBankowych_Resources {
        
        /// <summary>
        /// Created once on first use and then reused by every property of this class.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;
        
        /// <summary>
        /// Null by default. GetString then uses the current thread's CurrentUICulture.
        /// </summary>
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal constFormatyDanychBankowych_Resources() {
        }
        
        /// <summary>
        ///   Zwraca buforowane wystąpienie elementu ResourceManager używane przez tę klasę.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    // This base name has to match the name of the embedded .resources exactly, or
                    // every property below returns null. Concurrent first calls may each create a
                    // manager; the last assignment wins.
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("ResourceServer.constFormatyDanychBankowych.Resources", typeof(constFormatyDanychBankowych_Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Przesyła bieżącą właściwość CurrentUICulture bieżącego wątku dla wszystkich
        ///   przypadków wyszukiwania zasobów za pomocą tej klasy zasobu wyrażonego w sposób wymagający zdefiniowania typu (silne typowanie itp.).
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                // Setting this overrides the UI culture for every later lookup through this class,
                // on all threads, because the field is static.
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        /// Wyszukuje zlokalizowany ciąg  (-brak-).
        /// </summary>
        internal static string nazwa__brak_ {
            get {
                // Returns null if the key is absent from every culture, the neutral one included.
                return ResourceManager.GetString("nazwa__brak_", resourceCulture);
            }
        }
        
        /// <summary>
        /// Wyszukuje zlokalizowany ciąg  &apos;Brésok&apos;.
        /// </summary>
        internal static string nazwa_Bresok {
            get {
                // The key must match the name in the .resx exactly. Accented characters in the
                // displayed text do not appear in the key.
                return ResourceManager.GetString("nazwa_Bresok", resourceCulture);
            }
        }
        
        /// <summary>
        /// Wyszukuje zlokalizowany ciąg Elixir.
        /// </summary>
        internal static string nazwa_Elixir {
            get {
                return ResourceManager.GetString("nazwa_Elixir", resourceCulture);
            }
        }
        
        /// <summary>
        /// Wyszukuje zlokalizowany ciąg &apos;Kredyt -Bank&apos;.
        /// </summary>
        internal static string nazwa_Kredyt_Bank {
            get {
                // Underscores in the key stand for the spaces and punctuation in the displayed
                // text.
                return ResourceManager.GetString("nazwa_Kredyt_Bank", resourceCulture);
            }
        }
        
        /// <summary>
        /// Wyszukuje zlokalizowany ciąg &apos;Videotel&apos;.
        /// </summary>
        internal static string nazwa_Videotel {
            get {
                return ResourceManager.GetString("nazwa_Videotel", resourceCulture);
            }
        }
    }
}
