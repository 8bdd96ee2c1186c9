// Stand-in for the SQL Server of an Optima installation: the configuration database (CDN_KNF_Konfiguracja) and each
// company's database are PostgreSQL databases of the same name on the server OPTIMA_SQL names (by default the local
// one); the given queries reach them through the InsERT GT stand-in's T-SQL connection (PolaczenieGT), a query that
// names another database (baza.CDN.Tabela) on that database.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Text.RegularExpressions;
using InsERT.GT;
using Npgsql;

namespace CDNBase
{
    public static class SerwerOptimy
    {
        public const string BazaKonfiguracji = "CDN_KNF_Konfiguracja";

        public static string Polaczenie { get; set; } = Environment.GetEnvironmentVariable("OPTIMA_SQL")
            ?? "Host=127.0.0.1;Port=5432;Username=meltalix;Password=meltalix";

        /// <summary>
        /// A connection to the database baza (on serwer, where given) that takes the T-SQL of the given queries.
        /// </summary>
        public static DbConnection Polacz(string baza, string serwer = null)
        {
            return new PolaczenieGT(Ciag(baza, serwer));
        }

        private static string Ciag(string baza, string serwer = null)
        {
            var ciag = new NpgsqlConnectionStringBuilder(Polaczenie) { Database = baza };
            if (!string.IsNullOrEmpty(serwer))
                ciag.Host = serwer;
            return ciag.ConnectionString;
        }

        /// <summary>
        /// The rows of a given query on the database baza, or on the one it names.
        /// </summary>
        internal static DataTable Odczytaj(string baza, string sql)
        {
            var inna = Regex.Match(sql ?? string.Empty, @"(\[[^\]]+\]|\b\w+)\.\s*(\[cdn\]|cdn)\s*\.", RegexOptions.IgnoreCase);
            if (inna.Success)
            {
                baza = inna.Groups[1].Value.Trim('[', ']');
                sql = Regex.Replace(sql, @"(\[[^\]]+\]|\b\w+)\.\s*(\[cdn\]|cdn)\s*\.", "cdn.", RegexOptions.IgnoreCase);
            }
            using (var polaczenie = Polacz(baza))
            {
                polaczenie.Open();
                using (var polecenie = polaczenie.CreateCommand())
                {
                    polecenie.CommandText = sql;
                    var tabela = new DataTable();
                    using (var czytnik = polecenie.ExecuteReader())
                        tabela.Load(czytnik);
                    return tabela;
                }
            }
        }

        /// <summary>
        /// Runs new SQL with its values as parameters (@nazwa) in one transaction on the database baza.
        /// </summary>
        internal static void Zapisz(string baza, IEnumerable<KeyValuePair<string, Dictionary<string, object>>> polecenia)
        {
            using (var polaczenie = new NpgsqlConnection(Ciag(baza)))
            {
                polaczenie.Open();
                using (var transakcja = polaczenie.BeginTransaction())
                {
                    foreach (var p in polecenia)
                    {
                        using (var polecenie = new NpgsqlCommand(p.Key, polaczenie, transakcja))
                        {
                            foreach (var parametr in p.Value)
                                polecenie.Parameters.AddWithValue(parametr.Key, parametr.Value ?? DBNull.Value);
                            polecenie.ExecuteNonQuery();
                        }
                    }
                    transakcja.Commit();
                }
            }
        }

        /// <summary>
        /// Makes the database baza anew with the tables of the script (Firma.sql, Konfiguracja.sql).
        /// </summary>
        internal static void UtworzBaze(string baza, string skrypt)
        {
            UsunBaze(baza);
            Wykonaj("postgres", "create database " + Nazwa(baza));
            using (var strumien = typeof(SerwerOptimy).Assembly.GetManifestResourceStream("Optima." + skrypt))
            using (var czytnik = new StreamReader(strumien))
                Wykonaj(baza, czytnik.ReadToEnd());
        }

        internal static void UsunBaze(string baza)
        {
            NpgsqlConnection.ClearAllPools();
            Wykonaj("postgres", "drop database if exists " + Nazwa(baza) + " with (force)");
        }

        private static void Wykonaj(string baza, string sql)
        {
            using (var polaczenie = new NpgsqlConnection(Ciag(baza)))
            {
                polaczenie.Open();
                // Making or dropping a database waits for a checkpoint: on a busy machine longer than a query's 30 s.
                using (var polecenie = new NpgsqlCommand(sql, polaczenie) { CommandTimeout = 0 })
                    polecenie.ExecuteNonQuery();
            }
        }

        private static string Nazwa(string baza) => "\"" + baza.Replace("\"", "\"\"") + "\"";
    }
}
