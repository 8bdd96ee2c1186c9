/*
 * Holds a single operation that receives data for an id and reports success.
 */
using Priteno.Results;

namespace Priteno.Core.AssemblyHandlers.Handlers.JPK
{
    public interface IJpkUpoAssemblyHandler
    {
        bool Receive(int jpkId);
    }
}
