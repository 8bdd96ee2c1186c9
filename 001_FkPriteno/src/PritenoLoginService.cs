/*
 * Logs in to the business-logic layer with the user, password and firm held by PritenoClass,
 * passing a module collection built from its flags. Each Zaloguj creates and stores a new
 * LoginService, so Wyloguj acts on the most recent one.
 */
using System;
using Fk.Core;
using Priteno.Common.Logic;
using Priteno.Common.Logic.Services;

namespace Fk.Priteno
{
    /// <summary>
    /// Wraps the Priteno business-logic login. Modules KB and KBP are requested only when they are
    /// enabled for this installation.
    /// </summary>
    public class PritenoLoginService
    {
        /// <summary>
        /// Holds the message of the last failed Zaloguj; a later successful call does not clear it.
        /// </summary>
        public string Error { get; private set; } = string.Empty;
        public LoginService? LoginService { get; private set; }

        private readonly PritenoClass priteno;

        public PritenoLoginService(PritenoClass priteno) 
        {
            this.priteno = priteno;
        }

        /// <summary>
        /// Login and then Refresh run in that order. An exception from either one sets Error and
        /// returns false, and LoginService stays set to the instance that failed.
        /// </summary>
        public bool Zaloguj()
        {
            try
            {
                LoginService = new LoginService();
                global::Priteno.Common.ModuleCollection mods = new global::Priteno.Common.ModuleCollection();
                if (priteno.Moduly.ModulKB)
                {
                    mods.Add(global::Priteno.Common.Module.mKB);
                }
                if (priteno.Moduly.ModulKBP)
                {
                    mods.Add(global::Priteno.Common.Module.mKBP);
                }
                LoginService.Login(priteno.USER, priteno.PASS, priteno.LOGIN_FIRM, mods);
                LoginService.Refresh();
                return true;
            }
            catch (Exception ex)
            {
                Error = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Does nothing before the first Zaloguj and swallows any logout exception. LoginService is
        /// not cleared afterwards.
        /// </summary>
        public void Wyloguj()
        {
            if (LoginService == null)
            {
                return;
            }

            try
            {
                LoginService.Logout();
            }
            catch
            {
            }
        }


    }
}
