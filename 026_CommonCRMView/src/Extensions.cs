/*
 * Extension helpers that log into the FK system, show a modal selection dialog against that
 * session, and return the chosen code as a string, or an empty string when setup fails or the user
 * cancels. Each flow gets a session from LoginToFk or LoginFkCore.Login, stops early if it is
 * null, reads the dialog result only on OK, and calls Wyloguj once the dialog has closed.
 * PowiazKlientaBiura also switches company first and saves the chosen office client onto the
 * Kontrahenci record.
 */
using Common.CRM.View.Dialogs;
using Common.UI;
using Common.FK.Core;
using Meltalix.Business;
using Meltalix.Data.Interfaces;
using Meltalix.DB;
using Meltalix.DB.Model;
using System;
using Common.Types;
using Common.Enums;
using Meltalix.Data.Items;

namespace Common.CRM.View
{
    public static class Extensions
    {

        /// <summary>
        /// The pobierz def dok do klienta.
        /// </summary>
        /// <param name="contextApp">
        /// The context app.
        /// </param>
        /// <returns>
        /// The System.String.
        /// </returns>
        public static string PobierzDefDokDoKlienta(this ContextApp contextApp)
        {
            // Starts empty, so a missing base or a cancelled dialog returns "" to the caller.
            string DefDok = string.Empty;
            var obj = LoginToFk(contextApp);
            if (obj == null)
                return DefDok;

            DefDokSprzDialog wnd = new DefDokSprzDialog(obj);

            if (wnd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                DefDok = wnd.DefDok;
            }

            // Runs on both OK and cancel, after the chosen value has been copied out of the
            // dialog.
            obj.Wyloguj();

            return DefDok;
        }

        /// <summary>
        /// The login to fk.
        /// </summary>
        /// <param name="contextApp">
        /// The context app.
        /// </param>
        /// <returns>
        /// The Meltalix.Data.Interfaces.IProgramFKClass.
        /// </returns>
        public static IProgramFKClass LoginToFk(ContextApp contextApp)
        {
            // Reads the main billing base ID from configuration through the current DbSession;
            // null or empty means no base is set.
            string BazaID = ConfiguractionWrapper.GetConfigValue<string>(KonfiguracjaField.BazaGlownaDoWystawienia, contextApp.DbSession);
            if (string.IsNullOrEmpty(BazaID))
            {
                CommonDialogs.MessageBoxInfo("Brak ustawionej bazy głównej do wystawienia faktur.\nUstaw bazę w konfiguracji Meltalix(Faktobot)");
                // A null result tells every caller to stop without opening a dialog.
                return null;
            }

            return LoginFkCore.LoginFirm(contextApp, BazaID);
        }
        public static string FaktobotZmienKodPozycjePodst(this ContextApp context)
        {
            var obj = LoginToFk(context);
            if (obj == null)
                return string.Empty;
            CennikFkWybierzDialog dialog = new CennikFkWybierzDialog(obj) { Context = context };
            // On cancel this logs out and returns empty, like the other two helpers.
            if (dialog.ShowDialog() != System.Windows.Forms.DialogResult.OK)
            {
                obj.Wyloguj();
                return string.Empty;
            }

            // The code is copied out before Wyloguj, so the caller gets it after the session is
            // closed.
            string cennikKod = dialog.CennikKod;
            obj.Wyloguj();
            return cennikKod;
        }


        /// <summary>
        /// The powiaz klienta biura.
        /// </summary>
        /// <param name="knt">
        /// The knt.
        /// </param>
        /// <param name="contextApp">
        /// The context app.
        /// </param>
        /// <returns>
        /// The System.String.
        /// </returns>
        public static string PowiazKlientaBiura(this Kontrahenci knt, ContextApp contextApp)
        {
            var obj = LoginFkCore.Login(contextApp, true);
            if (obj == null)
                return string.Empty;


            // Switches the session to the firm named by BiuroRachunkowe.PritenoLogin; on failure
            // the session's Error text is shown and an empty string is returned.
            if (!obj.ZmienFirme(new ZmienFirmeParam(contextApp.BiuroRachunkowe.PritenoLogin)))
            {
                CommonDialogs.MessageBoxError(obj.Error);

                return string.Empty;
            }

            string retVal = string.Empty;
            ChooseOfficeClientDialog dialog = new ChooseOfficeClientDialog(obj, knt) { Context = contextApp };
            if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                retVal = dialog.SelectedKontrahent.Akronim;
                // The code, the ID and the optional email are saved through one Update and one
                // commit.
                using (var trans = contextApp.DbSession.BeginTransaction())
                {
                    knt.BazaBiuraKod = dialog.SelectedKontrahent.Akronim;
                    knt.BazaBiuraID = dialog.SelectedKontrahent.ID.ToString();
                    // An existing email is never overwritten: it is copied only when knt has none
                    // and the selected client has one.
                    if (string.IsNullOrEmpty(knt.Email) && !string.IsNullOrEmpty(dialog.SelectedKontrahent.Email))
                        knt.Email = dialog.SelectedKontrahent.Email;

                    contextApp.DbSession.Update(knt);
                    trans.Commit();
                }
            }

            obj.Wyloguj();

            return retVal;
        }
    }
}
