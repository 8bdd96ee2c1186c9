/*
 * Wraps a SOAP service proxy set up with a one-minute timeout and fetches session keys from it.
 * The time value the service returns through an out parameter is kept in Time.
 */
using Meltalix.Business.MeltalixService;
using System;

namespace Meltalix.Business.ExternalApi
{
    public class SOAPMeltalix : IDisposable
    {
        private MeltalixService.MeltalixService? service;
        public MeltalixService.MeltalixService Service
        {
            get { return service; }
        }

        public SOAPMeltalix()
        {
            // One minute, which TotalMilliseconds turns into 60000 for the integer Timeout.
            TimeSpan ts = new TimeSpan(0, 0, 1, 0);
            service = new MeltalixService.MeltalixService();
            service.Timeout = Convert.ToInt32(ts.TotalMilliseconds);
        }

        /// <summary>
        /// Filled by each getMeltalixSessionKey call, so Time reflects the most recent key request.
        /// </summary>
        private string time = string.Empty;
        public string Time { get => time; set => time = value; }

        public string GetSessionKey()
        {
            // Uses the key stored in configuration. GetSessionKeyTest makes the same call with a
            // caller-supplied key.
            return service.getMeltalixSessionKey(Meltalix.DB.KonfiguracjaTableHelper.KluczMeltalix, ContextApp.API_KEY, out this.time);
        }

        public string GetSessionKeyTest(string k)
        {
            return service.getMeltalixSessionKey(k, ContextApp.API_KEY, out this.time);
        }

        public void Dispose()
        {
            service = null;
        }
    }
}
