using System;
using System.ServiceProcess;

namespace Common.Core.WindowsService
{
    public enum StatusWinService
    {
        NotInstalled,
        Stopped,
        StartPending,
        StopPending,
        Running,
        ContinuePending,
        PausePending,
        Paused
    }

    public static class ServiceTools
    {
        /// <summary>
        /// The state of the Windows service of that name; NotInstalled when there is no such service (or no service
        /// manager to ask).
        /// </summary>
        public static StatusWinService CheckStatusService(string serviceName)
        {
            try
            {
                using (var service = new ServiceController(serviceName))
                {
                    switch (service.Status)
                    {
                        case ServiceControllerStatus.Stopped: return StatusWinService.Stopped;
                        case ServiceControllerStatus.StartPending: return StatusWinService.StartPending;
                        case ServiceControllerStatus.StopPending: return StatusWinService.StopPending;
                        case ServiceControllerStatus.Running: return StatusWinService.Running;
                        case ServiceControllerStatus.ContinuePending: return StatusWinService.ContinuePending;
                        case ServiceControllerStatus.PausePending: return StatusWinService.PausePending;
                        default: return StatusWinService.Paused;
                    }
                }
            }
            catch (Exception ex) when (ex is InvalidOperationException || ex is NotImplementedException || ex is PlatformNotSupportedException)
            {
                return StatusWinService.NotInstalled;
            }
        }
    }
}
