/*
 * Contract for controllers that receive the application context through Init and expose it.
 */
using Meltalix.Business;

namespace Aml.Interfaces
{
    public interface IController
    {
        ContextApp Context { get; }
        void Init(ContextApp context);
    }
}
