using Common.UI;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using Meltalix.Data.Interfaces;
using Meltalix.DB;
using Meltalix.DB.Model;
using System;

namespace Common.Core.View.Views
{
    /// <summary>
    /// Module window that works in the office's FK program: the first ribbon group logs into a
    /// company of the program, changes the company and logs out. Derived modules log in through
    /// LoginFkCore in LoginFK and keep the result in program.
    /// </summary>
    public class BaseLoginFkView : BaseModuleView
    {
        protected IProgramFKClass program;
        /// <summary>
        /// The office's client whose company is opened in the FK program (set by LoginFkSuccess).
        /// </summary>
        protected Kontrahenci loginKnt;
        protected RibbonPageGroup loginGroup;
        protected BarButtonItem loginItem;
        protected BarButtonItem changeFirmItem;
        protected BarButtonItem logoutItem;

        public BaseLoginFkView()
        {
            required_fk = true;
            loginGroup = CreateGroup("Program FK");
            loginItem = CreateButtonItem("Zaloguj", loginGroup, 0, LoginItem_ItemClick);
            loginItem.Name = "loginItem";
            changeFirmItem = CreateButtonItem("Zmień firmę", loginGroup, 2, ChangeFirmItem_ItemClick);
            changeFirmItem.Name = "changeFirmItem";
            logoutItem = CreateButtonItem("Wyloguj", loginGroup, 1, LogoutItem_ItemClick);
            logoutItem.Name = "logoutItem";
        }

        /// <summary>
        /// True is the logged-out state: only the login is offered.
        /// </summary>
        protected void HideChangeFirmItem(bool hide)
        {
            changeFirmItem.Visibility = hide ? BarItemVisibility.Never : BarItemVisibility.Always;
        }

        protected virtual void EnableDisableControls(bool enable)
        {
            loginItem.Enabled = enable;
            changeFirmItem.Enabled = !enable;
            logoutItem.Enabled = !enable;
        }

        protected virtual void LoginFK()
        {
        }

        /// <summary>
        /// Called by the modules once program is logged in: finds the office's client of the
        /// opened company.
        /// </summary>
        protected virtual void LoginFkSuccess()
        {
            loginKnt = DataLoaders.GetClient(Context.DbSession, program.Firma.NazwaProgramFK);
        }

        protected virtual void LogoutFk()
        {
        }

        protected virtual void ChangeFirm()
        {
        }

        protected void LoginClick()
        {
            try
            {
                LoginFK();
            }
            catch (Exception ex)
            {
                CommonDialogs.MessageBoxError(ex);
            }
        }

        private void LoginItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            LoginClick();
        }

        private void ChangeFirmItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ChangeFirm();
        }

        private void LogoutItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            LogoutFk();
        }
    }
}
