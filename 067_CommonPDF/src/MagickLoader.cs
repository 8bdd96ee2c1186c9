using System.Runtime.CompilerServices;

namespace Common.PDF
{
    /// <summary>
    /// Magick.NET's native library must be opened by 032's MagickNativeLoader (its module initializer) before any
    /// class of this library touches ImageMagick; running 032's module constructor here makes sure it has.
    /// </summary>
    internal static class MagickLoader
    {
        [ModuleInitializer]
        internal static void Load()
        {
            RuntimeHelpers.RunModuleConstructor(typeof(DalreFen.Core.PdfValidator).Module.ModuleHandle);
        }
    }
}

namespace System.Runtime.CompilerServices
{
    [AttributeUsage(AttributeTargets.Method, Inherited = false)]
    internal sealed class ModuleInitializerAttribute : Attribute
    {
    }
}
