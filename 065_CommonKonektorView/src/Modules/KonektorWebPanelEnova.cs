/*
 * Connects the web invoice grid to an Enova accounting session. Logging in stores the session in
 * program. Importing asks for options, gathers every bound row or only the selected grid rows into
 * dane_import, and opens a progress dialog whose send event runs the import. For each invoice not
 * yet flagged processed, the import creates a contractor by NIP when none exists and adds a VAT
 * register entry when the invoice number is not yet registered, logging each outcome. The document
 * definition chosen in the options dialog is kept in def until the register entries are built.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Common.Enova.Dialogs;
using Common.Konektor.View.Dialogs;
using Common.UI;
using Fk.Enova;
using Fk.Enova.Classes;
using DalreFen.DaneFaktury;
using Fk.Core.Interfaces;
using Meltalix.Data.Interfaces;
using Meltalix.Data.Items;
using Meltalix.Data.ProgramFkItems;

namespace Common.Konektor.View.Modules
{
    public class KonektorWebPanelEnova : KonektorWebPanelBase
    {
        /// <summary>
        /// Document definition from the last options dialog; GetRvat copies only its Kod into each
        /// new entry, and null leaves the entry's definition unset.
        /// </summary>
        private DaneIdKodClass def;
        private System.ComponentModel.IContainer components;

        public KonektorWebPanelEnova() => InitializeComponent();

        protected override void LoginFK()
        {
            base.LoginFK();
            try
            {
                // Any exception from the dialog or the follow-up initialisation is shown in an
                // error box instead of propagating; cancelling leaves program as it was.
                var dlg = new LoginEnovaBaseDialog() {Context = Context};
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    program = dlg.Program;
                    ZalogujInit();
                    LoginFkSuccess();
                }
            }
            catch (Exception ex)
            {
                CommonDialogs.MessageBoxError(ex);
            }
        }

        protected override void ImportDocukemts()
        {
            base.ImportDocukemts();
            var dlg = new ImportEnovaOptionsDlg((EnovaClass) program);
            // The list is replaced before the dialog result is checked, so a cancel leaves it
            // empty.
            dane_import = new List<Konektor.Classes.DaneWebClass>();
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                // A value of 0 takes every row of the binding source; any other value takes only
                // the grid's selected rows, in the order GetSelectedRows returns them.
                if (dlg.RodzajZanzacznia == 0)
                {
                    foreach (Konektor.Classes.DaneWebClass row in daneWebClassBindingSource.List)
                        dane_import.Add(row);
                }
                else
                {
                    var idx = mainView.GetSelectedRows();
                    for (var i = 0; i < idx.Length; i++)
                    {
                        var row = mainView.GetRow(idx[i]) as Konektor.Classes.DaneWebClass;
                        dane_import.Add(row);
                    }
                }
                def = dlg.DefDokumentu;
                // The row count becomes the progress total. Import starts only when the send event
                // fires, and ShowDialog blocks until the dialog closes, after which the list is
                // emptied.
                var dialog = new ProgressWebDialog(dane_import.Count);
                dialog.SendClicked += Dlg_SendClicked;
                dialog.ShowDialog();
                dane_import.Clear();
            }
        }

        private void Dlg_SendClicked(ProgressWebDialog p) => StartImport(p);

        protected override Dictionary<string, decimal> GetWartosciFvat(int? id_dok)
        {
            // The result always has the keys netto, vat and brutto; they stay 0 when id_dok is
            // null or no register entry matches.
            var wartosci = new Dictionary<string, decimal>()
            {
                {"netto", 0},
                {"vat", 0},
                {"brutto", 0}
            };
            if (!id_dok.HasValue) return wartosci;
            // The id is passed as text, e.g. 42 becomes "42".
            var fvat = ((EnovaClass) program).GetRVatByID<RejestrVatEnovaItem>(id_dok.Value.ToString());
            if (fvat != null)
            {
                wartosci["netto"] = fvat.RazemNetto;
                wartosci["vat"] = fvat.RazemVat;
                wartosci["brutto"] = fvat.RazemBrutto;
            }

            return wartosci;
        }

        private void StartImport(ProgressWebDialog dlg)
        {
            var enova = (EnovaClass) program;
            foreach (var item in dane_import)
            {
                // Processed rows are only logged and stepped, so the progress bar still reaches
                // its total.
                if (item.DaneFaktury.PrzetworzonoPlik.Value)
                {
                    dlg.AddZdarzenie($@"Dokument {item.Faktura.NrFaktury.NrFaktury} znajduje się już w bazie");
                    dlg.importProgress.PerformStep();
                    continue;
                }

                // Dashes are stripped, so "123-456-78-90" becomes "1234567890"; the cleaned value
                // is used for the lookup, for creation and as the acronym.
                var nip = item.Faktura.Kontrahent.NIP.Replace("-", "");
                // The contractor item is built even when the contractor exists, because GetRvat
                // needs it as the entry's Podmiot.
                var knt = GetKontrahent(item.Faktura, nip);
                if (!enova.KontrahentExist(nip))
                {
                    ICreatorItem kreator = Common.FK.Core.MainPodmiotCreator.GetPodmiotCreator(program);
                    try
                    {
                        // A failed creation is turned into an exception so the catch logs it with
                        // a leading dash; the loop goes on to the register step either way.
                        if (kreator.Create(knt))
                            dlg.AddZdarzenie($"{Konektor.Langs.Konektor.DodanoKontrahenta}, NIP= {nip}");
                        else
                            throw new Exception(kreator.Error);
                    }
                    catch (Exception ex)
                    {
                        dlg.AddZdarzenie($@"-{ex.Message}");
                    }
                }

                // Existence is checked by invoice number alone; an existing number is only logged.
                if (!enova.RejestrExist(item.Faktura.NrFaktury.NrFaktury))
                {
                    var rvat = GetRvat(enova, item.Faktura, knt);
                    var creator = Common.FK.Core.MainRejestrVatCreator.GetRvatCreator(enova);
                    if (creator.Create(rvat))
                        dlg.AddZdarzenie($@"Dodano fakturę numer {item.Faktura.NrFaktury.NrFaktury}");
                    else
                        dlg.AddZdarzenie($@"Błąd dodawania faktury {item.Faktura.NrFaktury.NrFaktury}: {creator.Error}");
                }
                else
                    dlg.AddZdarzenie(string.Format(Meltalix.Lang.MainLang.doc_exist, item.Faktura.NrFaktury.NrFaktury));

                dlg.importProgress.PerformStep();
            }

            mainGrid.RefreshDataSource();
        }

        private KontrahentEnovaItem GetKontrahent(Faktura d, string nip)
        {
            var knt = new KontrahentEnovaItem()
            {
                NIP = nip,
                Akronim = nip,
                Gmina = d.Kontrahent.Gmina,
                KodPocztowy = d.Kontrahent.KodPocztowy,
                Miejscowosc = d.Kontrahent.Miejscowosc,
                NrDomu = d.Kontrahent.NrDomu,
                NrLokalu = d.Kontrahent.NrLokalu,
                Poczta = d.Kontrahent.Poczta,
                Powiat = d.Kontrahent.Powiat,
                Ulica = d.Kontrahent.Ulica
            };
            // The name is set through UstawNazwe rather than the initializer.
            knt.UstawNazwe(d.Kontrahent.Nazwa);
            return knt;
        }

        private RejestrVatEnovaItem GetRvat(EnovaClass enova, Faktura f, KontrahentEnovaItem knt)
        {
            var del = new RejestrVatEnovaItem()
            {
                Dokument = f.NrFaktury.NrFaktury,
                Podmiot = knt
            };
            if (def != null)
                del.DefinicjaDokumentu = new DaneIdKodClass()
                {
                    Kod = def.Kod
                };
            // The single invoice date fills all four register dates.
            del.DataWplywu = f.Data.DataVal.Value;
            del.DataEwidencji = f.Data.DataVal.Value;
            del.NumerDodatkowy = "";
            del.DataWystawienia = f.Data.DataVal.Value;
            del.DataOperacji = f.Data.DataVal.Value;
            del.Opis = "";
            // Each invoice line becomes one position; its rate is looked up by name and its ID is
            // passed as int.
            foreach (var row in f.PozycjeFvat.PozycjaNr)
            {
                var sv = enova.StawkaVatByName(row.StawkaVat);
                del.AddPozycja(enova, row.KwotaNetto, row.KwotaVat, row.KwotaBrutto, (int) sv.ID);
            }

            return del;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            AutoScaleMode = AutoScaleMode.Font;
            Text = "KonektorWebPanelEnova";
        }
    }
}
