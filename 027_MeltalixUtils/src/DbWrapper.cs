/*
 * Opens the application's database session from a connection item, by default the one in the
 * settings. On failure it logs the error, optionally shows it to the user, and returns false.
 */
using Common.UI;
using Meltalix.Business;
using Meltalix.DB;
using System;
using Common.Settings;

namespace Meltalix.Utils
{
    public class DbWrapper
    {
        public static bool InitializeDatabase(bool catch_error, Meltalix.Business.ContextApp contextApp)
        {
            return InitializeDatabase(catch_error, contextApp, contextApp.Settings.DefaultConnectionItem);
        }
        
        public static bool InitializeDatabase(bool catch_error, Meltalix.Business.ContextApp contextApp, ConnectionItem ci)
        {
            try
            {
                contextApp.InitDbSession(ci);
                return true;
            }
            catch (Exception ex)
            {
                // catch_error controls only the message box; the error is logged and false
                // returned either way.
                if(catch_error)
                    CommonDialogs.MessageBoxError(ex);

                contextApp.AddLogEx("Błąd połączenia z bazą", ex);
                return false;
            }
        }
    }
}
