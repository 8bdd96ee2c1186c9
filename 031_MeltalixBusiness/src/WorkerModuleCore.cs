using Common.Enums;
using Meltalix.Business.Modules;
using System.Windows.Forms;

namespace Meltalix.Business
{
    /// <summary>
    /// A menu module without a window of its own: StartModule runs it in dialogs and hands no
    /// form back.
    /// </summary>
    public class WorkerModuleCore : ModuleCore
    {
        public Module Module { get; set; }

        public string HelpUrl { get; set; } = string.Empty;

        public ContextApp Context { get; set; }

        public ModuleType TypModulu
        {
            get { return ModuleType.ModuleBrowser; }
        }

        public virtual void CreateMenu(string module_name)
        {
            nazwa_modulu = module_name;
        }

        public void InitMenuLang()
        {
        }

        public void LoadModuleFinish()
        {
        }

        public virtual void AfterLoad()
        {
        }

        public Form StartModule()
        {
            return null;
        }
    }
}
