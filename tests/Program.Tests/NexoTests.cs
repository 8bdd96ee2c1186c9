using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Common.Enums;
using Common.FK.Core;
using Fk.InsertNexo;
using DevExpress.XtraEditors;
using Fk.InsertNexo.Classes;
using Fk.InsertNexo.UI.Dialogs;
using Meltalix.Business;
using Meltalix.Data.Items;
using Meltalix.DB;
using Xunit;

namespace Program.Tests
{
    /// <summary>
    /// The InsERT nexo adapter (070) against the nexo stand-in (stubs/InsERT.Nexo): the OK path of its login dialog
    /// (UruchomSfere, Zaloguj), a contractor added in its dialog (075) and a VAT register entry, both made by 050's
    /// creators and read back by a second login to the same company.
    /// </summary>
    public class NexoTests
    {
        /// <summary>
        /// The list of company databases is read by T-SQL from the SQL Server that hosts nexo (InsERT_Launcher),
        /// which this machine lacks, so 050's login (FkInit, the login dialog) cannot list them; this adapter names
        /// the test company instead. Everything else is 070's.
        /// </summary>
        private class NexoBezSerweraSql : InsertNexoClass
        {
            private readonly string firma;

            public NexoBezSerweraSql(string firma)
            {
                this.firma = firma;
            }

            protected override List<string> GetFirmyAll() => new List<string> { firma };
        }

        private static InsertNexoClass Login(ContextApp context, string firma)
        {
            ContextApp.PROGRAM_TYP = ProgramFKTyp.INSERT_NEXO;
            var nexo = new NexoBezSerweraSql(firma);
            nexo.Init(context);
            nexo.UruchomSfere(firma, NexoProducts.Rewizor);
            Assert.True(nexo.Zaloguj(string.Empty, firma, "Szef", string.Empty, false, null, out string err), err);
            return nexo;
        }

        [Fact]
        public void ContractorAndVatEntryAreCreatedAndReadBack()
        {
            var context = FkLogin.NewContext();
            var serwer = new SqlConnectionVars(Common.Enums.DbType.InserNexo) { Server = "127.0.0.1", User = "sa", Password = "nexo" };
            ConfiguractionWrapper.SaveConfigValue(KonfiguracjaField.InsertNexoSqlSer, serwer.GetConnJson(), context.DbSession);
            var firma = FkLogin.Unique("Nexo");
            var nexo = Login(context, firma);

            // The contractor is added in its dialog (075), which hands it to 050's creator on OK.
            var dialog = new KontrahentInsertNexoDialog("5261040828", nexo, null) { Context = context };
            FkLogin.Confirm<KontrahentInsertNexoDialog>(() => dialog.ShowDialog(), dlg =>
            {
                FkLogin.Edit<ComboBoxEdit>(dlg, "typKlientaEdit").SelectedIndex = 0;
                FkLogin.Edit<TextEdit>(dlg, "akronimEdit").Text = "HURTEX";
                FkLogin.Edit<TextEdit>(dlg, "nazwaEdit").Text = "Hurtex Spółka z o.o.";
                FkLogin.Edit<TextEdit>(dlg, "ulicaEdit").Text = "Prosta";
                FkLogin.Edit<TextEdit>(dlg, "nrDomuEdit").Text = "12";
                FkLogin.Edit<TextEdit>(dlg, "kodPocztowyEdit").Text = "00-850";
                FkLogin.Edit<TextEdit>(dlg, "miejscowoscEdit").Text = "Warszawa";
                FkLogin.Edit<ComboBoxEdit>(dlg, "krajEdit").Text = "Polska";
            });
            Assert.Equal(DialogResult.OK, dialog.DialogResult);
            var knt = (KontrahentInsertNexoItem)dialog.Kontrahent;
            Assert.Equal(TypPodmiotu.Firma, knt.TypPodmiotu);

            var rvat = new RejestrVatInsertNexoItem
            {
                TypRejestru = TypRejestru.Zakup,
                NumerDokumentu = "FV 17/03/2024",
                DataWystawienia = new DateTime(2024, 3, 4),
                DataDokumentu = new DateTime(2024, 3, 4),
                DataOtrzymania = new DateTime(2024, 3, 6),
                DataZakDost = new DateTime(2024, 3, 4),
                MiesiacOdliczenia = new DateTime(2024, 3, 1),
                Kontrahent = knt,
                Rejestr = nexo.RejestryVatZakupu.First(r => r.Kod == "RZ"),
                Transakcja = nexo.TransakcjeZakupu.First(),
                EkspoatacjaPojazdu = nexo.EkspoatacjePojazdu.First(a => a.Wartosc == 1),
                Opis = "Materiały biurowe"
            };
            rvat.Pozycje.Add(new PozycjaVatInsertNexo(nexo, TypRejestru.Zakup, nexo.NazwyStawekVat) { Netto = 100m, VAT = 23m, Brutto = 123m });
            var rvatCreator = nexo.GetRvatCreator();
            Assert.True(rvatCreator.Create(rvat), rvatCreator.Error);

            var nexo2 = Login(context, firma);
            var kontrahent = nexo2.GetKontrahentById<KontrahentItem>(knt.ID);
            Assert.Equal("5261040828", kontrahent.NIP);
            Assert.Equal("Hurtex Spółka z o.o.", kontrahent.Nazwa);
            var read = (RejestrVatInsertNexoItem)nexo2.GetRVatByID(rvat.ID.ToString());
            Assert.Equal("FV 17/03/2024", read.NumerDokumentu);
            Assert.Equal(knt.ID, read.Kontrahent.ID);
            Assert.Equal("RZ", read.Rejestr.Kod);
            var pozycja = Assert.Single(read.Pozycje);
            Assert.Equal(100m, pozycja.Netto);
            Assert.Equal(23m, pozycja.VAT);
        }
    }
}
