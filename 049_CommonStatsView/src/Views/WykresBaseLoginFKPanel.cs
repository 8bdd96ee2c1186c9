using Common.FK.Core;
using Common.UI;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using Meltalix.Data.Interfaces;
using System;

namespace Common.Stats.View.Modules
{
    /// <summary>
    /// Statistics screen that reads the office's FK program: the first ribbon group logs into the
    /// program and out of it; program and its statistics (statsFk_item) are set while logged in.
    /// </summary>
    public class WykresBaseLoginFKPanel : WykresBasePanel
    {
        protected IProgramFKClass program;
        protected IStatsFk statsFk_item;
        protected RibbonPageGroup login_group;
        protected BarButtonItem loginItem;
        protected BarButtonItem logoutItem;

        public override void CreateMenu(string module_name)
        {
            login_group = CreateGroup(Langs.Stats.ProgramFk, 0);
            loginItem = CreateButtonItem(Langs.Stats.ZalogujDoProgramuERP, login_group, 0, Login_ItemClick);
            logoutItem = CreateButtonItem(Langs.Stats.WylogujZProgramuERP, login_group, 1, Logout_ItemClick);
            logoutItem.Enabled = false;
            base.CreateMenu(module_name);
        }

        /// <summary>
        /// Logs into the FK program; a cancelled or failed login leaves program null.
        /// </summary>
        protected void LoginFK()
        {
            try
            {
                var p = LoginFkCore.Login(Context, true, HelpUrl, true, false);
                if (p == null)
                    return;
                program = p;
                statsFk_item = StatsMain.InitStats(program);
                loginItem.Enabled = false;
                logoutItem.Enabled = true;
                LoginSuccess();
            }
            catch (Exception ex)
            {
                CommonDialogs.MessageBoxError(ex);
            }
        }

        protected virtual void LoginSuccess()
        {
        }

        protected virtual void LogOut()
        {
            if (program != null)
                LoginFkCore.Logout(program);
            program = null;
            statsFk_item = null;
            loginItem.Enabled = true;
            logoutItem.Enabled = false;
        }

        private void Login_ItemClick(object sender, ItemClickEventArgs e)
        {
            LoginFK();
        }

        private void Logout_ItemClick(object sender, ItemClickEventArgs e)
        {
            LogOut();
        }
    }
}
