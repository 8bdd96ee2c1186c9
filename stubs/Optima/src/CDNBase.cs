// Stand-in for Optima's COM library CDNBase (application, login, sessions, ADO collections).
// The installation (Instalacja) keeps its companies and operators in memory for the life of the process; what a
// session adds and saves is kept by the company and read back by later sessions and logins, and is written into the
// company's SQL database (SerwerOptimy, Tabele.cs), which the given queries read.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;

namespace CDNBase
{
    public interface IApplication
    {
        IConfiguration Configuration { get; }

        IBaza this[string firma] { get; }

        ILogin Login(string operatorName, string password, string companyName,
            object kp, object kh, object khp, object ha, object fa, object hr, object kadry, object kadryPlus, object exe,
            object crm, object fk, object fkPlus, object wyd, object rez, object kb, object kbp, object hap, object dek);

        ILogin LoginOpe(string operatorName, string password,
            object kp, object kh, object khp, object ha, object fa, object hr, object kadry, object kadryPlus, object exe,
            object crm, object fk, object fkPlus, object wyd, object rez, object kb, object kbp, object hap, object dek);

        ILogin LockApp(int mode, int timeout, object p1, object p2, object p3, object p4);

        void UnlockApp();

        int HASPGetLicenceStateInfo(int modul);
    }

    public interface Application : IApplication
    {
        int CIV { get; set; }

        ILogin Login(string operatorName, string password, string companyName,
            byte kp, byte kh, byte khp, byte st, byte fa, byte mag, byte pk, byte pkxl, byte crm, byte anl,
            byte det, byte biu, byte srw, byte obd, byte kb, byte kbp, byte hap, byte crmp);

        void LoginOut();
    }

    public class ApplicationClass : Application
    {
        private LoginClass _login;

        public string KonfigConnectStr { get; set; }

        public string UILanguage { get; set; }

        public int UILCID { get; set; }

        public int CIV { get; set; }

        public bool Locked { get; private set; }

        public IConfiguration Configuration => Instalacja.Biezaca;

        public IBaza this[string firma] => Instalacja.Biezaca.Firmy.FirstOrDefault(f => string.Equals(f.Name, firma, StringComparison.OrdinalIgnoreCase))
            ?? throw Instalacja.Blad(Priteno.Common.PritenoMessageId.CompanyNotFound, "Brak firmy " + firma);

        public void LockApp(int mode, int timeout)
        {
            Locked = true;
        }

        public ILogin LockApp(int mode, int timeout, object p1, object p2, object p3, object p4)
        {
            Locked = true;
            return _login;
        }

        public void UnlockApp()
        {
            Locked = false;
        }

        /// <summary>
        /// Every module of the stand-in is licensed (state 1).
        /// </summary>
        public int HASPGetLicenceStateInfo(int modul)
        {
            return 1;
        }

        public ILogin Login(string operatorName, string password, string companyName,
            byte kp, byte kh, byte khp, byte st, byte fa, byte mag, byte pk, byte pkxl, byte crm, byte anl,
            byte det, byte biu, byte srw, byte obd, byte kb, byte kbp, byte hap, byte crmp)
        {
            _login = new LoginClass(operatorName, Instalacja.Biezaca.Firma(companyName, true));
            _login.OperatorParam.ModulPK = pk;
            _login.OperatorParam.ModulPKXL = pkxl;
            return _login;
        }

        /// <summary>
        /// Logs into a company of the installation; a known operator must give its password.
        /// </summary>
        public ILogin Login(string operatorName, string password, string companyName,
            object kp, object kh, object khp, object ha, object fa, object hr, object kadry, object kadryPlus, object exe,
            object crm, object fk, object fkPlus, object wyd, object rez, object kb, object kbp, object hap, object dek)
        {
            Instalacja.Biezaca.SprawdzOperatora(operatorName, password);
            var baza = Instalacja.Biezaca.Firma(companyName, false)
                ?? throw Instalacja.Blad(Priteno.Common.PritenoMessageId.CompanyNotFound, "Brak firmy " + companyName);
            _login = new LoginClass(operatorName, baza);
            return _login;
        }

        /// <summary>
        /// Logs the operator in without a company: the session sees an empty company.
        /// </summary>
        public ILogin LoginOpe(string operatorName, string password,
            object kp, object kh, object khp, object ha, object fa, object hr, object kadry, object kadryPlus, object exe,
            object crm, object fk, object fkPlus, object wyd, object rez, object kb, object kbp, object hap, object dek)
        {
            Instalacja.Biezaca.SprawdzOperatora(operatorName, password);
            _login = new LoginClass(operatorName, new BazaFirmy(0, string.Empty, string.Empty));
            return _login;
        }

        public void LoginOut()
        {
            _login = null;
        }
    }

    public interface IConfiguration
    {
        ADODB.Connection Connection { get; }
    }

    public interface IBaza
    {
        string Name { get; }

        string Database { get; }
    }

    /// <summary>
    /// The installation: its configuration database holds the companies and the operators.
    /// </summary>
    public class Instalacja : IConfiguration
    {
        public static Instalacja Biezaca { get; } = new Instalacja();

        private readonly Dictionary<string, string> _operatorzy = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        private readonly Dictionary<string, int> _idOperatorow = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
        private bool _przygotowana;

        public Instalacja()
        {
            Connection = new ADODB.ConnectionClass { Odczyt = sql => ADODB.ConnectionClass.Wiersze(Odczytaj(SerwerOptimy.BazaKonfiguracji, sql)) };
        }

        public ADODB.Connection Connection { get; }

        public List<BazaFirmy> Firmy { get; } = new List<BazaFirmy>();

        public IEnumerable<string> Operatorzy => _operatorzy.Keys;

        public void DodajOperatora(string kod, string haslo)
        {
            Przygotuj();
            lock (_operatorzy)
            {
                _operatorzy[kod] = haslo ?? string.Empty;
                if (_idOperatorow.ContainsKey(kod))
                    return;
                _idOperatorow[kod] = _idOperatorow.Count + 1;
                SerwerOptimy.Zapisz(SerwerOptimy.BazaKonfiguracji, new[] { Polecenie("insert into cdn.Operatorzy (Ope_OpeID, Ope_Kod) values (@id, @kod)", ("id", _idOperatorow[kod]), ("kod", kod)) });
            }
        }

        internal int IdOperatora(string kod)
        {
            lock (_operatorzy)
                return _idOperatorow.TryGetValue(kod ?? string.Empty, out var id) ? id : 1;
        }

        /// <summary>
        /// The installation's configuration database, made anew at its first use in the process: the databases of
        /// the companies the previous one listed are dropped with it.
        /// </summary>
        internal void Przygotuj()
        {
            lock (Firmy)
            {
                if (_przygotowana)
                    return;
                _przygotowana = true;
                try
                {
                    foreach (System.Data.DataRow wiersz in SerwerOptimy.Odczytaj(SerwerOptimy.BazaKonfiguracji, "select Baz_NazwaBazy from cdn.Bazy").Rows)
                        SerwerOptimy.UsunBaze(wiersz[0].ToString());
                }
                catch (Npgsql.PostgresException e) when (e.SqlState == "3D000")
                {
                }
                SerwerOptimy.UtworzBaze(SerwerOptimy.BazaKonfiguracji, "Konfiguracja.sql");
            }
        }

        internal System.Data.DataTable Odczytaj(string baza, string sql)
        {
            Przygotuj();
            return SerwerOptimy.Odczytaj(baza, sql);
        }

        internal static KeyValuePair<string, Dictionary<string, object>> Polecenie(string sql, params (string Nazwa, object Wartosc)[] parametry)
        {
            return new KeyValuePair<string, Dictionary<string, object>>(sql, parametry.ToDictionary(p => p.Nazwa, p => p.Wartosc));
        }

        /// <summary>
        /// Adds a company with its own database (or returns the one of that name).
        /// </summary>
        public BazaFirmy DodajFirme(string nazwa, string baza)
        {
            Przygotuj();
            lock (Firmy)
            {
                var firma = Firmy.FirstOrDefault(f => string.Equals(f.Name, nazwa, StringComparison.OrdinalIgnoreCase));
                if (firma == null)
                {
                    SerwerOptimy.Zapisz(SerwerOptimy.BazaKonfiguracji, new[] { Polecenie("insert into cdn.Bazy (Baz_Nazwa, Baz_NazwaBazy) values (@nazwa, @baza)", ("nazwa", nazwa), ("baza", baza)) });
                    firma = new BazaFirmy(Firmy.Count + 1, nazwa, baza);
                    Firmy.Add(firma);
                }

                return firma;
            }
        }

        /// <summary>
        /// A company of the installation; with nowa, one it does not have opens as a new company of its own for
        /// the login.
        /// </summary>
        internal BazaFirmy Firma(string nazwa, bool nowa)
        {
            lock (Firmy)
            {
                var firma = Firmy.FirstOrDefault(f => string.Equals(f.Name, nazwa, StringComparison.OrdinalIgnoreCase));
                if (firma == null && nowa)
                    Przygotuj();
                return firma ?? (nowa ? new BazaFirmy(1, nazwa, "CDN_" + nazwa) : null);
            }
        }

        internal void SprawdzOperatora(string kod, string haslo)
        {
            if (!_operatorzy.TryGetValue(kod ?? string.Empty, out var wlasciwe))
                throw Blad(Priteno.Common.PritenoMessageId.OperatorNotFound, "Brak operatora " + kod);
            if (wlasciwe != (haslo ?? string.Empty))
                throw Blad(Priteno.Common.PritenoMessageId.CompanyOpenInvalidPassword, "Błędne hasło operatora " + kod);
        }

        /// <summary>
        /// A COM error whose HRESULT carries the message id (HRESULT = id - 2147155968).
        /// </summary>
        internal static COMException Blad(Priteno.Common.PritenoMessageId id, string komunikat)
        {
            return new COMException(komunikat, (int)((long)id - 2147155968L));
        }
    }

    /// <summary>
    /// One company: its configuration and the saved objects of its collections.
    /// </summary>
    public class BazaFirmy : IBaza, IFirma
    {
        public BazaFirmy(int id, string nazwa, string baza)
        {
            ID = id;
            Name = nazwa;
            Database = baza;
            GUID = "{" + Guid.NewGuid().ToString().ToUpperInvariant() + "}";
            if (!string.IsNullOrEmpty(baza))
                SerwerOptimy.UtworzBaze(baza, "Firma.sql");
            Konfiguracja = new CDNKONFIGLib.Konfiguracja { Zapisano = ZapiszUstawienie };
            ComRegistryDefaults.UstawFirme(this);
        }

        public int ID { get; }

        public string Name { get; }

        public string Database { get; }

        public string GUID { get; }

        public CDNKONFIGLib.Konfiguracja Konfiguracja { get; }

        /// <summary>
        /// Saved objects of the company, by the ProgId of their collection.
        /// </summary>
        internal Dictionary<string, Magazyn> Dane { get; } = new Dictionary<string, Magazyn>(StringComparer.OrdinalIgnoreCase);

        internal Magazyn Magazyn(string progId)
        {
            lock (Dane)
            {
                if (!Dane.TryGetValue(progId, out var magazyn))
                {
                    magazyn = new Magazyn(this, progId);
                    Dane[progId] = magazyn;
                }

                return magazyn;
            }
        }

        /// <summary>
        /// Saves an object into the company's collection at once (the company's own dictionaries).
        /// </summary>
        public T Dodaj<T>(string progId, Action<T> ustaw)
        {
            var obj = (T)ComRegistry.CreateItem(progId);
            ustaw?.Invoke(obj);
            Magazyn(progId).Dodaj(obj);
            return obj;
        }

        /// <summary>
        /// Writes the objects of a collection into the company's tables, or removes their rows (usun).
        /// </summary>
        internal void Zapisz(string progId, IEnumerable<object> obiekty, bool usun = false)
        {
            if (string.IsNullOrEmpty(Database))
                return;
            var polecenia = obiekty.OfType<IObiekt>().SelectMany(o => Tabele.Polecenia(progId, o, usun)).ToList();
            if (polecenia.Count > 0)
                SerwerOptimy.Zapisz(Database, polecenia);
        }

        /// <summary>
        /// A setting that has a number is written into the company's settings by number (cdn.Firma).
        /// </summary>
        private void ZapiszUstawienie(string klucz, string wartosc)
        {
            if (string.IsNullOrEmpty(Database) || !Tabele.NumeryUstawien.TryGetValue(klucz, out var numer))
                return;
            SerwerOptimy.Zapisz(Database, new[]
            {
                Instalacja.Polecenie("delete from cdn.Firma where Fir_Numer = @numer", ("numer", numer)),
                Instalacja.Polecenie("insert into cdn.Firma (Fir_Numer, Fir_Wartosc) values (@numer, @wartosc)", ("numer", numer), ("wartosc", wartosc))
            });
        }

        /// <summary>
        /// The rows of a query on the company's database (or on the database it names).
        /// </summary>
        internal System.Data.DataTable Odczytaj(string sql)
        {
            if (string.IsNullOrEmpty(Database))
                throw new COMException("Brak bazy firmy.");
            return Instalacja.Biezaca.Odczytaj(Database, sql);
        }
    }

    /// <summary>
    /// Saved objects of one collection by id.
    /// </summary>
    internal class Magazyn
    {
        private readonly BazaFirmy _baza;
        private readonly string _progId;
        private int _ostatnieId;

        internal Magazyn()
        {
        }

        /// <summary>
        /// A collection of the company: what it keeps is written into the company's tables.
        /// </summary>
        internal Magazyn(BazaFirmy baza, string progId)
        {
            _baza = baza;
            _progId = progId;
        }

        internal SortedDictionary<int, object> Obiekty { get; } = new SortedDictionary<int, object>();

        internal int NoweId()
        {
            lock (Obiekty)
            {
                return ++_ostatnieId;
            }
        }

        internal void Dodaj(object obj)
        {
            Dodaj(obj, true);
        }

        internal void Dodaj(object obj, bool zapisz)
        {
            lock (Obiekty)
            {
                if (obj is IObiekt obiekt)
                {
                    if (obiekt.ID <= 0)
                        obiekt.ID = ++_ostatnieId;
                    _ostatnieId = Math.Max(_ostatnieId, obiekt.ID);
                    Obiekty[obiekt.ID] = obj;
                }
                else
                {
                    Obiekty[++_ostatnieId] = obj;
                }
            }
            if (_baza != null && obj is IZapisywany zapisywany)
                zapisywany.Zapisany(_baza);
            if (zapisz)
                Zapisz(new[] { obj });
        }

        internal void Usun(int id)
        {
            object obj;
            lock (Obiekty)
            {
                if (!Obiekty.TryGetValue(id, out obj))
                    return;
                Obiekty.Remove(id);
            }
            _baza?.Zapisz(_progId, new[] { obj }, true);
        }

        internal void Zapisz(IEnumerable<object> obiekty)
        {
            _baza?.Zapisz(_progId, obiekty);
        }

        internal List<object> Lista()
        {
            lock (Obiekty)
            {
                return Obiekty.Values.ToList();
            }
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

        AdoSession CreateSession();
    }

    public class LoginClass : ILogin
    {
        private readonly Dictionary<string, object> _services = new Dictionary<string, object>();

        public LoginClass(string operatorName, BazaFirmy baza)
        {
            OperatorName = operatorName;
            OperatorID = Instalacja.Biezaca.IdOperatora(operatorName);
            Baza = baza;
            OperatorParam = new ParametryOperatoraClass();
        }

        public string OperatorName { get; }

        public int OperatorID { get; set; }

        public BazaFirmy Baza { get; }

        public IFirma Firm => Baza;

        public ParametryOperatora OperatorParam { get; }

        /// <summary>
        /// Objects that are no collection (configuration, services) live as long as the login; the configuration is
        /// the company's.
        /// </summary>
        public object CreateObject(string progId)
        {
            if (string.Equals(progId, "CDNKonfig.Konfiguracja", StringComparison.OrdinalIgnoreCase))
                return Baza.Konfiguracja;
            if (!_services.TryGetValue(progId, out var obj))
            {
                obj = ComRegistry.Create(progId);
                _services[progId] = obj;
            }

            return obj;
        }

        public AdoSession CreateSession()
        {
            return new AdoSessionClass(this);
        }
    }

    public interface ISession
    {
        object CreateObject(string progId);

        object CreateObject(string progId, object where);
    }

    public interface IAdoSession : ISession, IDisposable
    {
        void Save();
    }

    public interface AdoSession : IAdoSession
    {
        ILogin Login { get; }

        /// <summary>
        /// Connection to the company's SQL database.
        /// </summary>
        ADODB.Connection Connection { get; }

        /// <summary>
        /// Connection to the configuration database.
        /// </summary>
        ADODB.Connection ConfigConnection { get; }
    }

    public class AdoSessionClass : AdoSession
    {
        private readonly LoginClass _login;
        private readonly Dictionary<string, AdoCollectionClass> _collections = new Dictionary<string, AdoCollectionClass>(StringComparer.OrdinalIgnoreCase);

        public AdoSessionClass(LoginClass login)
        {
            _login = login;
            Connection = new ADODB.ConnectionClass { Odczyt = sql => ADODB.ConnectionClass.Wiersze(login.Baza.Odczytaj(sql)) };
        }

        public ILogin Login => _login;

        public ADODB.Connection Connection { get; }

        public ADODB.Connection ConfigConnection => Instalacja.Biezaca.Connection;

        public object CreateObject(string progId)
        {
            if (!ComRegistry.IsCollection(progId))
                return _login.CreateObject(progId);

            if (!_collections.TryGetValue(progId, out var collection))
            {
                collection = new AdoCollectionClass(progId, _login.Baza.Magazyn(progId));
                _collections[progId] = collection;
            }

            return collection;
        }

        /// <summary>
        /// Without a filter gives the collection; with one ("Col='value' and Col2=value2") the saved object it finds.
        /// </summary>
        public object CreateObject(string progId, object where)
        {
            var collection = CreateObject(progId);
            if (where == null || where == Type.Missing || where is Missing || string.IsNullOrEmpty(where.ToString()))
                return collection;
            return ((AdoCollectionClass)collection).Find(where.ToString())
                ?? throw new COMException("Nie znaleziono obiektu " + progId + ": " + where);
        }

        public void Save()
        {
            foreach (var collection in _collections.Values)
                collection.Zapisz();
        }

        public void Dispose()
        {
            _collections.Clear();
        }
    }

    public interface ICollection : IEnumerable
    {
        int Count { get; }

        object this[int index] { get; }

        object AddNew(object param = null);

        void Delete(object obj);
    }

    public interface IAdoCollection : ICollection
    {
    }

    /// <summary>
    /// A collection as a session sees it: the saved objects, with what the session added or deleted until Save.
    /// Save writes what the session added and the saved objects it handed out (which it may have changed). A
    /// collection without a store (an object's elements) keeps its objects itself.
    /// </summary>
    public class AdoCollectionClass : IAdoCollection, CDNHeal.Waluty
    {
        private readonly Magazyn _magazyn;
        private readonly Func<object> _nowy;
        private readonly List<object> _dodane = new List<object>();
        private readonly HashSet<int> _usuniete = new HashSet<int>();
        private readonly HashSet<object> _wydane = new HashSet<object>();

        public AdoCollectionClass(string progId)
            : this(progId, new Magazyn())
        {
        }

        internal AdoCollectionClass(string progId, Magazyn magazyn)
        {
            ProgId = progId;
            _magazyn = magazyn;
            _nowy = () => ComRegistry.CreateItem(progId);
        }

        /// <summary>
        /// Elements of an object, created by nowy and kept with it.
        /// </summary>
        public AdoCollectionClass(Func<object> nowy)
        {
            _magazyn = new Magazyn();
            _nowy = nowy;
            Elementy = true;
        }

        public string ProgId { get; }

        private bool Elementy { get; }

        public int Count => Lista().Count;

        public object this[int index] => Wydaj(Lista()[index - 1]);

        public object AddNew(object param = null)
        {
            var obj = _nowy();
            if (obj is IObiekt obiekt)
                obiekt.ID = _magazyn.NoweId();
            if (Elementy)
                _magazyn.Dodaj(obj);
            else
                _dodane.Add(obj);
            return obj;
        }

        public void Delete(object obj)
        {
            if (obj is string where)
            {
                var found = Find(where);
                if (found == null)
                    return;
                obj = found;
            }

            if (_dodane.Remove(obj) || !(obj is IObiekt obiekt))
                return;
            if (Elementy)
                _magazyn.Usun(obiekt.ID);
            else
                _usuniete.Add(obiekt.ID);
        }

        internal object Find(string where)
        {
            var warunki = Filtr.Parsuj(where);
            var obj = Lista().FirstOrDefault(o => warunki.All(w => Filtr.Spelnia(o, w.Key, w.Value)));
            return obj == null ? null : Wydaj(obj);
        }

        private object Wydaj(object obj)
        {
            if (!Elementy)
                _wydane.Add(obj);
            return obj;
        }

        internal void Zapisz()
        {
            Unikalne.Sprawdz(_magazyn.Lista().Where(o => !(o is IObiekt obiekt) || !_usuniete.Contains(obiekt.ID)).Concat(_dodane).ToList());
            foreach (var obj in _dodane)
                _magazyn.Dodaj(obj, false);
            foreach (var id in _usuniete)
                _magazyn.Usun(id);
            var zmienione = _dodane.Concat(_wydane.Where(o => !(o is IObiekt obiekt) || !_usuniete.Contains(obiekt.ID))).Distinct().ToList();
            _dodane.Clear();
            _usuniete.Clear();
            _wydane.Clear();
            _magazyn.Zapisz(zmienione);
        }

        private List<object> Lista()
        {
            var lista = _magazyn.Lista().Where(o => !(o is IObiekt obiekt) || !_usuniete.Contains(obiekt.ID)).ToList();
            lista.AddRange(_dodane);
            return lista;
        }

        public IEnumerator GetEnumerator()
        {
            return Lista().Select(Wydaj).ToList().GetEnumerator();
        }
    }

    /// <summary>
    /// What Optima refuses to save twice in a company: a contractor's code (akronim).
    /// </summary>
    internal static class Unikalne
    {
        internal static void Sprawdz(List<object> obiekty)
        {
            var powtorzony = obiekty.OfType<CDNHeal.IKontrahent>().GroupBy(k => (k.Akronim ?? string.Empty).Trim(), StringComparer.OrdinalIgnoreCase)
                .FirstOrDefault(g => g.Count() > 1);
            if (powtorzony != null)
                throw new COMException("Kontrahent o akronimie " + powtorzony.Key + " już istnieje.");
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
    /// An object that does what the program does when it is saved into a company's collection.
    /// </summary>
    public interface IZapisywany
    {
        void Zapisany(BazaFirmy baza);
    }

    /// <summary>
    /// Names the table column a property stands for, where the column is not "Prefix_PropertyName".
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = true)]
    public class KolumnaAttribute : Attribute
    {
        public KolumnaAttribute(string nazwa)
        {
            Nazwa = nazwa;
        }

        public string Nazwa { get; }
    }

    /// <summary>
    /// The filters of CreateObject: conditions "Column = value" (value quoted or not) joined with "and". A column
    /// "Knt_KntId" (prefix, then the prefix with "ID") is the object's ID; another "Knt_Nip" is its property Nip,
    /// unless a property names the column with [Kolumna].
    /// </summary>
    internal static class Filtr
    {
        internal static List<KeyValuePair<string, string>> Parsuj(string where)
        {
            var warunki = new List<KeyValuePair<string, string>>();
            var czesci = System.Text.RegularExpressions.Regex.Split(where, @"\s+and\s+", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            foreach (var czesc in czesci)
            {
                var i = czesc.IndexOf('=');
                if (i < 0)
                    throw new ArgumentException("Błędny filtr: " + where);
                var wartosc = czesc.Substring(i + 1).Trim();
                if (wartosc.Length >= 2 && wartosc.StartsWith("'") && wartosc.EndsWith("'"))
                    wartosc = wartosc.Substring(1, wartosc.Length - 2).Replace("''", "'");
                warunki.Add(new KeyValuePair<string, string>(czesc.Substring(0, i).Trim(), wartosc));
            }

            return warunki;
        }

        internal static bool Spelnia(object obj, string kolumna, string wartosc)
        {
            var wlasciwosc = Wlasciwosc(obj.GetType(), kolumna);
            if (wlasciwosc == null)
                return false;
            var v = wlasciwosc.GetValue(obj);
            if (v is IObiekt obiekt)
                v = obiekt.ID;
            var tekst = Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture) ?? string.Empty;
            return string.Equals(tekst.Trim(), wartosc.Trim(), StringComparison.OrdinalIgnoreCase);
        }

        private static PropertyInfo Wlasciwosc(Type typ, string kolumna)
        {
            var wlasciwosci = typ.GetProperties();
            var oznaczona = wlasciwosci.FirstOrDefault(p => p.GetCustomAttributes<KolumnaAttribute>().Any(a => string.Equals(a.Nazwa, kolumna, StringComparison.OrdinalIgnoreCase)));
            if (oznaczona != null)
                return oznaczona;
            var i = kolumna.IndexOf('_');
            var prefiks = i < 0 ? string.Empty : kolumna.Substring(0, i);
            var nazwa = i < 0 ? kolumna : kolumna.Substring(i + 1);
            if (string.Equals(nazwa, prefiks + "ID", StringComparison.OrdinalIgnoreCase))
                nazwa = "ID";
            return wlasciwosci.FirstOrDefault(p => string.Equals(p.Name, nazwa, StringComparison.OrdinalIgnoreCase));
        }
    }

    /// <summary>
    /// What a ProgId creates: a collection of objects, or a single object (configuration, service).
    /// </summary>
    public static class ComRegistry
    {
        private static readonly Dictionary<string, Func<object>> Items = new Dictionary<string, Func<object>>(StringComparer.OrdinalIgnoreCase);
        private static readonly Dictionary<string, Func<object>> Objects = new Dictionary<string, Func<object>>(StringComparer.OrdinalIgnoreCase);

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
