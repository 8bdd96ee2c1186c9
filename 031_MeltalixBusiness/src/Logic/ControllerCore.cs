namespace Meltalix.Business.Logic
{
    /// <summary>
    /// Base of the controllers: the logged-in context they work in.
    /// </summary>
    public class ControllerCore
    {
        public ContextApp Context { get; private set; }

        public ControllerCore(ContextApp context)
        {
            Context = context;
        }
    }
}
