namespace Priteno.Core.Declarations.Edeclaration.Resources
{
    using System.Diagnostics;

    [DebuggerNonUserCode]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    internal class EdeclarationResources
    {
        private static global::System.Resources.ResourceManager resourceManager;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal EdeclarationResources()
        {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceManager, null))
                {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Priteno.Core.Declarations.Edeclaration.Resources.EdeclarationResources", typeof(EdeclarationResources).Assembly);
                    resourceManager = temp;
                }

                return resourceManager;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }

            set
            {
                resourceCulture = value;
            }
        }

        internal static string GenerateXmlError
        {
            get
            {
                return ResourceManager.GetString("GenerateXmlError", resourceCulture);
            }
        }

        internal static string GenerateXmlFailDefaultError
        {
            get
            {
                return ResourceManager.GetString("GenerateXmlFailDefaultError", resourceCulture);
            }
        }

        internal static string GenerateXmlFailEmployeeError
        {
            get
            {
                return ResourceManager.GetString("GenerateXmlFailEmployeeError", resourceCulture);
            }
        }

        internal static string GenerateXmlFailOwnerError
        {
            get
            {
                return ResourceManager.GetString("GenerateXmlFailOwnerError", resourceCulture);
            }
        }

        internal static string GenerateXmlSuccessDefaultInfo
        {
            get
            {
                return ResourceManager.GetString("GenerateXmlSuccessDefaultInfo", resourceCulture);
            }
        }

        internal static string GenerateXmlSuccessEmployeeInfo
        {
            get
            {
                return ResourceManager.GetString("GenerateXmlSuccessEmployeeInfo", resourceCulture);
            }
        }

        internal static string GenerateXmlSuccessOwnerInfo
        {
            get
            {
                return ResourceManager.GetString("GenerateXmlSuccessOwnerInfo", resourceCulture);
            }
        }

        internal static string ReceiveUpoError
        {
            get
            {
                return ResourceManager.GetString("ReceiveUpoError", resourceCulture);
            }
        }

        internal static string ReceiveUpoFailDefaultWarn
        {
            get
            {
                return ResourceManager.GetString("ReceiveUpoFailDefaultWarn", resourceCulture);
            }
        }

        internal static string ReceiveUpoFailEmployeeWarn
        {
            get
            {
                return ResourceManager.GetString("ReceiveUpoFailEmployeeWarn", resourceCulture);
            }
        }

        internal static string ReceiveUpoFailOwnerWarn
        {
            get
            {
                return ResourceManager.GetString("ReceiveUpoFailOwnerWarn", resourceCulture);
            }
        }

        internal static string ReceiveUpoNoDeclarationsWarn
        {
            get
            {
                return ResourceManager.GetString("ReceiveUpoNoDeclarationsWarn", resourceCulture);
            }
        }

        internal static string ReceiveUpoSuccessDefaultInfo
        {
            get
            {
                return ResourceManager.GetString("ReceiveUpoSuccessDefaultInfo", resourceCulture);
            }
        }

        internal static string ReceiveUpoSuccessEmployeeInfo
        {
            get
            {
                return ResourceManager.GetString("ReceiveUpoSuccessEmployeeInfo", resourceCulture);
            }
        }

        internal static string ReceiveUpoSuccessOwnerInfo
        {
            get
            {
                return ResourceManager.GetString("ReceiveUpoSuccessOwnerInfo", resourceCulture);
            }
        }

        internal static string SendEdeclarationError
        {
            get
            {
                return ResourceManager.GetString("SendEdeclarationError", resourceCulture);
            }
        }

        internal static string SendEdeclarationFailDefaultError
        {
            get
            {
                return ResourceManager.GetString("SendEdeclarationFailDefaultError", resourceCulture);
            }
        }

        internal static string SendEdeclarationFailEmployeeError
        {
            get
            {
                return ResourceManager.GetString("SendEdeclarationFailEmployeeError", resourceCulture);
            }
        }

        internal static string SendEdeclarationFailOwnerError
        {
            get
            {
                return ResourceManager.GetString("SendEdeclarationFailOwnerError", resourceCulture);
            }
        }

        internal static string SendEdeclarationSuccessDefaultInfo
        {
            get
            {
                return ResourceManager.GetString("SendEdeclarationSuccessDefaultInfo", resourceCulture);
            }
        }

        internal static string SendEdeclarationSuccessEmployeeInfo
        {
            get
            {
                return ResourceManager.GetString("SendEdeclarationSuccessEmployeeInfo", resourceCulture);
            }
        }

        internal static string SendEdeclarationSuccessOwnerInfo
        {
            get
            {
                return ResourceManager.GetString("SendEdeclarationSuccessOwnerInfo", resourceCulture);
            }
        }

        internal static string UnexpectedError
        {
            get
            {
                return ResourceManager.GetString("UnexpectedError", resourceCulture);
            }
        }

        internal static string UnexpectedJpkError
        {
            get
            {
                return ResourceManager.GetString("UnexpectedJpkError", resourceCulture);
            }
        }
    }
}
