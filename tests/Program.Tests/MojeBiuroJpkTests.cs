using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using Common.Enums;
using Common.FK.Core;
using Common.Functions;
using Meltalix.Data.Items;
using Meltalix.DB;
using MojeBiuroServer;
using Xunit;

namespace Program.Tests
{
    /// <summary>
    /// The MojeBiuro adapter (071 with 058's REST client and creators) against the local stand-in of the service:
    /// a module's login through 050's LoginFkCore, a contractor added by 050's creator and read back by a new login.
    /// The JPK program's login and creators through 050 are FkCoreTests'.
    /// </summary>
    public class MojeBiuroJpkTests
    {
        private const string ApiKey = "klucz-api-testowy";

        [Fact]
        public void MojeBiuroLoginThroughFkCoreAddsContractorAndReadsItBack()
        {
            var context = FkLogin.NewContext();
            var dir = Path.Combine(Path.GetTempPath(), FkLogin.Unique("mojebiuro_"));
            var firma = FkLogin.Unique("Firma ");
            var nip = new Random().Next(100000000, 999999999) + "1";
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            var port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            try
            {
                using (new MojeBiuroHost(dir, $"http://127.0.0.1:{port}/", ApiKey, new[] { firma }))
                {
                    KonfiguracjaTableHelper.SetConfigValue(KonfiguracjaField.MB_ApiEndpoint, $"http://127.0.0.1:{port}");
                    KonfiguracjaTableHelper.SetConfigValue(KonfiguracjaField.MB_ApiKey, Converters.Encrypt(ApiKey));

                    var program = FkLogin.Login(ProgramFKTyp.MOJE_BIURO_FK, context, "", "", firma);
                    Assert.Equal(firma, program.Firma.Nazwa1);
                    Assert.Empty(program.KontrahenciList);

                    var knt = new KontrahentItem("Hurtownia Papieru") { NIP = nip, Ulica = "Polna", NrDomu = "5", KodPocztowy = "00-950", Miejscowosc = "Warszawa", IsoCode = "PL" };
                    var creator = program.GetPodmiotCreator();
                    Assert.True(creator.Create(knt), creator.Error);
                    var added = (KontrahentItem)creator.ReturnObject;

                    LoginFkCore.Logout(program);
                    program = FkLogin.Login(ProgramFKTyp.MOJE_BIURO_FK, context, "", "", firma);
                    var read = (KontrahentItem)program.KontrahenciList.Single();
                    Assert.Equal(added.ID, read.ID);
                    Assert.Equal("Hurtownia Papieru", read.Nazwa);
                    Assert.Equal(nip, read.NIP);
                    Assert.Equal("Warszawa", read.Miejscowosc);
                    Assert.True(program.KontrahentExistByNip(nip).Exist);
                }
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }
    }
}
