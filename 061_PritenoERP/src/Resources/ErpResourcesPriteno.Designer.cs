namespace Priteno.ERP.Resources {
    using System;
    
    
    /// <summary>
    ///   Klasa zasobu o ścisłych typach do wyszukiwania ciągów itd. bez rozróżniania wielkości liter.
    /// </summary>
    // Ta klasa została automatycznie wygenerowana za pomocą narzędzia StronglyTypedResourceBuilder
    // klasa za pomocą narzędzia takiego jak ResGen lub Visual Studio.
    // Aby dodać lub usunąć składową, edytuj plik ResX i ponownie wykonaj narzędzie ResGen
    // z opcją /str lub ponownie utwórz projekt VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class ErpResourcesPriteno {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal ErpResourcesPriteno() {
        }
        
        /// <summary>
        ///  Zwraca buforowane wystąpienie ResourceManager używane przez tę klasę.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Priteno.ERP.Resources.ErpResourcesPriteno", typeof(ErpResourcesPriteno).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Przesłania bieżącą właściwość CurrentUICulture bieżącego wątku dla wszystkich
        ///   przypadków wyszukiwania zasobów za pomocą klasy zasobów o ścisłych typach.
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

        internal static string ApplicationLoginRegistryPath {
            get {
                return ResourceManager.GetString("ApplicationLoginRegistryPath", resourceCulture);
            }
        }

        /// <summary>
        ///   Wyszukuje lokalizowany zasób pliku podobny do <System.Drawing.Bitmap>.
        /// </summary>
        internal static global::System.Drawing.Bitmap ApplicationLogo {
            get {
                object obj = ResourceManager.GetObject("ApplicationLogo", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Wyszukuje lokalizowany zasób pliku podobny do <System.Drawing.Bitmap>.
        /// </summary>
        internal static global::System.Drawing.Bitmap ApplicationLogoSmall {
            get {
                object obj = ResourceManager.GetObject("ApplicationLogoSmall", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Wyszukuje lokalizowany zasób pliku podobny do <Byte[]>.
        /// </summary>
        internal static byte[] ApplicationLogoSvg {
            get {
                object obj = ResourceManager.GetObject("ApplicationLogoSvg", resourceCulture);
                return ((byte[])(obj));
            }
        }

        internal static string ApplicationRegistryPath {
            get {
                return ResourceManager.GetString("ApplicationRegistryPath", resourceCulture);
            }
        }

        internal static string ApplicationRegistryPathRoot {
            get {
                return ResourceManager.GetString("ApplicationRegistryPathRoot", resourceCulture);
            }
        }

        internal static string ConfigDBDescription {
            get {
                return ResourceManager.GetString("ConfigDBDescription", resourceCulture);
            }
        }

        internal static string ConfigurationSchemaName {
            get {
                return ResourceManager.GetString("ConfigurationSchemaName", resourceCulture);
            }
        }

        internal static string DefaultLogFilePath {
            get {
                return ResourceManager.GetString("DefaultLogFilePath", resourceCulture);
            }
        }

        internal static string EnvironmentSettingsFilePath {
            get {
                return ResourceManager.GetString("EnvironmentSettingsFilePath", resourceCulture);
            }
        }

        internal static string ERPBackupRegistryPathPath {
            get {
                return ResourceManager.GetString("ERPBackupRegistryPathPath", resourceCulture);
            }
        }

        internal static string ErpFileName {
            get {
                return ResourceManager.GetString("ErpFileName", resourceCulture);
            }
        }

        internal static string ErpName {
            get {
                return ResourceManager.GetString("ErpName", resourceCulture);
            }
        }

        internal static string ErpShortName {
            get {
                return ResourceManager.GetString("ErpShortName", resourceCulture);
            }
        }

        internal static string FirmDBDescription {
            get {
                return ResourceManager.GetString("FirmDBDescription", resourceCulture);
            }
        }

        internal static string HaspRegistryPath {
            get {
                return ResourceManager.GetString("HaspRegistryPath", resourceCulture);
            }
        }

        internal static string HelpName {
            get {
                return ResourceManager.GetString("HelpName", resourceCulture);
            }
        }

        internal static string HelpUrl {
            get {
                return ResourceManager.GetString("HelpUrl", resourceCulture);
            }
        }

        internal static string MainViewCaption {
            get {
                return ResourceManager.GetString("MainViewCaption", resourceCulture);
            }
        }

        internal static string MigratorListaProcedureUiName {
            get {
                return ResourceManager.GetString("MigratorListaProcedureUiName", resourceCulture);
            }
        }

        internal static string PlaEksportProcedureUiName {
            get {
                return ResourceManager.GetString("PlaEksportProcedureUiName", resourceCulture);
            }
        }

        internal static string PsrAppDataPath {
            get {
                return ResourceManager.GetString("PsrAppDataPath", resourceCulture);
            }
        }

        internal static string RemainderListProcedureUiName {
            get {
                return ResourceManager.GetString("RemainderListProcedureUiName", resourceCulture);
            }
        }

        internal static string UpdatesXmlUrl {
            get {
                return ResourceManager.GetString("UpdatesXmlUrl", resourceCulture);
            }
        }
    }
}
