/*
 * Builds a Mt940Service from the shared Constants token, logging in again first once that token
 * has expired.
 */
using System;

namespace Mt940.Api
{
    public class ApiInstance
    {
        /// <summary>
        /// Obecnie aktualna instancja serwisu
        /// </summary>
        public static Mt940Service GetMt940Service()
        {
            // ExpDate starts at DateTime.MinValue, so the first call always logs in.
            if (Constants.ExpDate < DateTime.Now)
            {
                var login = new LoginService();
                login.Login();
            }

            return new Mt940Service(Constants.Token);
        }


    }
}
