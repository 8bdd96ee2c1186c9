// Stand-in for the SQL Server that holds the nexo company databases and the launcher's database (InsERT_Launcher):
// a connection to it answers the adapters' given T-SQL from the company databases this stand-in holds in memory.
// A command runs on the PostgreSQL server of the connection string, through InsERT GT's connection (PolaczenieGT,
// which takes the T-SQL spellings), over temporary tables filled for it from those databases: the launcher's
// product entries (InsLauncher.ProductMetadata), the databases (master.dbo.sysdatabases, sys.databases; none was
// restored, msdb.dbo.restorehistory) and, of the company database the command names (else the connection's), its
// operators (ModelDanychContainer.Uzytkownicy) and VAT register entries (BazoweZapisyWEwidencjiVAT).
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Text.RegularExpressions;
using InsERT.GT;
using InsERT.Moria.ModelDanych;
using Npgsql;

namespace InsERT.Mox
{
    public static class SerwerNexo
    {
        /// <summary>
        /// Makes the company database baza (e.g. "Nexo_Firma") of the company nazwa, with the launcher's entry of
        /// the product it is used with (produkt "Rewizor" or "Rachmistrz", the state of its licence and its level).
        /// </summary>
        public static Baza UtworzPodmiot(string baza, string nazwa, string nip, string produkt, string licencja, string poziom)
        {
            if (Baza.Znajdz(baza) != null)
            {
                throw new InvalidOperationException("Baza danych " + baza + " już istnieje.");
            }
            var nowa = Baza.Otworz(baza);
            nowa.MojaFirma.Firma.Nazwa = nazwa;
            nowa.MojaFirma.NazwaSkrocona = nazwa;
            nowa.MojaFirma.NIP = nip ?? string.Empty;
            nowa.Produkt["Version"] = typeof(Baza).Assembly.GetName().Version.ToString();
            nowa.Produkt[produkt + "Licence"] = licencja;
            nowa.Produkt[produkt + "ProductLevel"] = poziom;
            nowa.ProduktZapisany = DateTime.Now;
            return nowa;
        }
    }

    /// <summary>
    /// A connection to the server of a SQL Server connection string (Data Source, Initial Catalog, User ID,
    /// Password, Integrated Security): Database is its catalog, the company database a command reads by default.
    /// </summary>
    public class PolaczenieNexo : DbConnection
    {
        private static readonly Dictionary<Type, string> typyKolumn = new Dictionary<Type, string>
        {
            { typeof(string), "text" }, { typeof(int), "integer" }, { typeof(byte), "integer" }, { typeof(bool), "integer" },
            { typeof(decimal), "numeric" }, { typeof(DateTime), "timestamp" }, { typeof(Guid), "uuid" }
        };

        private readonly string baza;

        internal PolaczenieGT Serwer { get; }

        public PolaczenieNexo(string connectionString)
        {
            var dane = new DbConnectionStringBuilder { ConnectionString = connectionString };
            string Wartosc(string klucz) => dane.TryGetValue(klucz, out object w) ? Convert.ToString(w) : string.Empty;
            baza = Wartosc("Initial Catalog");
            var serwer = Wartosc("Data Source").Split('\\')[0].Split(',');
            var npgsql = new NpgsqlConnectionStringBuilder { Host = serwer[0], Database = "postgres" };
            if (serwer.Length > 1)
            {
                npgsql.Port = int.Parse(serwer[1]);
            }
            if (string.Equals(Wartosc("Integrated Security"), "true", StringComparison.OrdinalIgnoreCase))
            {
                npgsql.IntegratedSecurity = true;
            }
            else
            {
                npgsql.Username = Wartosc("User ID");
                npgsql.Password = Wartosc("Password");
            }
            ConnectionString = connectionString;
            Serwer = new PolaczenieGT(npgsql.ConnectionString);
        }

        public override string ConnectionString { get; set; }

        public override string Database => baza;

        public override string DataSource => Serwer.DataSource;

        public override string ServerVersion => Serwer.ServerVersion;

        public override ConnectionState State => Serwer.State;

        public override void ChangeDatabase(string databaseName) => throw new NotSupportedException();

        public override void Close() => Serwer.Close();

        public override void Open() => Serwer.Open();

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel) => throw new NotSupportedException();

        protected override DbCommand CreateDbCommand() => new PolecenieNexo(string.Empty, this);

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                Serwer.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Runs tekst with the parameters of polecenie (a command of Serwer) over the tables filled for it, in a
        /// transaction that is rolled back, so that the tables go with it.
        /// </summary>
        internal DbDataReader Wykonaj(string tekst, DbCommand polecenie)
        {
            string nazwaBazy = baza;
            // [Baza].[ModelDanychContainer].[Tabela], "Baza".[InsLauncher].[Tabela], sys.databases: the tables stand
            // under their own names; a database named before ModelDanychContainer is the company that is read.
            string sql = Regex.Replace(tekst, @"(?:(\[[^\]]*\]|""[^""]*""|\b\w+)\s*\.\s*)?(?:\[(?:InsLauncher|ModelDanychContainer|sys)\]|\b(?:InsLauncher|ModelDanychContainer|sys)\b)\s*\.", m =>
            {
                if (m.Groups[1].Success && m.Value.Contains("ModelDanychContainer"))
                {
                    nazwaBazy = m.Groups[1].Value.Trim('[', ']', '"').Replace("]]", "]").Replace("\"\"", "\"");
                }
                return string.Empty;
            }, RegexOptions.IgnoreCase);
            Baza firma = Baza.Znajdz(nazwaBazy);
            if (firma == null && Regex.IsMatch(sql, @"\b(Uzytkownicy|BazoweZapisyWEwidencjiVAT)\b", RegexOptions.IgnoreCase))
            {
                throw new InvalidOperationException("Baza danych '" + nazwaBazy + "' nie istnieje.");
            }

            using (var transakcja = Serwer.BeginTransaction())
            {
                var bazy = Baza.Wszystkie();
                Tabela(transakcja, "ProductMetadata", bazy.SelectMany(b => b.Produkt.Select(p => new { ProductId = b.Nazwa, Key = p.Key, Value = p.Value, Modified = b.ProduktZapisany })));
                Tabela(transakcja, "sysdatabases", bazy.Select(b => new { name = b.Nazwa }));
                Tabela(transakcja, "databases", bazy.Select(b => new { name = b.Nazwa, create_date = b.Utworzona }));
                Tabela(transakcja, "restorehistory", new List<Przywrocenie>());
                Tabela(transakcja, "Uzytkownicy", firma != null ? firma.Wiersze<Uzytkownik>() : new List<Uzytkownik>());
                Tabela(transakcja, "BazoweZapisyWEwidencjiVAT", firma != null ? firma.Wiersze<ZapisWEwidencjiVAT>() : new List<ZapisWEwidencjiVAT>());

                polecenie.Transaction = transakcja;
                polecenie.CommandText = sql;
                var wynik = new DataTable();
                using (var czytnik = polecenie.ExecuteReader())
                {
                    wynik.Load(czytnik);
                }
                transakcja.Rollback();
                return wynik.CreateDataReader();
            }
        }

        /// <summary>
        /// A temporary table of the rows' simple properties (bit fields as 0 and 1).
        /// </summary>
        private void Tabela<T>(DbTransaction transakcja, string nazwa, IEnumerable<T> wiersze)
        {
            var kolumny = typeof(T).GetProperties().Where(p => typyKolumn.ContainsKey(Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType)).ToList();
            Polecenie(transakcja, "create temp table " + nazwa + " (" + string.Join(", ", kolumny.Select(k => k.Name + " " + typyKolumn[Nullable.GetUnderlyingType(k.PropertyType) ?? k.PropertyType])) + ")").ExecuteNonQuery();
            foreach (T wiersz in wiersze)
            {
                var wstaw = Polecenie(transakcja, "insert into " + nazwa + " values (" + string.Join(", ", kolumny.Select((k, i) => "@p" + i)) + ")");
                for (int i = 0; i < kolumny.Count; i++)
                {
                    object wartosc = kolumny[i].GetValue(wiersz);
                    wstaw.Parameters.Add(new NpgsqlParameter("p" + i, wartosc is bool b ? (b ? 1 : 0) : wartosc ?? DBNull.Value));
                }
                wstaw.ExecuteNonQuery();
            }
        }

        private DbCommand Polecenie(DbTransaction transakcja, string sql)
        {
            var polecenie = Serwer.CreateCommand();
            polecenie.Transaction = transakcja;
            polecenie.CommandText = sql;
            return polecenie;
        }
    }

    /// <summary>
    /// A row of msdb's restore history: a database restored from a backup.
    /// </summary>
    internal class Przywrocenie
    {
        public string destination_database_name { get; set; }

        public DateTime restore_date { get; set; }
    }

    public class PolecenieNexo : DbCommand
    {
        private readonly DbCommand polecenie;

        public PolecenieNexo(string commandText, PolaczenieNexo connection)
        {
            CommandText = commandText;
            DbConnection = connection;
            polecenie = connection.Serwer.CreateCommand();
        }

        public override string CommandText { get; set; }

        public override int CommandTimeout { get; set; } = 30;

        public override CommandType CommandType { get; set; } = CommandType.Text;

        public override bool DesignTimeVisible { get; set; }

        public override UpdateRowSource UpdatedRowSource { get; set; }

        protected override DbConnection DbConnection { get; set; }

        protected override DbParameterCollection DbParameterCollection => polecenie.Parameters;

        protected override DbTransaction DbTransaction { get; set; }

        public override void Cancel()
        {
        }

        public override void Prepare()
        {
        }

        protected override DbParameter CreateDbParameter() => polecenie.CreateParameter();

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            polecenie.CommandTimeout = CommandTimeout;
            return ((PolaczenieNexo)DbConnection).Wykonaj(CommandText, polecenie);
        }

        public override int ExecuteNonQuery()
        {
            using (var czytnik = ExecuteDbDataReader(CommandBehavior.Default))
            {
                return czytnik.RecordsAffected;
            }
        }

        public override object ExecuteScalar()
        {
            using (var czytnik = ExecuteDbDataReader(CommandBehavior.Default))
            {
                return czytnik.Read() ? czytnik.GetValue(0) : null;
            }
        }
    }

    public class AdapterNexo : DbDataAdapter
    {
        public AdapterNexo(PolecenieNexo selectCommand)
        {
            SelectCommand = selectCommand;
        }
    }
}
