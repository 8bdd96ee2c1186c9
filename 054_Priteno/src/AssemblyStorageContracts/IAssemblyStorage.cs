/*
 * Supplies assembly bytes by name and reports success or failure.
 */
using Priteno.Results;

namespace AssemblyStorageContracts
{
    internal interface IAssemblyStorage
    {
        Result<byte[]> Download(string assemblyName);
    }
}
