/*
 * Runs the super-admin login and panel dialogs. Returns true only when the login returns OK, the
 * panel returns Yes, and no user named "administrator" exists.
 */
using Common.Core;
using Common.Core.View.Dialogs;
using Common.Settings;
using Meltalix.Business;
using System;
using System.Windows.Forms;
using Meltalix.DB.Model;
using System.Linq;

namespace Meltalix.Utils.Wrapper
{
    public class AdminWrapper
    {
        public static bool OpenSuperAdmin(ContextApp context_app)
        {
            LoginSADialog lsd = new LoginSADialog();
            if (lsd.ShowDialog() == DialogResult.OK)
            {
                SAPanelDialog pd = new SAPanelDialog(context_app.Settings);
                if (pd.ShowDialog() == DialogResult.Yes)
                {
                    // The stored name is lowercased, so "Administrator" or any other casing also
                    // makes this return false.
                    if (context_app.DbSession.Query<Users>().FirstOrDefault(q => q.Name.ToLower() == "administrator") != null)
                        return false;

                    return true;
                }
            }

            return false;
        }
    }
}
