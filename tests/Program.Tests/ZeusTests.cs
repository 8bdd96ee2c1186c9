using System;
using System.Linq;
using NHibernate;
using Npgsql;
using Platnik.DB;
using Platnik.DB.Entities;
using Platnik.Okna;
using Xunit;
using Zeus.Logic;
using Zeus.Utils;

namespace Program.Tests
{
    /// <summary>
    /// Moduł ZeUS: automat Płatnika (012) loguje się w oknach zastępnika Płatnika i pobiera dane płatnika z ZUS,
    /// tak jak robi to PlatnikAutomat.
    /// </summary>
    public class ZeusTests
    {
        private static string ConnectionString =>
            System.Environment.GetEnvironmentVariable("MELTALIX_TEST_DB")
            ?? "Host=127.0.0.1;Port=5432;Database=meltalix_test;Username=meltalix;Password=meltalix";

        private static void Execute(string sql)
        {
            using (var connection = new NpgsqlConnection(ConnectionString))
            {
                connection.Open();
                using (var command = new NpgsqlCommand(sql, connection))
                    command.ExecuteNonQuery();
            }
        }

        [Fact]
        public void PlatnikAutomatLogujeSieIPobieraDanePlatnikaZZus()
        {
            var schema = "platnik_" + Guid.NewGuid().ToString("N").Substring(0, 12);
            Execute($"create schema {schema}");
            try
            {
                PlatnikDb.ConnectionString = ConnectionString + ";Search Path=" + schema;
                int firmaId;
                using (ISession s = PlatnikDb.OpenSession())
                using (var t = s.BeginTransaction())
                {
                    s.Save(new Uzytkownik { Login = "kadry", Haslo = "tajne" });
                    s.Save(new KartotekaPlatnika { NAZWASKR = "BIURO", NIP = "1111111111" });
                    var firma = new KartotekaPlatnika { NAZWASKR = "FIRMA1", NIP = "5260250995" };
                    s.Save(firma);
                    t.Commit();
                    firmaId = firma.ID;
                }

                PlatnikProgram.Uruchom();
                try
                {
                    var options = new PlatnikOptions { Login = "kadry", MainFirma = "BIURO", Platnik = new PlatnikClass(null) };
                    var login = new PlatnikLogin();
                    login.Init(options);
                    login.Login("kadry", "tajne");

                    var zdarzenia = new System.Collections.Generic.List<string>();
                    var up = new AutoAktualizacjaPlatnikow();
                    up.ZeusEvent += (o, e) => zdarzenia.Add(e.Msg);
                    up.Init(options);
                    up.AktualizujPlatnika(firmaId);

                    Assert.Contains("Płatnik: FIRMA1", zdarzenia);
                    Assert.Contains("Pobrano dane płatnika z ZUS.", zdarzenia);
                    Assert.Contains(User32Ext.GetTopWindows(), w => User32Ext.GetWindowText(w) == "Płatnik - FIRMA1");
                    using (ISession s = PlatnikDb.OpenSession())
                        Assert.NotNull(s.Get<KartotekaPlatnika>(firmaId).DataAktualizacji);
                }
                finally
                {
                    PlatnikProgram.Zakoncz();
                }
            }
            finally
            {
                Execute($"drop schema {schema} cascade");
            }
        }
    }
}
