using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.Resources;
using System.Runtime.CompilerServices;

namespace Priteno.Core.Declarations.Jpk.Access
{
    [GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [DebuggerNonUserCode]
    [CompilerGenerated]
    internal class JpkAccessResources
    {
        private static ResourceManager resourceMan;

        private static CultureInfo resourceCulture;

        internal JpkAccessResources()
        {
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new ResourceManager("Priteno.Core.Declarations.Jpk.Access.JpkAccessResources", typeof(JpkAccessResources).Assembly);
                }
                return resourceMan;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static CultureInfo Culture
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

        internal static string NoSwapDirectoryChooseError
        {
            get
            {
                return ResourceManager.GetString("NoSwapDirectoryChooseError", resourceCulture);
            }
        }

        internal static string OperatorDenyAccessError
        {
            get
            {
                return ResourceManager.GetString("OperatorDenyAccessError", resourceCulture);
            }
        }
    }
}
