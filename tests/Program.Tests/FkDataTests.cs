using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Common.Enums;
using Fk.Core.Creators;
using Meltalix.Data;
using Meltalix.Data.Interfaces;
using Meltalix.Data.Items;
using Meltalix.DB.Model;
using Meltalix.Logic;
using Xunit;

namespace Program.Tests
{
    /// <summary>
    /// The FK data layer: a client's folder layout, the encrypted connection settings and the
    /// creators' log and events.
    /// </summary>
    public class FkDataTests
    {
        private class TestCreator : FkCreatorCore<IProgramFKClass, KontrahentItem>, Fk.Core.Interfaces.ICreatorItem
        {
            public TestCreator() : base(null, null)
            {
            }

            public string LogPath => logger.FilePath;

            public override bool Create(IAddedObject add_object)
            {
                var knt = (KontrahentItem)add_object;
                try
                {
                    if (string.IsNullOrEmpty(knt.NIP))
                        throw new Exception("Brak NIP kontrahenta " + knt.Akronim);

                    AddEvent("Dodawanie kontrahenta " + knt.Akronim);
                    logger.Info("Dodano kontrahenta " + knt.Akronim);
                    knt.ID = 7;
                    IdFk = knt.ID.ToString();
                    ReturnObject = knt;
                    AddEvent("Dodano kontrahenta " + knt.Akronim);
                    return true;
                }
                catch (Exception ex)
                {
                    Error = ErrorText(ex);
                    logger.Error("Błąd dodawania kontrahenta", ex);
                    AddEvent(Error);
                    return false;
                }
            }
        }

        private static string NewDir()
        {
            string dir = Path.Combine(Path.GetTempPath(), "fkdata_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        [Fact]
        public void ClientMainPathGenerator_BuildsPurchaseSaleAndStatementFolders()
        {
            string root = NewDir();
            try
            {
                var knt = new Kontrahenci { FolderPath = root };
                using (var paths = new ClientMainPathGenerator(knt))
                {
                    Assert.Same(knt, paths.Kontrahent);
                    Assert.Equal(Path.Combine(root, "Notes"), paths.NotePath);

                    ClientPathGenerator zakup = paths.ZakupPath;
                    Assert.False(zakup.IsSale);
                    Assert.Equal(root, zakup.DocumentPath);
                    Assert.Equal(Path.Combine(root, "Tmp"), zakup.TmpDirFull);
                    Assert.Equal(Path.Combine(root, "Errors"), zakup.ErrorDirFull);
                    Assert.Equal(Path.Combine(root, "Done"), zakup.DoneDirFull);
                    Assert.Equal(Path.Combine(root, "Hand"), zakup.HandDirPath);
                    Assert.Equal(Path.Combine(root, "SkanyTmp"), zakup.ScanTmp);
                    Assert.Equal(Path.Combine(root, "Sale"), zakup.SaleDirFull);
                    Assert.Equal(Path.Combine(root, "Wyciag"), zakup.WyciagDirFull);
                    Assert.Equal(string.Empty, zakup.ExceptionMsg);

                    ClientPathGenerator sprzedaz = paths.SprzedazPath;
                    Assert.True(sprzedaz.IsSale);
                    Assert.Equal(Path.Combine(root, "Sale"), sprzedaz.DocumentPath);
                    Assert.Equal(Path.Combine(root, "Sale", "Tmp"), sprzedaz.TmpDirFull);
                    Assert.Equal(Path.Combine(root, "Sale", "Done"), sprzedaz.DoneDirFull);
                    Assert.Equal(Path.Combine(root, "Sale", "SkanyTmp"), sprzedaz.ScanTmp);

                    ClientPathGenerator wyciag = paths.WyciagPath;
                    Assert.False(wyciag.IsSale);
                    Assert.Equal(Path.Combine(root, "Wyciag"), wyciag.DocumentPath);
                    Assert.Equal(Path.Combine(root, "Wyciag", "Errors"), wyciag.ErrorDirFull);

                    // The generators only name the folders; none of them is made on disk.
                    Assert.False(Directory.Exists(sprzedaz.DocumentPath));
                }
            }
            finally
            {
                Directory.Delete(root, true);
            }
        }

        [Fact]
        public void ClientPathGenerator_MissingFolderIsReportedNotThrown()
        {
            string root = Path.Combine(Path.GetTempPath(), "fkdata_brak_" + Guid.NewGuid().ToString("N"));
            var gen = new ClientPathGenerator(new Kontrahenci { FolderPath = root }, true);

            Assert.Equal("Brak dostępu lub brak katalogu " + root, gen.ExceptionMsg);
            Assert.Equal(Path.Combine(root, "Sale"), gen.DocumentPath);
            Assert.Equal(Path.Combine(root, "Sale", "Hand"), gen.HandDirPath);
        }

        [Fact]
        public void ClientMainPathGenerator_WithoutClientFolderLeavesPathsEmpty()
        {
            var paths = new ClientMainPathGenerator(new Kontrahenci());
            Assert.Equal(string.Empty, paths.NotePath);
            Assert.Equal(string.Empty, paths.ZakupPath.DocumentPath);
            Assert.Equal("SkanyTmp", paths.SprzedazPath.ScanTmp);

            var none = new ClientMainPathGenerator(null);
            Assert.Equal(string.Empty, none.WyciagPath.TmpDirFull);
            none.Dispose();
            Assert.Null(none.ZakupPath);
            Assert.Null(none.SprzedazPath);
            Assert.Null(none.WyciagPath);
        }

        [Fact]
        public void SqlConnectionVars_SettingsRoundTripEncrypted()
        {
            var vars = new SqlConnectionVars(DbType.SQLServer)
            {
                Server = @"serwer\OPTIMA",
                WinAuth = false,
                User = "sa",
                Password = "Tajne;Hasło1",
                DbName = "CDN_Biuro"
            };
            Assert.Equal("Tajne;Hasło1", vars.Password);

            string saved = vars.GetConnJson();
            Assert.DoesNotContain("Tajne", saved);
            Assert.DoesNotContain("CDN_Biuro", saved);
            Assert.DoesNotContain("Password", saved);

            var loaded = new SqlConnectionVars(DbType.SQLServer);
            loaded.LoadJsonObject(saved);
            Assert.Equal(@"serwer\OPTIMA", loaded.Server);
            Assert.False(loaded.WinAuth);
            Assert.Equal("sa", loaded.User);
            Assert.Equal("Tajne;Hasło1", loaded.Password);
            Assert.Equal("CDN_Biuro", loaded.DbName);

            string conn = loaded.GetConnString();
            Assert.Contains(@"Data Source=serwer\OPTIMA", conn);
            Assert.Contains("Initial Catalog=CDN_Biuro", conn);
            Assert.Contains("User ID=sa", conn);
            Assert.Contains("Password=\"Tajne;Hasło1\"", conn);
        }

        [Fact]
        public void SqlConnectionVars_WindowsAuthenticationLeavesCredentialsOut()
        {
            var vars = new SqlConnectionVars(DbType.SQLServer) { Server = "serwer", WinAuth = true, User = "sa", Password = "x" };
            var loaded = new SqlConnectionVars(DbType.SQLServer);
            loaded.LoadJsonObject(vars.GetConnJson());

            string conn = loaded.GetConnString();
            Assert.Contains("Integrated Security=True", conn);
            Assert.DoesNotContain("User ID", conn);
            Assert.DoesNotContain("Initial Catalog", conn);
        }

        [Fact]
        public void FkCreatorCore_RaisesEventsAndWritesLog()
        {
            var creator = new TestCreator();
            Fk.Core.Interfaces.ICreatorItem item = creator;
            var messages = new List<string>();
            object raisedBy = null;
            item.CreatorEvent += (sender, e) => { raisedBy = sender; messages.Add(e.Message); };

            var knt = new KontrahentItem { Akronim = "ABC", NIP = "5260250995" };
            Assert.True(item.CreateAsync(knt));

            Assert.Equal(new[] { "Dodawanie kontrahenta ABC", "Dodano kontrahenta ABC" }, messages);
            Assert.Same(creator, raisedBy);
            Assert.Equal("7", item.IdFk);
            Assert.Same(knt, item.ReturnObject);
            Assert.Equal(string.Empty, item.Error);

            string expectedDir = Path.Combine(Meltalix.App.MobConstants.PROGRAM_DATA_USER_DIR, "meltalix_logs", "creators");
            Assert.Equal(Path.Combine(expectedDir, $"log_{DateTime.Today:dd_MM_yyyy}.txt"), creator.LogPath);
            Assert.Contains(File.ReadAllLines(creator.LogPath), l => l.Contains("[INFO] Dodano kontrahenta ABC"));
        }

        [Fact]
        public void FkCreatorCore_FailureKeepsErrorAndLogsIt()
        {
            var creator = new TestCreator();
            var messages = new List<string>();
            creator.CreatorEvent += (sender, e) => messages.Add(e.Message);

            Assert.False(creator.Create(new KontrahentItem { Akronim = "BEZNIP" }));

            Assert.Equal("Brak NIP kontrahenta BEZNIP", creator.Error);
            Assert.Equal(new[] { "Brak NIP kontrahenta BEZNIP" }, messages);
            Assert.Null(creator.ReturnObject);
            Assert.Contains(File.ReadAllLines(creator.LogPath), l => l.Contains("[ERROR] Błąd dodawania kontrahenta"));
        }

        [Fact]
        public void KodysISO_ReadsCountriesWithEuFlag()
        {
            Assert.Contains(KodysISO.KodyIso, a => a.Iso2 == "PL" && a.Iso3 == "POL" && a.IsUE);
            Assert.True(new KontrahentItem { IsoCode = "DE" }.IsIsoUE());
            Assert.False(new KontrahentItem { IsoCode = "NO" }.IsIsoUE());
            Assert.False(new KontrahentItem().IsIsoUE());
        }
    }
}
