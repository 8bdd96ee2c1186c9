// Stand-in for Optima's .NET common library (Priteno.Common): message ids, modules, the configuration helper and
// the business-logic login, over the installation of the COM stand-in (CDNBase.Instalacja).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Priteno.Common
{
    /// <summary>
    /// Message ids of the program's COM errors (HRESULT = id - 2147155968).
    /// </summary>
    public enum PritenoMessageId
    {
        InvalidLicense = 100,
        CompanyNotFound = 1000,
        CompanyOpenInvalidPassword = 1001,
        OperatorNotFound = 1002
    }

    public enum Module
    {
        mKP,
        mKH,
        mKHP,
        mFA,
        mKB,
        mKBP,
        mHAP
    }

    public class ModuleCollection : IEnumerable<Module>
    {
        private readonly List<Module> _list = new List<Module>();

        public void Add(Module module)
        {
            _list.Add(module);
        }

        public IEnumerator<Module> GetEnumerator()
        {
            return _list.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}

namespace Priteno.Common.Helpers
{
    /// <summary>
    /// Reads the configuration database: its companies and operators.
    /// </summary>
    public static class ConfigDbHelper
    {
        public static List<string> GetFirmy(CDNBase.IConfiguration configuration)
        {
            return ((CDNBase.Instalacja)configuration).Firmy.Select(f => f.Name).ToList();
        }

        public static List<string> GetOperators(CDNBase.IConfiguration configuration)
        {
            return ((CDNBase.Instalacja)configuration).Operatorzy.ToList();
        }
    }
}

namespace Priteno.Common.Logic.Services
{
    /// <summary>
    /// Login of the business logic into a company, with the modules it takes.
    /// </summary>
    public class LoginService
    {
        public CDNBase.ILogin Polaczenie { get; private set; }

        public ModuleCollection Moduly { get; private set; }

        public void Login(string operatorName, string password, string companyName, ModuleCollection modules)
        {
            CDNBase.IApplication app = new CDNBase.ApplicationClass();
            Polaczenie = app.Login(operatorName, password, companyName, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0,
                modules.Contains(Module.mKB) ? 1 : 0, modules.Contains(Module.mKBP) ? 1 : 0, 0, 0);
            Moduly = modules;
        }

        /// <summary>
        /// The stand-in keeps no cached data to read again.
        /// </summary>
        public void Refresh()
        {
            if (Polaczenie == null)
                throw new InvalidOperationException("Brak zalogowania.");
        }

        public void Logout()
        {
            Polaczenie = null;
        }
    }
}
