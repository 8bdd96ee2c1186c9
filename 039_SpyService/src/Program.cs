using Common.Functions;
using Meltalix.Logic;
using System;
using System.Configuration.Install;
using System.ServiceProcess;

namespace SpyService
{
    static class Program
    {
        /// <summary>
        /// Główny punkt wejścia dla aplikacji.
        /// </summary>
        private static void Main(string[] args)
        {
            // Accepts a single argument starting with '-' or '/', such as -install or /uninstall,
            // without case sensitivity.
            if (args != null && args.Length == 1 && args[0].Length > 1)
            {
                if (args[0][0] == '-' || args[0][0] == '/')
                {
                    switch (args[0].Substring(1).ToLower())
                    {
                        case "install":
                            SelfInstaller.InstallMe();
                            break;
                        case "uninstall":
                            SelfInstaller.UninstallMe();
                            break;
                    }
                    // Any switch, even an unknown one, exits without starting the service.
                    return;
                }
            }

            // Not started by the service control manager (a console, or Mono, which has none): the jobs run in
            // this process until it is ended.
            if (Environment.UserInteractive || Type.GetType("Mono.Runtime") != null)
            {
                new MainService().OnDebug();
                System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
            }

            ServiceBase.Run(new MainService());
        }
    }
}
