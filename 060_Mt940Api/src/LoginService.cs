/*
 * Logs in with fixed credentials and stores the returned token and expiry in Constants, which
 * ApiInstance checks before building each Mt940Service.
 */
using System;
using Mt940.Models;
using Mt940.Models.Responses;
using RestSharp;

namespace Mt940.Api
{
    public class LoginService
    {
        private readonly RestClient client;

        private readonly string userName = "<API_USERNAME>";
        private readonly string password = "<API_PASSWORD>";

        public LoginService()
        {
            client = new(Constants.URL);
        }
        /// <summary>
        /// metoda służąca do logowania do api 
        /// </summary>
        public void Login()
        {
            var request = new ApiLoginModel
            {
                Username = userName,
                Password = password
            };

            // GetResponse throws on any non-OK status, so the error check below sees only OK
            // replies.
            var response = client.SendPostRequest("login", request).GetResponse<AuthResult>();

            if (response.Errors.Count > 0)
            {
                var msg = string.Join("\n",response.Errors);
                throw new Exception(msg);
            }

            // Reached only when there are no errors, so a failed login keeps the earlier token and
            // expiry.
            Constants.Token = response.Token;
            Constants.ExpDate = response.ExpDate;
        }
    }
}
