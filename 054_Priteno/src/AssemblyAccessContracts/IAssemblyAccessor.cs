/*
 * Defines one link of a chain that loads an assembly or defers to Next.
 */
using System.Reflection;
using Priteno.Results.Abstraction;

namespace AssemblyAccessContracts
{
    internal interface IAssemblyAccessor
    {
        IAssemblyAccessor Next { get; set; }

        Assembly LoadAssembly(string assemblyName, HandlerFlags.HandlerLoadOptions options);
    }
}
