// Stand-in for the SQL Server connection to an InsERT GT company database: a PostgreSQL database (see SerwerGT)
// reached through Npgsql. The commands take the T-SQL spellings of the GT adapter's given queries: [bracketed]
// names, names qualified by database and dbo or sys, and stored procedures, whose output parameters are filled
// from the first row they return.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Text.RegularExpressions;
using Npgsql;

namespace InsERT.GT
{
    public class PolaczenieGT : DbConnection
    {
        internal NpgsqlConnection Npgsql { get; }

        public PolaczenieGT(string connectionString)
        {
            Npgsql = new NpgsqlConnection(connectionString);
        }

        public override string ConnectionString
        {
            get { return Npgsql.ConnectionString; }
            set { Npgsql.ConnectionString = value; }
        }

        public override string Database => Npgsql.Database;

        public override string DataSource => Npgsql.DataSource;

        public override string ServerVersion => Npgsql.ServerVersion;

        public override ConnectionState State => Npgsql.State;

        protected override DbProviderFactory DbProviderFactory => FabrykaGT.Instance;

        public override void ChangeDatabase(string databaseName) => Npgsql.ChangeDatabase(databaseName);

        public override void Close() => Npgsql.Close();

        public override void Open() => Npgsql.Open();

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            return new TransakcjaGT(this, Npgsql.BeginTransaction(isolationLevel));
        }

        protected override DbCommand CreateDbCommand() => new PolecenieGT { Connection = this };

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                Npgsql.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// The T-SQL spellings of a given query in PostgreSQL's: [name] becomes name (names fold to lower case
        /// there, as the GT tables were made; AND[name] becomes AND name), baza.dbo.tabela becomes tabela and
        /// baza.sys.widok sys.widok.
        /// </summary>
        public static string NaPostgreSql(string sql)
        {
            sql = SkladniaTSql.Przepisz(sql);
            sql = Regex.Replace(sql, @"(\[[^\]]*\]|\b\w+)\.(\[dbo\]|dbo|\[sys\]|sys)\.", m => m.Groups[2].Value.Contains("sys") ? "sys." : string.Empty);
            sql = Regex.Replace(sql, @"\bdbo\.", string.Empty);
            sql = Regex.Replace(sql, @"(?<=\w)\[(\w+)\]", " $1");
            return Regex.Replace(sql, @"\[(\w+)\]", "$1");
        }
    }

    public class TransakcjaGT : DbTransaction
    {
        private readonly PolaczenieGT polaczenie;

        internal NpgsqlTransaction Npgsql { get; }

        internal TransakcjaGT(PolaczenieGT polaczenie, NpgsqlTransaction transakcja)
        {
            this.polaczenie = polaczenie;
            Npgsql = transakcja;
        }

        public override IsolationLevel IsolationLevel => Npgsql.IsolationLevel;

        protected override DbConnection DbConnection => polaczenie;

        public override void Commit() => Npgsql.Commit();

        public override void Rollback() => Npgsql.Rollback();
    }

    public class PolecenieGT : DbCommand
    {
        private readonly ParametryGT parametry = new ParametryGT();

        public override string CommandText { get; set; } = string.Empty;

        public override int CommandTimeout { get; set; } = 30;

        public override CommandType CommandType { get; set; } = CommandType.Text;

        public override bool DesignTimeVisible { get; set; }

        public override UpdateRowSource UpdatedRowSource { get; set; }

        protected override DbConnection DbConnection { get; set; }

        protected override DbParameterCollection DbParameterCollection => parametry;

        protected override DbTransaction DbTransaction { get; set; }

        public override void Cancel()
        {
        }

        public override void Prepare()
        {
        }

        protected override DbParameter CreateDbParameter() => new NpgsqlParameter();

        /// <summary>
        /// The command for Npgsql; a stored procedure is called as a function, its input parameters in the
        /// order they were added.
        /// </summary>
        private NpgsqlCommand Utworz()
        {
            var polaczenie = (PolaczenieGT)DbConnection;
            var wejscie = parametry.Lista.Where(p => p.Direction == ParameterDirection.Input || p.Direction == ParameterDirection.InputOutput).ToList();
            string tekst = CommandType == CommandType.StoredProcedure
                ? "select * from " + PolaczenieGT.NaPostgreSql(CommandText) + "(" + string.Join(", ", wejscie.Select(p => "@" + Nazwa(p))) + ")"
                : PolaczenieGT.NaPostgreSql(CommandText);
            var polecenie = new NpgsqlCommand(tekst, polaczenie.Npgsql, (DbTransaction as TransakcjaGT)?.Npgsql) { CommandTimeout = CommandTimeout };
            // SQL Server converts a string parameter to the type of what it is compared with (nzf_Id = @id);
            // PostgreSQL does the same for a value of unknown type.
            foreach (DbParameter p in wejscie)
                polecenie.Parameters.Add(p.Value is string
                    ? new NpgsqlParameter(Nazwa(p), NpgsqlTypes.NpgsqlDbType.Unknown) { Value = p.Value }
                    : new NpgsqlParameter(Nazwa(p), p.Value ?? DBNull.Value));
            return polecenie;
        }

        private static string Nazwa(DbParameter p) => p.ParameterName.TrimStart('@', ':');

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            var polecenie = Utworz();
            var wyjscie = parametry.Lista.Where(p => p.Direction != ParameterDirection.Input).ToList();
            if (wyjscie.Count == 0)
                return polecenie.ExecuteReader(behavior);

            var tabela = new DataTable();
            using (var czytnik = polecenie.ExecuteReader())
                tabela.Load(czytnik);
            if (tabela.Rows.Count > 0)
                foreach (DbParameter p in wyjscie.Where(p => tabela.Columns.Contains(Nazwa(p))))
                    p.Value = tabela.Rows[0][Nazwa(p)];
            return tabela.CreateDataReader();
        }

        public override int ExecuteNonQuery()
        {
            using (var czytnik = ExecuteDbDataReader(CommandBehavior.Default))
            {
                while (czytnik.NextResult())
                {
                }
                return czytnik.RecordsAffected;
            }
        }

        public override object ExecuteScalar()
        {
            using (var czytnik = ExecuteDbDataReader(CommandBehavior.Default))
                return czytnik.Read() ? czytnik.GetValue(0) : null;
        }
    }

    /// <summary>
    /// Parameters of any provider (the adapter adds SqlParameter objects); only their names, values and
    /// directions are passed on.
    /// </summary>
    public class ParametryGT : DbParameterCollection
    {
        internal List<DbParameter> Lista { get; } = new List<DbParameter>();

        public override int Count => Lista.Count;

        public override object SyncRoot => ((ICollection)Lista).SyncRoot;

        public override int Add(object value)
        {
            Lista.Add((DbParameter)value);
            return Lista.Count - 1;
        }

        public override void AddRange(Array values)
        {
            foreach (object value in values)
                Add(value);
        }

        public override void Clear() => Lista.Clear();

        public override bool Contains(object value) => Lista.Contains((DbParameter)value);

        public override bool Contains(string value) => IndexOf(value) >= 0;

        public override void CopyTo(Array array, int index) => ((ICollection)Lista).CopyTo(array, index);

        public override IEnumerator GetEnumerator() => Lista.GetEnumerator();

        protected override DbParameter GetParameter(int index) => Lista[index];

        protected override DbParameter GetParameter(string parameterName) => Lista[IndexOf(parameterName)];

        public override int IndexOf(object value) => Lista.IndexOf((DbParameter)value);

        public override int IndexOf(string parameterName) => Lista.FindIndex(p => p.ParameterName.TrimStart('@') == parameterName.TrimStart('@'));

        public override void Insert(int index, object value) => Lista.Insert(index, (DbParameter)value);

        public override void Remove(object value) => Lista.Remove((DbParameter)value);

        public override void RemoveAt(int index) => Lista.RemoveAt(index);

        public override void RemoveAt(string parameterName) => Lista.RemoveAt(IndexOf(parameterName));

        protected override void SetParameter(int index, DbParameter value) => Lista[index] = value;

        protected override void SetParameter(string parameterName, DbParameter value) => Lista[IndexOf(parameterName)] = value;
    }

    public class AdapterGT : DbDataAdapter
    {
    }

    public class FabrykaGT : DbProviderFactory
    {
        public static readonly FabrykaGT Instance = new FabrykaGT();

        public override DbConnection CreateConnection() => new PolaczenieGT(string.Empty);

        public override DbCommand CreateCommand() => new PolecenieGT();

        public override DbParameter CreateParameter() => new NpgsqlParameter();

        public override DbDataAdapter CreateDataAdapter() => new AdapterGT();
    }
}
