/*
 * Runs a one-shot search in an FK program. It logs in, asks for search parameters in a dialog,
 * runs the search while a wait indicator is shown, and displays the results in a modal dialog. The
 * IModuleLoader members are explicit implementations that forward to the inherited
 * WorkerModuleCore members.
 */
using Common.Enums;
using Common.FK.Core;
using Common.Stats.View.Dialogs;
using Meltalix.Business;
using Meltalix.Business.Interfaces;
using Meltalix.Business.Modules;
using Meltalix.Utils.Workers;
using System.Windows.Forms;

namespace Common.Stats.View.Modules
{
    public class SearchInFkModule : WorkerModuleCore, IModuleLoader
    {
        public string NazwaModulu 
        { 
            get
            {
                return "Wyszukaj w FK";
            } 
        }

        /// <summary>
        /// Stops and returns null if the login fails or the parameter dialog is not confirmed with
        /// OK. Otherwise it returns null after the modal results dialog closes.
        /// </summary>
        public Form StartModule()
        {
            var program_fk = LoginFkCore.Login(Context, true, "https://help.example/wiedza/wyszukaj-transakcje/", true, false);
            if (program_fk == null)
                return null;

            var sip = new SearchInProgramFkPAramsDialog();

            if (sip.ShowDialog() != DialogResult.OK)
                return null;

            Context.ShowWaiter("Trwa wyszukiwanie");
            var lista = new SearchInFk(Context.DbSession).Search(program_fk, sip.DataOd, sip.DataDo, sip.NIP, sip.NazwaKnt);
            Context.CloseWaiter();

            var dialog = new SearchResultDialog(lista, sip.NIP, sip.NazwaKnt);

            dialog.ShowDialog();


            return null;
        }

    #region IModuleLoader 
    /// <summary>
    /// Each explicit member passes straight through to the base class property or method of the
    /// same name.
    /// </summary>
    Module IModuleLoader.Module { get => base.Module; set => base.Module = value; }
    string IModuleLoader.HelpUrl { get => base.HelpUrl; set => base.HelpUrl = value; }
    ContextApp IModuleLoader.Context { get => base.Context; set => base.Context = value; }
    ModuleType IModuleLoader.TypModulu => base.TypModulu;

    void IModuleLoader.CreateMenu(string module_name)
    {
        base.CreateMenu(module_name);
    }

    void IModuleLoader.InitMenuLang()
    {
        base.InitMenuLang();
    }

    void IModuleLoader.AfterLoad()
    {
        base.AfterLoad();
    }

    void IModuleLoader.LoadModuleFinish()
    {
        base.LoadModuleFinish();
    }
    #endregion
    }
}
