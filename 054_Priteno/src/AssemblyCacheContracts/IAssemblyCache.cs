/*
 * Keeps assembly bytes by name and loads stored assemblies from them.
 */
namespace AssemblyCacheContracts
{
    internal interface IAssemblyCache
    {
        System.Reflection.Assembly LoadAssembly(string assemblyName);

        bool Contains(string assemblyName);

        void Store(string assemblyName, byte[] content);

        void Clear();
    }
}
