using System;
using System.IO;
using System.Linq;
using Common.Enums;
using Common.Functions;
using Common.Settings;
using Meltalix.DB;
using Meltalix.DB.Model;
using Npgsql;
using Xunit;

namespace Program.Tests
{
    /// <summary>
    /// The program's own database access (069 Meltalix.DB, Common.Settings): the settings file gives the connection,
    /// DbCore opens sessions as ContextApp.InitDbSession does, and the configuration table is read and written by key.
    /// </summary>
    public class DbAccessTests
    {
        private static readonly object connectLock = new object();
        private static bool connected;

        private static string ConnectionString =>
            System.Environment.GetEnvironmentVariable("MELTALIX_TEST_DB")
            ?? "Host=127.0.0.1;Port=5432;Database=meltalix_test;Username=meltalix;Password=meltalix";

        private static string Unique(string prefix) => prefix + Guid.NewGuid().ToString("N").Substring(0, 12);

        /// <summary>
        /// A settings file in a folder of its own holding the test database as its only connection.
        /// </summary>
        private static ApplicationSettings SaveSettings(string dir)
        {
            var cs = new NpgsqlConnectionStringBuilder(ConnectionString);
            var settings = new ApplicationSettings(dir);
            settings.Settings.ConnectionItems.Add(new ConnectionItem
            {
                Nazwa = "Test",
                Server = cs.Host,
                Database = cs.Database,
                User = cs.Username,
                Password = Converters.Encrypt(cs.Password)
            });
            settings.Save();
            return settings;
        }

        /// <summary>
        /// As ContextApp: settings loaded from the data folder, the connection string from StartItem, then DbCore.
        /// </summary>
        private static void Connect()
        {
            lock (connectLock)
            {
                if (connected)
                    return;
                var dir = Path.Combine(Path.GetTempPath(), Unique("dbaccess_"));
                try
                {
                    SaveSettings(dir);
                    var settings = new ApplicationSettings(dir);
                    settings.Load();
                    var start = new StartItem(settings);
                    var db = new DbCore();
                    Assert.True(db.CreateDbFactory(start.GetConnString(), false, false), db.Error?.ToString());
                    connected = true;
                }
                finally
                {
                    Directory.Delete(dir, true);
                }
            }
        }

        [Fact]
        public void SettingsFileGivesTheNpgsqlConnectionString()
        {
            var dir = Path.Combine(Path.GetTempPath(), Unique("dbaccess_"));
            try
            {
                SaveSettings(dir);
                var settings = new ApplicationSettings(dir);
                settings.Load();
                var start = new StartItem(ApplicationSettings.GetConnectionItems(settings.Settings).Single());
                Assert.Equal("Test", start.Settings.Nazwa);

                var cs = new NpgsqlConnectionStringBuilder(start.GetConnString());
                var expected = new NpgsqlConnectionStringBuilder(ConnectionString);
                Assert.Equal(expected.Host, cs.Host);
                Assert.Equal(expected.Database, cs.Database);
                Assert.Equal(expected.Username, cs.Username);
                Assert.Equal(expected.Password, cs.Password);
                Assert.NotEqual(expected.Password, settings.DefaultConnectionItem.Password);
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void WrongPasswordGivesFalseAndTheError()
        {
            var cs = new NpgsqlConnectionStringBuilder(ConnectionString) { Password = Unique("wrong_") };
            var db = new DbCore();
            Assert.False(db.CreateDbFactory(cs.ConnectionString, false, false));
            Assert.NotNull(db.Error);
        }

        [Fact]
        public void KontrahentIsSavedAndReadBackThroughDbCore()
        {
            Connect();
            var login = Unique("knt_");
            int id;
            using (var session = DbCore.GetCurrentSession())
            using (var tx = session.BeginTransaction())
            {
                var knt = new Kontrahenci { Nazwa = "Biuro " + login, NIP = "1234567890", PritenoLogin = login, Aktywny = true };
                session.Save(knt);
                tx.Commit();
                id = knt.ID;
            }

            using (var session = DbCore.GetCurrentSession())
            {
                var knt = session.Get<Kontrahenci>(id);
                Assert.Equal("Biuro " + login, knt.Nazwa);
                Assert.Equal(id, DataLoaders.GetClient(session, login).ID);
                Assert.Contains(DataLoaders.LoadKontrahenci(session), k => k.ID == id);
                Assert.DoesNotContain(DataLoaders.LoadKontrahenci(session, false, false), k => k.ID == id);
            }
        }

        [Fact]
        public void ConfigurationValueIsWrittenAndReadByKey()
        {
            Connect();
            var folder = Unique("/tmp/jpk_");
            KonfiguracjaTableHelper.SetConfigValue(KonfiguracjaField.JpkFolder, folder);
            Assert.Equal(folder, KonfiguracjaTableHelper.GetConfigValue(KonfiguracjaField.JpkFolder));

            // Names of one setting share its value, so they read the same row.
            var url = Unique("https://crm.example/");
            KonfiguracjaTableHelper.SetConfigValue(KonfiguracjaField.BitrixCrmUrl, url);
            Assert.Equal(url, KonfiguracjaTableHelper.GetConfigValue(KonfiguracjaField.CrmBitrixUrl));

            using (var session = DbCore.GetCurrentSession())
            {
                Assert.Equal(folder, ConfiguractionWrapper.GetConfigValue<string>(KonfiguracjaField.JpkFolder, session));
                var threads = new Random().Next(2, 1000);
                ConfiguractionWrapper.SaveConfigValue(KonfiguracjaField.LiczbaWatkowWorkera, threads, session);
                Assert.Equal(threads, ConfiguractionWrapper.GetConfigValue<int>(KonfiguracjaField.LiczbaWatkowWorkera, session, 1));
            }
        }

        [Fact]
        public void UserSettingIsSavedForItsUser()
        {
            Connect();
            var user = new Users { Name = Unique("user_") };
            using (var session = DbCore.GetCurrentSession())
            using (var tx = session.BeginTransaction())
            {
                session.Save(user);
                tx.Commit();
            }

            UserConfigWrapper.SaveConfigValue(UserConfigKey.CertPin, user, Converters.Encrypt("1234"));
            UserConfigWrapper.SaveConfigValue(UserConfigKey.DodatkoweOkno, user, true);
            using (var session = DbCore.GetCurrentSession())
            {
                Assert.Equal("1234", Converters.Decrypt(UserConfigWrapper.GetUserConfigValue<string>(session, UserConfigKey.PlatnikPin, user)));
                Assert.True(UserConfigWrapper.GetUserConfigValue<bool>(session, UserConfigKey.DodatkoweOkno, user, false));
                Assert.Equal(50, UserConfigWrapper.GetUserConfigValue<int>(session, UserConfigKey.OknoNr6ImportCzasOczekiwaniaNaReakcjeSystemu, user, 50));
                Assert.Contains(DataLoaders.UsersActive(session), u => u.ID == user.ID);
            }
        }
    }
}
