using System;
using System.IO;
using System.Runtime.InteropServices;

namespace DalreFen.Core
{
    /// <summary>
    /// On Linux, Magick.NET's native library carries its own copies of glib, fontconfig and cairo, which must not mix
    /// with the system copies that Windows Forms (libgdiplus) loads into the same process: the library is opened
    /// first with its own symbols bound to itself (RTLD_DEEPBIND) and kept out of the global scope. The system's
    /// fonts are read before, since Magick.NET points FONTCONFIG_PATH at its own configuration.
    /// </summary>
    internal static class MagickNativeLoader
    {
        private const int RTLD_NOW = 2;
        private const int RTLD_DEEPBIND = 8;

        [DllImport("libdl.so.2")]
        private static extern IntPtr dlopen(string fileName, int flags);

        [System.Runtime.CompilerServices.ModuleInitializer]
        internal static void Load()
        {
            if (Environment.OSVersion.Platform != PlatformID.Unix)
            {
                return;
            }
            var fonts = System.Drawing.FontFamily.GenericSansSerif;
            string path = Path.Combine(Path.GetDirectoryName(typeof(MagickNativeLoader).Assembly.Location), RuntimeInformation.ProcessArchitecture == Architecture.Arm64 ? "libMagick.Native-Q8-arm64.dll.so" : "libMagick.Native-Q8-x64.dll.so");
            if (File.Exists(path))
            {
                dlopen(path, RTLD_NOW | RTLD_DEEPBIND);
            }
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
