// Stand-in for Optima's COM library CDNBase (application, login, sessions, ADO collections).
// It keeps the company's objects in memory: what a session adds and saves can be read back by later sessions.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace CDNBase
{
    public interface Application
    {
        int CIV { get; set; }

        ILogin Login(string operatorName, string password, string companyName,
            byte kp, byte kh, byte khp, byte st, byte fa, byte mag, byte pk, byte pkxl, byte crm, byte anl,
            byte det, byte biu, byte srw, byte obd, byte kb, byte kbp, byte hap, byte crmp);

        void LoginOut();

        void UnlockApp();
    }

    public class ApplicationClass : Application
    {
        private LoginClass _login;

        public string KonfigConnectStr { get; set; }

        public string UILanguage { get; set; }

        public int UILCID { get; set; }

        public int CIV { get; set; }

        public bool Locked { get; private set; }

        public void LockApp(int mode, int timeout)
        {
            Locked = true;
        }

        public void UnlockApp()
        {
            Locked = false;
        }

        public ILogin Login(string operatorName, string password, string companyName,
            byte kp, byte kh, byte khp, byte st, byte fa, byte mag, byte pk, byte pkxl, byte crm, byte anl,
            byte det, byte biu, byte srw, byte obd, byte kb, byte kbp, byte hap, byte crmp)
        {
            _login = new LoginClass(operatorName, companyName);
            _login.OperatorParam.ModulPK = pk;
            _login.OperatorParam.ModulPKXL = pkxl;
            return _login;
        }

        public void LoginOut()
        {
            _login = null;
        }
    }

    public interface IFirma
    {
        int ID { get; }

        string Name { get; }

        string GUID { get; }
    }

    public class Firma : IFirma
    {
        public int ID { get; set; }

        public string Name { get; set; }

        public string GUID { get; set; }
    }

    public interface IParametryOperatora
    {
        int ModulPK { get; set; }

        int ModulPKXL { get; set; }

        int ZmianyOffLine { get; set; }
    }

    public interface ParametryOperatora : IParametryOperatora
    {
    }

    public class ParametryOperatoraClass : ParametryOperatora
    {
        public int ModulPK { get; set; }

        public int ModulPKXL { get; set; }

        public int ZmianyOffLine { get; set; }
    }

    public interface ILogin
    {
        int OperatorID { get; }

        IFirma Firm { get; }

        ParametryOperatora OperatorParam { get; }

        object CreateObject(string progId);

        IAdoSession CreateSession();
    }

    public class LoginClass : ILogin
    {
        private readonly Dictionary<string, object> _services = new Dictionary<string, object>();

        public LoginClass(string operatorName, string companyName)
        {
            OperatorName = operatorName;
            OperatorID = 1;
            Firm = new Firma { ID = 1, Name = companyName, GUID = "{" + Guid.NewGuid().ToString().ToUpperInvariant() + "}" };
            OperatorParam = new ParametryOperatoraClass();
        }

        public string OperatorName { get; }

        public int OperatorID { get; set; }

        public IFirma Firm { get; }

        public ParametryOperatora OperatorParam { get; }

        /// <summary>
        /// Saved objects of the company, by the ProgId of their collection.
        /// </summary>
        internal Dictionary<string, AdoCollectionClass> Dane { get; } = new Dictionary<string, AdoCollectionClass>();

        /// <summary>
        /// Objects that are no collection (configuration, services) live as long as the login.
        /// </summary>
        public object CreateObject(string progId)
        {
            if (!_services.TryGetValue(progId, out var obj))
            {
                obj = ComRegistry.Create(progId);
                _services[progId] = obj;
            }

            return obj;
        }

        public IAdoSession CreateSession()
        {
            return new AdoSessionClass(this);
        }
    }

    public interface IAdoSession : IDisposable
    {
        void Save();
    }

    public interface ISession
    {
        object CreateObject(string progId);

        object CreateObject(string progId, object where);
    }

    public class AdoSessionClass : IAdoSession, ISession
    {
        private readonly LoginClass _login;
        private readonly Dictionary<string, AdoCollectionClass> _collections = new Dictionary<string, AdoCollectionClass>();

        public AdoSessionClass(LoginClass login)
        {
            _login = login;
        }

        public object CreateObject(string progId)
        {
            if (!ComRegistry.IsCollection(progId))
                return _login.CreateObject(progId);

            if (!_collections.TryGetValue(progId, out var collection))
            {
                if (!_login.Dane.TryGetValue(progId, out var saved))
                {
                    saved = new AdoCollectionClass(progId);
                    _login.Dane[progId] = saved;
                }

                collection = saved.Copy();
                _collections[progId] = collection;
            }

            return collection;
        }

        /// <summary>
        /// Opens one saved object of the collection; where is a filter "IdKey=id".
        /// </summary>
        public object CreateObject(string progId, object where)
        {
            var collection = (AdoCollectionClass)CreateObject(progId);
            return collection.Find(where.ToString()) ?? throw new ArgumentException("Nie znaleziono obiektu: " + where);
        }

        public void Save()
        {
            foreach (var pair in _collections)
                _login.Dane[pair.Key] = pair.Value.Copy();
        }

        public void Dispose()
        {
            _collections.Clear();
        }
    }

    public interface ICollection : IEnumerable
    {
        int Count { get; }
    }

    public interface IAdoCollection : ICollection
    {
        object AddNew();

        void Delete(string where);
    }

    public class AdoCollectionClass : IAdoCollection
    {
        private readonly SortedDictionary<int, object> _items = new SortedDictionary<int, object>();

        public AdoCollectionClass(string progId)
        {
            ProgId = progId;
        }

        public string ProgId { get; }

        public int Count => _items.Count;

        public object AddNew()
        {
            var obj = ComRegistry.CreateItem(ProgId);
            var id = _items.Count == 0 ? 1 : _items.Keys.Max() + 1;
            if (obj is IObiekt obiekt)
                obiekt.ID = id;
            _items[id] = obj;
            return obj;
        }

        public void Delete(string where)
        {
            var id = IdFromFilter(where);
            if (id.HasValue)
                _items.Remove(id.Value);
        }

        internal object Find(string where)
        {
            var id = IdFromFilter(where);
            return id.HasValue && _items.TryGetValue(id.Value, out var obj) ? obj : null;
        }

        internal AdoCollectionClass Copy()
        {
            var copy = new AdoCollectionClass(ProgId);
            foreach (var pair in _items)
                copy._items[pair.Key] = pair.Value;
            return copy;
        }

        private static int? IdFromFilter(string where)
        {
            var parts = where.Split('=');
            return parts.Length == 2 && int.TryParse(parts[1].Trim(), out var id) ? id : (int?)null;
        }

        public IEnumerator GetEnumerator()
        {
            return _items.Values.GetEnumerator();
        }
    }

    /// <summary>
    /// Objects of a collection get their id when they are added.
    /// </summary>
    public interface IObiekt
    {
        int ID { get; set; }
    }

    /// <summary>
    /// What a ProgId creates: a collection of objects, or a single object (configuration, service).
    /// </summary>
    public static class ComRegistry
    {
        private static readonly Dictionary<string, Func<object>> Items = new Dictionary<string, Func<object>>();
        private static readonly Dictionary<string, Func<object>> Objects = new Dictionary<string, Func<object>>();

        public static void RegisterCollection(string progId, Func<object> createItem)
        {
            Items[progId] = createItem;
        }

        public static void RegisterObject(string progId, Func<object> create)
        {
            Objects[progId] = create;
        }

        internal static bool IsCollection(string progId)
        {
            ComRegistryDefaults.Ensure();
            return Items.ContainsKey(progId) || !Objects.ContainsKey(progId);
        }

        internal static object CreateItem(string progId)
        {
            ComRegistryDefaults.Ensure();
            if (Items.TryGetValue(progId, out var create))
                return create();
            throw new NotSupportedException("Brak obiektu " + progId + " w zastępstwie biblioteki Optimy.");
        }

        internal static object Create(string progId)
        {
            ComRegistryDefaults.Ensure();
            if (Objects.TryGetValue(progId, out var create))
                return create();
            throw new NotSupportedException("Brak obiektu " + progId + " w zastępstwie biblioteki Optimy.");
        }
    }
}

namespace CDNBase
{
    public interface IStempel
    {
        int NieRejestrujOperacjiStandardowych { get; set; }
    }

    public class Stempel : IStempel
    {
        public int NieRejestrujOperacjiStandardowych { get; set; }
    }
}
