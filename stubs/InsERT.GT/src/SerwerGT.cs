// Stand-in for the SQL Server of InsERT GT: each company database is a PostgreSQL database of the same name,
// made with GT's tables (Schemat.sql) and what a new company holds (DaneStartowe.sql).
using System.IO;
using Npgsql;

namespace InsERT.GT
{
    public static class SerwerGT
    {
        /// <summary>
        /// Makes the company database baza on the server of polaczenieSerwera (its Database is not used).
        /// typKsiegowosci: 1 KPiR, 2 full accounting, 3 lump sum.
        /// </summary>
        public static void UtworzPodmiot(string polaczenieSerwera, string baza, string nazwa, string nip, int typKsiegowosci)
        {
            Wykonaj(polaczenieSerwera, "postgres", "create database " + Nazwa(baza));
            using (var polaczenie = new NpgsqlConnection(new NpgsqlConnectionStringBuilder(polaczenieSerwera) { Database = baza }.ConnectionString))
            {
                polaczenie.Open();
                using (var polecenie = new NpgsqlCommand(Skrypt("Schemat.sql"), polaczenie))
                    polecenie.ExecuteNonQuery();
                using (var polecenie = new NpgsqlCommand(Skrypt("DaneStartowe.sql"), polaczenie))
                {
                    polecenie.Parameters.AddWithValue("nazwa", nazwa ?? string.Empty);
                    polecenie.Parameters.AddWithValue("nip", nip ?? string.Empty);
                    polecenie.Parameters.AddWithValue("typ", typKsiegowosci);
                    polecenie.ExecuteNonQuery();
                }
            }
        }

        public static void UsunPodmiot(string polaczenieSerwera, string baza)
        {
            NpgsqlConnection.ClearAllPools();
            Wykonaj(polaczenieSerwera, "postgres", "drop database if exists " + Nazwa(baza) + " with (force)");
        }

        private static void Wykonaj(string polaczenieSerwera, string baza, string sql)
        {
            using (var polaczenie = new NpgsqlConnection(new NpgsqlConnectionStringBuilder(polaczenieSerwera) { Database = baza }.ConnectionString))
            {
                polaczenie.Open();
                // Making or dropping a database waits for a checkpoint: on a busy machine longer than a query's 30 s.
                using (var polecenie = new NpgsqlCommand(sql, polaczenie) { CommandTimeout = 0 })
                    polecenie.ExecuteNonQuery();
            }
        }

        private static string Nazwa(string baza) => "\"" + baza.Replace("\"", "\"\"") + "\"";

        private static string Skrypt(string nazwa)
        {
            using (var strumien = typeof(SerwerGT).Assembly.GetManifestResourceStream("InsERT.GT." + nazwa))
            using (var czytnik = new StreamReader(strumien))
                return czytnik.ReadToEnd();
        }
    }
}
