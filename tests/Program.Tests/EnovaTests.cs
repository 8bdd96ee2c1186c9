using System.Linq;
using Common.Enums;
using Common.FK.Core;
using Fk.Enova;
using Fk.Enova.Classes;
using Meltalix.Data.Interfaces;
using Xunit;

namespace Program.Tests
{
    /// <summary>
    /// The enova adapter (025) against the stand-in for enova's libraries (stubs/Soneta): a module's login through
    /// 050's LoginFkCore, a contractor added by 050's creator and read back through EnovaClass after a later login.
    /// </summary>
    public class EnovaTests
    {
        [Fact]
        public void ContractorAddedThroughFkCoreIsReadBackAfterALaterLogin()
        {
            var context = FkLogin.NewContext();
            string firma = FkLogin.Unique("Enova_");
            var enova = (EnovaClass)FkLogin.Login(ProgramFKTyp.ENOVA_FK, context, "Administrator", "", firma);
            Assert.Equal(firma, enova.Firma.NazwaProgramFK);

            var knt = new KontrahentEnovaItem { Akronim = "ABC", NIP = "5261040828", Ulica = "Długa", NrDomu = "5", KodPocztowy = "31-147", Miejscowosc = "Kraków" };
            knt.UstawNazwe("ABC Spółka z o.o.");
            var creator = enova.GetPodmiotCreator();
            Assert.True(creator.Create(knt), creator.Error);
            int id = (int)creator.ReturnObject;
            LoginFkCore.Logout(enova);

            enova = (EnovaClass)FkLogin.Login(ProgramFKTyp.ENOVA_FK, context, "Administrator", "", firma);
            IKontrahentItem fromList = enova.KontrahenciList.Single();
            Assert.Equal(id, fromList.ID);
            KontrahentEnovaItem read = enova.GetKontrahentByAkronim("ABC");
            Assert.Equal("ABC Spółka z o.o.", read.Nazwa);
            Assert.Equal("5261040828", read.NIP);
            Assert.Equal("Kraków", read.Miejscowosc);
            Assert.Equal(id, enova.KontrahentExistByNip("526-104-08-28").ItemId);
            LoginFkCore.Logout(enova);
        }
    }
}
