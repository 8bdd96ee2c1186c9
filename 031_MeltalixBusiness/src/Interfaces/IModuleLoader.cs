using Common.Enums;
using Meltalix.Business.Modules;
using System.Windows.Forms;

namespace Meltalix.Business.Interfaces
{
    /// <summary>
    /// A module screen that the main window opens: CreateMenu, InitMenuLang, LoadModuleFinish and
    /// AfterLoad are called in that order, then StartModule gives the form to show.
    /// </summary>
    public interface IModuleLoader
    {
        Module Module { get; set; }
        string HelpUrl { get; set; }
        ContextApp Context { get; set; }
        ModuleType TypModulu { get; }
        string NazwaModulu { get; }
        void CreateMenu(string module_name);
        void InitMenuLang();
        void LoadModuleFinish();
        void AfterLoad();
        Form StartModule();
    }
}
