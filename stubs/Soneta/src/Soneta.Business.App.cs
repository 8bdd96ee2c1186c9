// Stand-in for enova365's Soneta.Business.App library (the application, its databases and logins).
// Databases live in memory for the life of the process: asking the application for a database by name
// opens it, made on first use with the configuration a new enova company has (VAT rates, document
// definitions, payment methods, cash and bank registers) and the operator Administrator without a password.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Soneta.Business;
using Soneta.Core;
using Soneta.EwidencjaVat;
using Soneta.Kasa;
using Soneta.Types;

namespace Soneta.Business.App
{
    public class BusApplication : IEnumerable
    {
        private readonly List<Database> databases = new List<Database>();

        public static BusApplication Instance { get; } = new BusApplication();

        public Database this[string name]
        {
            get
            {
                lock (databases)
                {
                    Database db = databases.FirstOrDefault(d => string.Equals(d.Name, name, StringComparison.OrdinalIgnoreCase));
                    if (db == null)
                    {
                        db = new Database(name);
                        databases.Add(db);
                    }
                    return db;
                }
            }
        }

        public void Add(Database database, bool save)
        {
            lock (databases)
            {
                if (!databases.Contains(database))
                    databases.Add(database);
            }
        }

        public IEnumerator GetEnumerator()
        {
            lock (databases)
            {
                return databases.ToArray().GetEnumerator();
            }
        }
    }

    public class Database
    {
        private readonly List<Row> rows = new List<Row>();
        private readonly Dictionary<string, string> operators = new Dictionary<string, string> { { "Administrator", string.Empty } };
        private readonly List<Login> logins = new List<Login>();
        private int lastId;

        public Database(string name)
        {
            Name = name;
            Firma = new FirmaConfig();
            Firma.Pieczątka.Nazwa = name;
            Seed();
        }

        public string Name { get; }

        public IEnumerable<string> Operators => operators.Keys.ToArray();

        internal FirmaConfig Firma { get; }

        internal Dictionary<string, string[]> Slownik { get; } = new Dictionary<string, string[]>
        {
            { "Opis zakupu", new[] { "Zakup towarów", "Zakup usług", "Zakup materiałów" } },
            { "Opis sprzedaży", new[] { "Sprzedaż towarów", "Sprzedaż usług" } }
        };

        /// <summary>
        /// A trusted login skips the password check, not the operator check.
        /// </summary>
        public Login Login(bool trusted, string operatorName, string password)
        {
            if (operatorName == null || !operators.TryGetValue(operatorName, out string pass) || (!trusted && pass != (password ?? string.Empty)))
                throw new UnauthorizedAccessException($"Nieprawidłowy operator lub hasło bazy {Name}.");
            var login = new Login(this);
            lock (logins)
            {
                logins.Add(login);
            }
            return login;
        }

        /// <summary>
        /// Closes every login of the database; they open no more sessions.
        /// </summary>
        public void Logout()
        {
            lock (logins)
            {
                logins.ForEach(l => l.Closed = true);
                logins.Clear();
            }
        }

        internal int NextId() => Interlocked.Increment(ref lastId);

        internal Row[] Rows
        {
            get
            {
                lock (rows)
                {
                    return rows.ToArray();
                }
            }
        }

        internal void Commit(IEnumerable<Row> added)
        {
            lock (rows)
            {
                rows.AddRange(added);
            }
        }

        private T Add<T>(T row) where T : Row
        {
            row.ID = NextId();
            rows.Add(row);
            return row;
        }

        private void Seed()
        {
            Add(new DefinicjaStawkiVat { Kod = "23%", Stawka = new Percent(0.23m) });
            Add(new DefinicjaStawkiVat { Kod = "8%", Stawka = new Percent(0.08m) });
            Add(new DefinicjaStawkiVat { Kod = "5%", Stawka = new Percent(0.05m) });
            Add(new DefinicjaStawkiVat { Kod = "0%", Stawka = new Percent(0m) });
            Add(new DefinicjaStawkiVat { Kod = "zw", Stawka = new Percent(0m) });
            Add(new DefinicjaStawkiVat { Kod = "np", Stawka = new Percent(0m) });
            Add(new DefinicjaDokumentu { Symbol = "ZAK", Nazwa = "Zakup - ewidencja VAT", Typ = TypDokumentu.UsługaZakupu, Domyslna = true });
            Add(new DefinicjaDokumentu { Symbol = "SPR", Nazwa = "Sprzedaż - ewidencja VAT", Typ = TypDokumentu.UsługaSprzedaży, Domyslna = true });
            Add(new DefinicjaPowstaniaObowiazkuVAT { Kod = "Zakup", Typ = TypTytułuObowiązkuVAT.ZaewidencjonowanieDokumentuZakupu, PowstanieObowiazku = PowstanieObowiazkuVAT.DataWpływu });
            Add(new DefinicjaPowstaniaObowiazkuVAT { Kod = "Sprzedaż", Typ = TypTytułuObowiązkuVAT.ZaewidencjonowanieDokumentuSprzedazy, PowstanieObowiazku = PowstanieObowiazkuVAT.DataOperacji });
            Add(new ProceduraVAT { Symbol = "MPP", Nazwa = "Mechanizm podzielonej płatności", Typ = TypProceduryVAT.ProceduryTowaryUslugi });
            Add(new ProceduraVAT { Symbol = "TP", Nazwa = "Powiązania z nabywcą", Typ = TypProceduryVAT.ProceduryTowaryUslugi });
            Add(new ProceduraVAT { Symbol = "GTU_12", Nazwa = "Usługi niematerialne", Typ = TypProceduryVAT.KodySprzedazy });
            Add(new ProceduraVAT { Symbol = "MK", Nazwa = "Metoda kasowa", Typ = TypProceduryVAT.ProceduryZakupu });
            SposobZaplaty gotowka = Add(new SposobZaplaty { Nazwa = "Gotówka" });
            SposobZaplaty przelew = Add(new SposobZaplaty { Nazwa = "Przelew" });
            Add(new EwidencjaSP { Nazwa = "Kasa gotówkowa", SposobZaplaty = gotowka, Domyslny = true });
            Add(new EwidencjaSP { Nazwa = "Rachunek bankowy", SposobZaplaty = przelew });
        }
    }

    public class Login
    {
        internal Login(Database database)
        {
            Database = database;
        }

        public Database Database { get; }

        internal bool Closed { get; set; }

        public Session CreateSession(bool readOnly, bool config)
        {
            if (Closed)
                throw new InvalidOperationException("Operator jest wylogowany.");
            return new Session(this, readOnly, config);
        }
    }
}
