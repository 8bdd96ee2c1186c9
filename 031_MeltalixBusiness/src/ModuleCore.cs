using Meltalix.Business.Modules;

namespace Meltalix.Business
{
    /// <summary>
    /// Podstawowy moduł - typ dla jednorodnego dostępu
    /// </summary>
    public class ModuleCore
    {
        /// <summary>
        /// Set by derived classes; outside code can only read it through NazwaModulu.
        /// </summary>
        protected string nazwa_modulu = string.Empty;
        public string NazwaModulu
        {
            get { return nazwa_modulu; }
        }
    }
}
