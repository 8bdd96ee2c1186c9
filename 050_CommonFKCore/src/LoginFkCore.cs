/*
 * Logs users into the configured accounting program, mostly by showing a login dialog picked from
 * the static ContextApp.PROGRAM_TYP and taking the program object that dialog produces. A dialog
 * closed without OK gives null, and unsupported types throw. The methods differ in when Init is
 * called: Login and LoginUserPass call it after the login, the credentials overload of Login calls
 * it before, and LoginFkWithModules, LoginFirm and SimpleLogin do not call it.
 */
using System;
using System.Windows.Forms;

using Common.Priteno.Dialogs.UI;
using Common.UI.Dialogs;

using Fk.Enova;
using Fk.Insert;
using Fk.Insert.Dialogs;
using Fk.Priteno;

using Common.JpkProgram.Dialogs;

using Common.Enums;
using Common.Functions;

using Meltalix.Business;
using Meltalix.Data.Interfaces;

using Meltalix.Data.Items;
using Meltalix.Lang;

namespace Common.FK.Core
{
    public static class LoginFkCore
    {
       /// <summary>
       /// With user_pass set, Priteno still shows its dialog, but every other type gets a fresh
       /// program object with no dialog and no login. Without it, each supported type shows its own
       /// dialog, and JPK_PROGRAM or MOJE_BIURO_FK throw.
       /// </summary>
       public static IProgramFKClass Login(ContextApp context, bool user_pass, string help_url = "", bool showBg = true, bool mt940 = false)
        {
            IProgramFKClass program = null;
            ILoginFkDialog dialog = null;
            if (user_pass)
            {
                if (ContextApp.PROGRAM_TYP == ProgramFKTyp.ASTERIA_FK)
                    dialog = new LoginPritenoDialog(user_pass) { Context = context, ShowBackground = showBg, IsMt940 = mt940 };
                else
                    program = FkInit.InitInstanceFkClass(ContextApp.PROGRAM_TYP);
            }
            else
            {
                switch (ContextApp.PROGRAM_TYP)
                {
                    case ProgramFKTyp.ASTERIA_FK:
                        dialog = new LoginPritenoDialog(user_pass) { Context = context, ShowBackground = showBg, IsMt940 = mt940};
                        break;
                    case ProgramFKTyp.INSERT_FK:
                        dialog = new LoginInsertBaseDialog() { Context = context, IsMt940 = mt940 };
                        break;
                    case ProgramFKTyp.ENOVA_FK:
                        dialog = new Common.Enova.Dialogs.LoginEnovaBaseDialog() {Context = context, IsMt940 = mt940 };
                        break;
                    case ProgramFKTyp.INSERT_NEXO:
                        dialog = new Fk.InsertNexo.Dialogs.LoginNexoDialog() { Context = context };
                        break;
                    default:
                        throw new Exception(MainLang.ProgramUnsupport);
                }
            }

            // dialog stays null only in the user_pass branch for types other than Priteno, where
            // the program object already exists.
            if (dialog != null)
            {
                if (!string.IsNullOrEmpty(help_url))
                {
                    dialog.HelpUrl = help_url;
                }
                // The cast throws InvalidCastException unless the dialog derives from
                // BaseOkCancelDialog; any result other than OK leaves program null.
                if (((BaseOkCancelDialog)dialog).ShowDialog() == DialogResult.OK)
                {
                    program = dialog.Program;
                }
            }

            // Init runs only after a confirmed dialog or after a program was built directly, so
            // the context is never bound to a program that was cancelled.
            if (program != null)
            {
                program.Init(context);
            }

            return program;
        }

        /// <summary>
        /// Shows the module-aware login dialog and returns its DialogItemResult with ProgramFK
        /// filled in, or null when the dialog is not confirmed; the program is not passed through
        /// Init here.
        /// </summary>
        public static LoginFkDialogResult LoginFkWithModules(LoginParams loginParams)
        {
            ILoginFkDialog dialog = null;

            switch (ContextApp.PROGRAM_TYP)
            {
                case ProgramFKTyp.ASTERIA_FK:
                    // Only the Priteno dialog reads IsEva, HideFilters and ShowKadryCheck; the
                    // other types receive just the context.
                    var dialogOpt =  new Common.Priteno.Dialogs.UI.PritenoLoginModDlg(){Context = loginParams.Context, IsEva = loginParams.IsEva};
                    if (loginParams.HideFilters)
                    {
                        dialogOpt.HideFilterTab();
                    }
                    // This cast works only if PritenoLoginModDlg derives from LoginPritenoDialog;
                    // otherwise it throws InvalidCastException.
                    if (loginParams.ShowKadryCheck)
                    {
                        ((LoginPritenoDialog)dialogOpt).ShowKadryPlace();
                    }

                    dialog = dialogOpt;
                    break;
                case ProgramFKTyp.INSERT_FK:
                    dialog = new LoginInsertDialog() {Context = loginParams.Context};
                    break;
                case ProgramFKTyp.ENOVA_FK:
                   dialog = new Common.Enova.Dialogs.LoginEnovaDialog() { Context = loginParams.Context };
                   break;
                case ProgramFKTyp.JPK_PROGRAM:
                    dialog = new JpkProgram.Dialogs.LoginJpkDialog() { Context = loginParams.Context };
                    break;
                case ProgramFKTyp.INSERT_NEXO:
                    dialog = new Fk.InsertNexo.Dialogs.LoginNexoDialogBase() { Context = loginParams.Context };
                    break;
                default:
                    throw new Exception(MainLang.ProgramUnsupport);
            }

            LoginFkDialogResult dialogItem = null;

            if (!string.IsNullOrEmpty(loginParams.HelpUrl))
            {
                dialog.HelpUrl = loginParams.HelpUrl;
            }

            if (((BaseOkDialog)dialog).ShowDialog() == DialogResult.OK)
            {
                dialogItem = dialog.DialogItemResult;
                // ProgramFK is copied from the dialog so that the caller gets the program together
                // with the rest of the dialog result.
                dialogItem.ProgramFK = dialog.Program;
            }

            return dialogItem;
        }

        /// <summary>
        /// Shows a login dialog with the company preselected and returns the chosen program without
        /// calling Init, or null when the dialog is cancelled; JPK_PROGRAM and MOJE_BIURO_FK throw.
        /// </summary>
        public static IProgramFKClass LoginFirm(ContextApp context,  string firma ,string help_url = "")
        {
            ILoginFkDialog dialog;

            switch (ContextApp.PROGRAM_TYP)
            {
                case ProgramFKTyp.ASTERIA_FK:
                    dialog = new LoginPritenoDialog() { Context = context };
                    break;
                case ProgramFKTyp.INSERT_FK:
                    dialog = new LoginInsertBaseDialog() { Context = context };
                    break;
                case ProgramFKTyp.ENOVA_FK:
                    dialog = new Common.Enova.Dialogs.LoginEnovaBaseDialog() { Context = context };
                    break;
                case ProgramFKTyp.INSERT_NEXO:
                    dialog = new Fk.InsertNexo.Dialogs.LoginNexoDialogBase() { Context = context };
                    break;
                default:
                    throw new Exception(MainLang.ProgramUnsupport);
            }

            // The default company is set before ShowDialog so the dialog opens with it already
            // chosen.
            dialog.SetDefaultFirma(firma);
            if (!string.IsNullOrEmpty(help_url))
            {
                dialog.HelpUrl = help_url;
            }
            if (((BaseOkCancelDialog)dialog).ShowDialog() == DialogResult.OK)
            {
                return dialog.Program;
            }

            return null;
        }

        /// <summary>
        /// Logs in to Priteno with a user name and password and no dialog, then calls Init; any
        /// other type throws.
        /// </summary>
        public static IProgramFKClass LoginUserPass(string user, string pass, ContextApp context)
        {
            IProgramFKClass program;

            if (ContextApp.PROGRAM_TYP == ProgramFKTyp.ASTERIA_FK)
            {
                var priteno = new PritenoClass();

                // On failure this throws the exception object stored in the program's Error
                // property, which is reached through a cast to ProgramFkBase.
                if (!priteno.Zaloguj(user, pass, (IModuleClass)null))
                {
                    throw ((ProgramFkBase)priteno).Error;
                }

                program = priteno;
            }
            else
                throw new Exception(MainLang.ProgramUnsupport);

            if (program != null)
            {
                program.Init(context);
            }

            return program;
        }
        /// <summary>
        /// Accepts only ASTERIA_FK, and other types throw with the type's description in the
        /// message. The program it returns has had Zaloguj2 called with the user, password and
        /// company, but Init has not been called on it.
        /// </summary>
        public static IProgramFKClass SimpleLogin(string user, string pass, string firma, ProgramFKTyp t)
        {
            IProgramFKClass p;

            if (t == ProgramFKTyp.ASTERIA_FK)
            {
                p = new PritenoClass();
            }
            else
            {
                throw new Exception("Program " + Tools.DescriptionAttr(t) + " nie posiada opcja prostego logowania");
            }

            if (p != null)
            {
                p.Zaloguj2(user, pass, firma);
            }
            return p;
        }

        /// <summary>
        /// Uses InitFk, so Init with the context runs before Zaloguj. A non-empty error message
        /// from Zaloguj is turned into an exception, and a null or empty message means the login
        /// went through.
        /// </summary>
        public static IProgramFKClass Login(ProgramFKTyp program_typ, ContextApp context, string user, string pass, string firm)
        {
            var program = FkInit.InitFk(program_typ, context);
            if (program != null)
            {
                string errorMsg;
                program.Zaloguj("", firm, user, pass, false, null, out errorMsg);
                if (!string.IsNullOrEmpty(errorMsg))
                {
                    throw new Exception(errorMsg);
                }
            }

            return program;
        }

        /// <summary>
        /// Passes the call straight to Wyloguj; a null program throws NullReferenceException.
        /// </summary>
        public static void Logout(IProgramFKClass program)
        {
            program.Wyloguj();
        }
    }
}
