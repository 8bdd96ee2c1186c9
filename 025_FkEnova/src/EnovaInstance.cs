/*
 * Wraps one Soneta (enova) connection: assemblies are loaded, a database is picked by name, a
 * login is opened, and sessions are created from that login. InitializeAndLogIn performs these
 * steps in the required order. CreateSession dereferences Login, so it fails until a login exists.
 * The other creators use the lookup helpers through their program's Enova instance.
 */
using System;
using Soneta.Start;
using Soneta.Business.App;
using Soneta.Business;
using Soneta.Business.Db;
using Soneta.CRM;
using Soneta.Core;

namespace Fk.Enova
{
    public class EnovaInstance
    {
        Database db;
        Login _login;
        public void InitializeAndLogIn(string dbname, string user, string pwd)
        {
            LoadEnovaAssemblies();
            InitializeDb(dbname);
            LogIn(user, pwd);   
        }

        /// <summary>
        /// Static and guarded by Loader.IsLoaded, so the assemblies load at most once per process
        /// even when several instances are initialized.
        /// </summary>
        public static void LoadEnovaAssemblies()
        {
            if (Loader.IsLoaded == false)
            {
                Loader ld = new Loader();
                ld.WithNet = false;
                ld.WithExtensions = true;
                ld.WithExtra = true;
                ld.Load();
            }
        }

        internal Database Db
        {
            get { return db; }
        }

        void InitializeDb(string _dbname)
        {
            
            db = BusApplication.Instance[_dbname];
        }

        internal Login Login
        {
            get { return _login; }
        }

        internal void LogIn(string user, string pwd)
        {
            // Does nothing if a login already exists. A failed login prints a message and
            // rethrows, so the caller still receives the exception.
            if (_login == null)
            {
                try
                {
                    _login = Db.Login(false, user, pwd);
                    Console.WriteLine("Poprawnie zalogowano do bazy");
                
                }
                catch
                {

                    Console.WriteLine("Błąd logowania do bazy");
                    throw;
                }
            }
        }

        /// <summary>
        /// Finds the named database through a session of the current login, registers it with
        /// BusApplication, and replaces _login with a login to that database. Sessions created
        /// afterwards go to that database.
        /// </summary>
        internal void
            LoginToSlaveDb(string slave_db, string user, string pass)
        {
            using (Session s = CreateSession(false, false))
            {
                BusinessModule bm = BusinessModule.GetInstance(s);
                DBItems.IsPracaNaWieluBazach();
                DBItem dbs = bm.DBItems.ByName[slave_db];
                Database d_slave = dbs.CreateDatabaseHolder(DBItemMode.Read).GetDatabase();
                BusApplication.Instance.Add(d_slave, false);
                _login = BusApplication.Instance[slave_db].Login(false, user, pass);

            }
        }

        public Session CreateSession(bool readOnly, bool config)
        {
           return Login.CreateSession(readOnly, config);
        }

        /// <summary>
        /// Logs out the database of the current login; without a login nothing happens.
        /// </summary>
        public void Unload()
        {
            _login?.Database.Logout();
        }

        /// <summary>
        /// The session is disposed before the contractor is returned, so callers attach the row to
        /// their own session, as RejestrVatEnovaCretor does with s.Get.
        /// </summary>
        public Kontrahent GetKontrahentByAkronim(string kod)
        {
            using (Session s = CreateSession(true, false))
            {
                return CRMModule.GetInstance(s).Kontrahenci.WgKodu[kod];
            }
        }

        /// <summary>
        /// Uses the caller's session, so the rate can be assigned directly to rows in that session.
        /// </summary>
        public DefinicjaStawkiVat GetStawkaVATByID(int id, Session session)
        {        
            return CoreModule.GetInstance(session).DefStawekVat[id];
        }
    }
}
