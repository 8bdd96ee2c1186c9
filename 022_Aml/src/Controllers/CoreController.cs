/*
 * Base controller that keeps the application context passed to Init, for derived controllers to
 * use.
 */
using Aml.Interfaces;
using Meltalix.Business;

namespace Aml.Controllers
{
    public class CoreController : IController
    {
        public ContextApp Context { get; private set; }

        public virtual void Init(ContextApp context)
        {
            Context = context;
        }
    }
}
