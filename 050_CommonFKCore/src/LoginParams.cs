/*
 * Holds the options that LoginFkCore.LoginFkWithModules reads. IsEva, HideFilters and
 * ShowKadryCheck affect only the Priteno dialog. HelpUrl starts empty, which leaves the dialog's
 * own help URL unchanged, and ShowKadryCheck can be set only through its property.
 */
using Meltalix.Business;

namespace Common.FK.Core
{
    public class LoginParams
    {
        public ContextApp Context { get; set; }
        public bool IsEva { get; set; }
        public bool HideFilters { get; set; }
        public string HelpUrl { get; set; } = string.Empty;
        public bool ShowKadryCheck { get; set; }

        public LoginParams(ContextApp context, bool isEva)
        {
            this.Context = context;
            this.IsEva = isEva;
        }
        public LoginParams(ContextApp context, bool isEva, bool hideFilters)
        {
            this.Context = context;
            this.IsEva = isEva;
            this.HideFilters = hideFilters;
        }
    }
}
