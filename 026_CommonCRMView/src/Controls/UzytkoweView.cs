/*
 * Shows and edits one client's (Kontrahent) working settings: assigned carers, scan and sale
 * folders, active and blocked flags, contact data, EZLA login data, the JPK folder, and the
 * payment, extra-payment and recurring-service lists. LoadControl copies entity fields into the
 * editors and fills lookup sources from Context.DbSession. SaveControl copies them back and calls
 * Update, but the reactivation rule can abort it first. The path_gen field is created in
 * LoadControl and read again in SaveControl, so LoadControl must run before any save. Payment rows
 * are deleted straight in the database, while add and edit go through dialogs and then refresh the
 * grids.
 */
using Common.Enums;
using Common.FK.Items;
using Common.Functions;
using Common.Types;
using Common.UI;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Meltalix.Business;
using Meltalix.Business.ExternalApi;
using Meltalix.DB;
using Meltalix.DB.Model;
using Meltalix.Lang;
using Meltalix.Logic;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;

namespace Common.CRM.View.Controls
{
    public partial class UzytkoweView : BaseView
    {
        /// <summary>
        /// Folder generator for the loaded client, built in LoadControl with ThrowExc off and
        /// reused by SaveControl to create the sale folder.
        /// </summary>
        private ClientPathGenerator path_gen;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.GroupControl groupControl5;
        private DevExpress.XtraEditors.ButtonEdit scanPathEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraGrid.GridControl platnoscGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView platnoscView;
        private System.Windows.Forms.FolderBrowserDialog scanFolderDialog;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraEditors.ButtonEdit salePathEdit;
        private DevExpress.XtraEditors.CheckEdit scanSaleCheck;
        private DevExpress.XtraLayout.LayoutControl layoutControl4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraEditors.LookUpEdit languageInvoicelookUpEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.Utils.ToolTipController toolTipController1;
        private Common.Types.AddEditDeleteButtonsControl addEditDeleteButtonsControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage glownaTab;
        private DevExpress.XtraTab.XtraTabPage dodatkowaTab;
        private DevExpress.XtraLayout.LayoutControl layoutControl5;
        private Common.Types.AddEditDeleteButtonsControl addEditDeleteButtonsControl2;
        private Common.Types.CustomGridControl platnosciDodGrid;
        private Common.Types.CustomGridView platnosciDodView;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private System.Windows.Forms.BindingSource platnoscDodatkowaKntBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colMiesiac;
        private DevExpress.XtraGrid.Columns.GridColumn colRok;
        private DevExpress.XtraGrid.Columns.GridColumn colKwota1;
        private DevExpress.XtraGrid.Columns.GridColumn colID;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraLayout.LayoutControl layoutControl6;
        private DevExpress.XtraEditors.LookUpEdit usersEdit;
        private DevExpress.XtraEditors.TextEdit ksefTokenEdit;
        private DevExpress.XtraEditors.TextEdit emailWindykacjaEdit;
        private DevExpress.XtraEditors.TextEdit telefonEdit;
        private DevExpress.XtraEditors.TextEdit emailEdit;
        private DevExpress.XtraEditors.ToggleSwitch zablokowanyCheck;
        private DevExpress.XtraEditors.LookUpEdit opiekunKadryEdit;
        private DevExpress.XtraEditors.TextEdit editUserEdit;
        private DevExpress.XtraEditors.TextEdit createUserEdit;
        private DevExpress.XtraEditors.ToggleSwitch activeEdit;
        private DevExpress.XtraEditors.SpinEdit dostarczenieDokDzienEdit;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraEditors.CheckEdit zwolnionyZVatCheck;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.SimpleButton sprawdzStatusVatBtn;
        private DevExpress.XtraEditors.CheckEdit jpkInnyProgramCheck;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraLayout.LayoutControl layoutControl7;
        private DevExpress.XtraEditors.CheckEdit zapiszDoDokumentowEzlaCheck;
        private DevExpress.XtraEditors.TextEdit hasloZipEzlaEdit;
        private DevExpress.XtraEditors.TextEdit hasloEzlaEdit;
        private DevExpress.XtraEditors.TextEdit loginEzlaEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.CheckEdit brakKadrCheck;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraLayout.LayoutControl layoutControl8;
        private Common.Types.AddEditDeleteButtonsControl addEditDeleteButtonsControl3;
        private Common.Types.CustomGridControl uslugiCyklGrid;
        private Common.Types.CustomGridView uslugiCyklView;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;
        private System.Windows.Forms.BindingSource uslugaCyklicznaBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colUsluga;
        private DevExpress.XtraGrid.Columns.GridColumn colID2;
        private DevExpress.XtraGrid.Columns.GridColumn colKwota2;
        private DevExpress.XtraEditors.LookUpEdit schematPobieraniaEzlaEdit;
        private DevExpress.XtraEditors.CheckEdit autoEzlaCheck;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem35;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem36;
        private DevExpress.XtraEditors.TextEdit osobaKontaktowaEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem37;
        private DevExpress.XtraEditors.TextEdit telOsobaKontaktowaEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem38;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colZakresOd;
        private DevExpress.XtraGrid.Columns.GridColumn colZakresDo;
        private DevExpress.XtraGrid.Columns.GridColumn colKwotaZakresu;
        private System.Windows.Forms.BindingSource platnosciKntBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colDataOd;
        private DevExpress.XtraGrid.Columns.GridColumn colDataDo;
        private DevExpress.XtraGrid.Columns.GridColumn colKwota;
        private DevExpress.XtraGrid.Columns.GridColumn colKwotaEtat;
        private DevExpress.XtraGrid.Columns.GridColumn colKwotaZlecenie;
        private DevExpress.XtraGrid.Columns.GridColumn colKwotaFvatPonadLimit;
        private DevExpress.XtraGrid.Columns.GridColumn colLimitFaktur;
        private DevExpress.XtraGrid.Columns.GridColumn colPlatnoscKntTyp;
        private DevExpress.XtraGrid.Columns.GridColumn colZakresy;
        private DevExpress.XtraGrid.Columns.GridColumn colID1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraEditors.ButtonEdit jpkFolderEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;

        public override string ViewName => "Użytkowe";

        /// <summary>
        /// Fills the invoice-language lookup once with five fixed code/name pairs, because the list
        /// does not depend on which client is loaded.
        /// </summary>
        public UzytkoweView()
        {
            InitializeComponent();

            var values = new List<DaneClassStr>
            {
                new DaneClassStr{ Wartosc = "pol", Nazwa = "Polski"},
                new DaneClassStr{ Wartosc = "pol_2", Nazwa = "Polski 2"},
                new DaneClassStr{ Wartosc = "eng", Nazwa = "Angielski"},
                new DaneClassStr{ Wartosc = "deu", Nazwa = "Niemiecki"},
                new DaneClassStr{ Wartosc = "ces", Nazwa = "Czeski"}
            };

            languageInvoicelookUpEdit1.Properties.DataSource = values;
        }

        public override void LoadControl()
        {
            base.LoadControl();

            // ThrowExc is false so a path problem does not stop loading; the generator's
            // ExceptionMsg is shown as an error on the scan path editor instead. ValidateForm
            // clears that error on its next run.
            path_gen = new ClientPathGenerator(Kontrahent, true) { ThrowExc = false };
            if (!string.IsNullOrEmpty(path_gen.ExceptionMsg)) {
                errorProvider.SetError(scanPathEdit, path_gen.ExceptionMsg);
            }


            // One query result feeds both carer lookups, and ForceInitialize runs before the
            // ID-based EditValue assignments below.
            var users = DataLoaders.UsersActive(Context.DbSession);
            usersEdit.Properties.DataSource = users;
            usersEdit.Properties.ForceInitialize();

            // Only schedules whose type is OpiekunEZLA are offered, and ToList reads them from the
            // database now rather than keeping a deferred query.
            schematPobieraniaEzlaEdit.Properties.DataSource = Context.DbSession.Query<Harmonogram>().Where(a => a.TypHarmonogramu == TypHarmonogramu.OpiekunEZLA).ToList();
            schematPobieraniaEzlaEdit.Properties.ForceInitialize();


            opiekunKadryEdit.Properties.DataSource = users;
            opiekunKadryEdit.Properties.ForceInitialize();


            // The editors hold the user's ID, not the user object; with no carer assigned the
            // editor stays empty.
            if (Kontrahent.Users != null)
            {
                usersEdit.EditValue = Kontrahent.Users.ID;
            }

            if (Kontrahent.OpiekunKadry != null)
            {
                opiekunKadryEdit.EditValue = Kontrahent.OpiekunKadry.ID;
            }
            brakKadrCheck.Checked = Kontrahent.OpiekunKardyNieDotyczy;

            scanPathEdit.Text = Kontrahent.FolderPath;

            // The sale path is shown only when that folder already exists on disk; otherwise the
            // box stays empty until the sale checkbox is switched on.
            if (Directory.Exists(path_gen.SaleDirFull))
            {
                salePathEdit.Text = path_gen.SaleDirFull;
            }

            scanSaleCheck.Checked = Kontrahent.ScanSale;
            activeEdit.IsOn = Kontrahent.Aktywny;
            zablokowanyCheck.IsOn = Kontrahent.Zablokowany;

            createUserEdit.Text = Kontrahent.CreateUser;
            // The date goes in parentheses straight after the user name, with no space, e.g. user
            // "admin" becomes "admin(<date>)"; a null date leaves just the name.
            if (Kontrahent.CreateDate != null)
            {
                createUserEdit.Text += "(" + Kontrahent.CreateDate.Value.Date2String() + ")";
            }


            telefonEdit.Text = Kontrahent.Telefon;
            emailEdit.Text = Kontrahent.Email;

            editUserEdit.Text = Kontrahent.EditUser;
            if (Kontrahent.EditDate != null)
            {
                editUserEdit.Text += "(" + Kontrahent.EditDate.Value.Date2String() + ")";
            }

            // A client with no delivery day shows 10, and SaveControl writes the spinner value
            // back, so a null becomes 10 after the next save.
            dostarczenieDokDzienEdit.EditValue = Kontrahent.DzienDostarczeniaDok ?? 10;
            emailWindykacjaEdit.Text = Kontrahent.WindykacjaEmail;
            ksefTokenEdit.Text = Kontrahent.KsefToken;
            // These flags are nullable; both null and false show as unchecked, and saving writes a
            // plain false.
            zwolnionyZVatCheck.Checked = Kontrahent.ZwolnionyZVAT == true;
            jpkInnyProgramCheck.Checked = Kontrahent.JpkInnyProgram == true;

            loginEzlaEdit.Text = Kontrahent.LoginEZLA;
            // The stored EZLA password and zip password pass through Converters.Decrypt for
            // display; SaveControl passes the box text through Converters.Encrypt on every save.
            hasloEzlaEdit.Text = Converters.Decrypt(Kontrahent.HasloELZA);
            hasloZipEzlaEdit.Text = Converters.Decrypt(Kontrahent.HasloZipELZA);
            zapiszDoDokumentowEzlaCheck.Checked = Kontrahent.ZapiszDoDokumentow;
            // The grid is bound to the entity's own recurring-service collection, not to a copy
            // made by ToList.
            uslugaCyklicznaBindingSource.DataSource = Kontrahent.UslugaCykliczne;
            autoEzlaCheck.Checked = Kontrahent.AutoZlaDownload;
            // A client with no EZLA schedule gets a null EditValue, which clears the lookup.
            schematPobieraniaEzlaEdit.EditValue = Kontrahent.HarmonogramEzla?.ID;

            osobaKontaktowaEdit.Text = Kontrahent.OsobaKontaktowa;
            telOsobaKontaktowaEdit.Text = Kontrahent.OsobaKontaktowaNrTel;

            jpkFolderEdit.Text = Kontrahent.JpkFolder;

            // The payment grids are filled last, once all the single-value fields are set.
            LoadPlatnosci();
            LoadPlatnosciDodatkowe();
        }

        /// <summary>
        /// Clears all errors first, including the path error set in LoadControl. An empty JPK
        /// folder is accepted; a non-empty one must be an existing directory. Returns true only if
        /// no error remains.
        /// </summary>
        public override bool ValidateForm()
        {
            errorProvider.ClearErrors();

            if (!string.IsNullOrEmpty(jpkFolderEdit.Text) && !Directory.Exists(jpkFolderEdit.Text))
            {
                errorProvider.SetError(jpkFolderEdit, "Wybierz prawidłowy folder JPK");
            }
            return !errorProvider.HasErrors;
        }

        public override void SaveControl()
        {
            // FolderPath is assigned only when the text differs, so an unchanged path is never
            // written again.
            if (scanPathEdit.Text != Kontrahent.FolderPath)
            {
                Kontrahent.FolderPath = scanPathEdit.Text;
            }

            try
            {            
                // The stored Aktywny value is still the old state here, so comparing it with the
                // switch finds the transition. Switching off stamps the deactivation time.
                if (Kontrahent.Aktywny && !activeEdit.IsOn)
                {
                    Kontrahent.DataDeaktywacji = DateTime.Now;
                }

                else if (!Kontrahent.Aktywny && activeEdit.IsOn)
                {
                    // Reactivation is refused within 31 days of deactivation. Example: deactivated
                    // 10 days ago gives TotalDays 10 < 31, so a message shows and the method
                    // returns. No later field is assigned and Update is not called, though a
                    // FolderPath set above stays on the in-memory entity. After 40 days the check
                    // passes.
                    if (Kontrahent.DataDeaktywacji != null && (DateTime.Now - Kontrahent.DataDeaktywacji.Value).TotalDays < 31)
                    {
                        CommonDialogs.MessageBoxInfo(Langs.CRM.Alert1);
                        return;
                    }
                }

                // Any active client has its deactivation date cleared, including one just
                // reactivated after the 31-day window.
                if (activeEdit.IsOn)
                {
                    Kontrahent.DataDeaktywacji = null;
                }

                // This must come before Aktywny is overwritten below, or the old-true/new-false
                // test could never match and no deactivation log would be written.
                if (Kontrahent.Aktywny && !activeEdit.IsOn)
                {
                    Context.AddLog("Użytkownik " + Context.LoginUser.Name + " deaktywował kontrahenta " + Kontrahent.Nazwa + " [" + Kontrahent.NIP + "]");
                }

                


                Kontrahent.Aktywny = activeEdit.IsOn;
                Kontrahent.Zablokowany = zablokowanyCheck.IsOn;
                Kontrahent.OpiekunKardyNieDotyczy = brakKadrCheck.Checked;
                Kontrahent.ScanSale = scanSaleCheck.Checked;
                Kontrahent.Email = emailEdit.Text;
                Kontrahent.Telefon = telefonEdit.Text;
                // The spinner holds a decimal; the cast drops any fraction.
                Kontrahent.DzienDostarczeniaDok = (int)dostarczenieDokDzienEdit.Value;
                Kontrahent.WindykacjaEmail = emailWindykacjaEdit.Text;
                Kontrahent.KsefToken = ksefTokenEdit.Text;
                Kontrahent.ZwolnionyZVAT = zwolnionyZVatCheck.Checked;
                Kontrahent.JpkInnyProgram = jpkInnyProgramCheck.Checked;

                Kontrahent.LoginEZLA = loginEzlaEdit.Text;
                // Both passwords are re-encrypted from the box text on every save, whether or not
                // they were changed.
                Kontrahent.HasloELZA = Converters.Encrypt(hasloEzlaEdit.Text);
                Kontrahent.HasloZipELZA = Converters.Encrypt(hasloZipEzlaEdit.Text);
                Kontrahent.ZapiszDoDokumentow = zapiszDoDokumentowEzlaCheck.Checked;

                Kontrahent.AutoZlaDownload = autoEzlaCheck.Checked;
                // GetSelectedDataRow returns the selected list object; with nothing selected the
                // cast gives null, which removes the client's EZLA schedule.
                Kontrahent.HarmonogramEzla = schematPobieraniaEzlaEdit.GetSelectedDataRow() as Harmonogram;

                Kontrahent.OsobaKontaktowa = osobaKontaktowaEdit.Text;
                Kontrahent.OsobaKontaktowaNrTel = telOsobaKontaktowaEdit.Text;

                Kontrahent.JpkFolder = jpkFolderEdit.Text;


                // The sale folder is created only when sale scanning is on and the generator
                // produced a path; CreateDirectory does nothing if the folder already exists.
                if (scanSaleCheck.Checked && !string.IsNullOrEmpty(path_gen.SaleDirFull))
                {
                    Directory.CreateDirectory(path_gen.SaleDirFull);
                }

                // Any exception from folder creation or Update is shown in a message box and not
                // rethrown, so the caller gets no signal that the save failed.
                Context.DbSession.Update(Kontrahent);
            }
            catch (Exception exc)
            {
                CommonDialogs.MessageBoxError(exc);
            }
        }

        /// <summary>
        /// Only an OK result replaces the path; the new text reaches the entity on the next
        /// SaveControl.
        /// </summary>
        private void ScanPathEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (scanFolderDialog.ShowDialog() == DialogResult.OK)
            {
                scanPathEdit.Text = scanFolderDialog.SelectedPath;
            }
        }
        /// <summary>
        /// Shows only payments whose type is NieSet or unset, newest DataOd first. Example: rows
        /// dated March and January with type unset, plus one with any other type, show as March
        /// then January; the other row is left out.
        /// </summary>
        private void LoadPlatnosci()
        {
            platnosciKntBindingSource.DataSource = Kontrahent.PlatnosciKnt
                .Where(x => x.PlatnoscKntTyp == PlatnoscKntTyp.NieSet || !x.PlatnoscKntTyp.HasValue)
                .OrderByDescending(a => a.DataOd).ToList();
            platnoscView.RefreshData();
        }

        /// <summary>
        /// Extra payments are shown unfiltered, in collection order, as a ToList copy.
        /// </summary>
        private void LoadPlatnosciDodatkowe()
        {
            platnoscDodatkowaKntBindingSource.DataSource = Kontrahent.PlatnosciDodatkowe.ToList();
            platnosciDodView.RefreshData();
        }

        /// <summary>
        /// On OK the dialog's PlatnosciKnt object is appended to the binding source's list, so the
        /// grid shows it without calling LoadPlatnosci again.
        /// </summary>
        private void AddPlatnosc()
        {
            var platnoscKntDialog = new Dialogs.PlatnoscKntDialog(Kontrahent)
            {
                Context = Context
            };

          
            if (platnoscKntDialog.ShowDialog() == DialogResult.OK)
            {
                platnosciKntBindingSource.Add(platnoscKntDialog.PlatnosciKnt);
            }
        }

        /// <summary>
        /// Needs a selected row and a Yes answer. It then deletes only the focused row, even when
        /// several rows are selected, and its ranges go with it in one transaction.
        /// </summary>
        private void DeletePlatnosc()
        {
            if (platnoscView.SelectedRowsCount == 0)
            {
                CommonDialogs.MessageBoxInfo(MainLang.select_row);
                return;
            }

            if (CommonDialogs.MessageBoxYesNo(MainLang.delete_pay_quest) == DialogResult.No)
            {
                return;
            }

            using (var transaction = Context.DbSession.BeginTransaction())
            {
                var platnosciKnt = platnoscView.GetFocusedRow() as PlatnosciKnt;

                // Each range of the payment is deleted before the payment itself. Commit is
                // reached only if every Delete returns without throwing.
                foreach (var item in platnosciKnt.Zakresy)
                {
                    Context.DbSession.Delete(item);
                }

                Context.DbSession.Delete(platnosciKnt);

                // The row leaves the binding source before Commit, so the grid no longer lists it
                // once the database delete is committed.
                platnosciKntBindingSource.Remove(platnosciKnt);
                transaction.Commit();
                platnoscView.RefreshData();
            }
        }

        /// <summary>
        /// The dialog gets the focused row's own object, so after OK the grid needs only
        /// RefreshData, not a reload of the list.
        /// </summary>
        private void EditPlatnosc()
        {
            if (platnoscView.SelectedRowsCount == 0)
            {
                CommonDialogs.MessageBoxInfo(MainLang.select_row);
                return;
            }

            var platnoscKntDialog = new Dialogs.PlatnoscKntDialog(Kontrahent)
            {
                Context = Context,
                PlatnosciKnt = platnoscView.GetFocusedRow() as PlatnosciKnt
            };

            if (platnoscKntDialog.ShowDialog() == DialogResult.OK)
            {
                platnoscView.RefreshData();
            }          
        }

        /// <summary>
        /// Passes null where EditPlatnoscDod passes the focused row, and on OK appends the dialog's
        /// PlatnoscDodatkowa to the grid's list.
        /// </summary>
        private void AddPlatnoscDod()
        {
            var dialog = new Dialogs.PlatnoscDodatkowaKntDialog(null, Kontrahent)
            {
                Context = Context
            };

            if (dialog.ShowDialog() == DialogResult.OK)
            {
                platnoscDodatkowaKntBindingSource.Add(dialog.PlatnoscDodatkowa);
            }
        }

        /// <summary>
        /// Same order as DeletePlatnosc: check the selection, confirm, delete the focused row in a
        /// transaction, drop it from the binding source, commit, refresh. Extra payments have no
        /// child rows to remove first.
        /// </summary>
        private void DeletePlatnoscDod()
        {
            if (platnosciDodView.SelectedRowsCount == 0)
            {
                CommonDialogs.MessageBoxInfo(MainLang.select_row);
                return;
            }

            if (CommonDialogs.MessageBoxYesNo(MainLang.delete_pay_quest) == DialogResult.No)
            {
                return;
            }

            using (var transaction = Context.DbSession.BeginTransaction())
            {
                var platnosciDodatkowe = platnosciDodView.GetFocusedRow() as PlatnoscDodatkowaKnt;              

                Context.DbSession.Delete(platnosciDodatkowe);

                platnoscDodatkowaKntBindingSource.Remove(platnosciDodatkowe);
                transaction.Commit();
                platnosciDodView.RefreshData();
            }
        }

        /// <summary>
        /// The focused extra payment goes to the dialog as the object to edit; on OK only a grid
        /// refresh follows.
        /// </summary>
        private void EditPlatnoscDod()
        {
            if (platnosciDodView.SelectedRowsCount == 0)
            {
                CommonDialogs.MessageBoxInfo(MainLang.select_row);
                return;
            }

            var dialog = new Dialogs.PlatnoscDodatkowaKntDialog(platnosciDodView.GetFocusedRow() as PlatnoscDodatkowaKnt, Kontrahent)
            {
                Context = Context                
            };

            if (dialog.ShowDialog() == DialogResult.OK)
            {
                platnosciDodView.RefreshData();
            }
        }

        /// <summary>
        /// The sale-path button is visible only while sale scanning is on. Switching it on shows
        /// the generated sale path even if the folder does not exist yet. This generator is built
        /// without setting ThrowExc to false, unlike path_gen. Switching it off leaves the text as
        /// it was.
        /// </summary>
        private void ScanSaleCheck_CheckedChanged(object sender, EventArgs e)
        {
            salePathEdit.Properties.Buttons[0].Visible = scanSaleCheck.Checked;

            if (scanSaleCheck.Checked)
            {
                var temp = new ClientPathGenerator(Kontrahent, true);
                salePathEdit.Text = temp.SaleDirFull;              
            }
          

        }

        /// <summary>
        /// The button's Tag string decides the action and the carer type: suffix 0 means Ksiegowy,
        /// suffix 1 means Kadrowy. "przypisz" changes the matching editor and "historia" shows
        /// history. Buttons with no Tag or another tag do nothing.
        /// </summary>
        private void UsersEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Tag == null) {
                return;
            }
            switch (e.Button.Tag.ToString())
            {

                case "historia0":
                    PokazHistorieOpiekunow(TypOpiekuna.Ksiegowy);
                    break; 
                case "historia1":
                    PokazHistorieOpiekunow(TypOpiekuna.Kadrowy);
                    break;
                case "przypisz0":
                    ZmienOpiekuna(TypOpiekuna.Ksiegowy, usersEdit);
                    break;
                case "przypisz1":
                    ZmienOpiekuna(TypOpiekuna.Kadrowy, opiekunKadryEdit);
                    break;
            }

        }
        /// <summary>
        /// A cancelled dialog leaves the editor unchanged. SaveControl never copies usersEdit or
        /// opiekunKadryEdit back to the entity, so the carer changes only through this dialog.
        /// </summary>
        private void ZmienOpiekuna(TypOpiekuna to, LookUpEdit editor)
        {
            var dialog = new Dialogs.PrzypiszOpiekunaDialog(to, Kontrahent)
            {
                Context = Context        
            };

            if (dialog.ShowDialog() != DialogResult.OK)
            {
                return ;
            }
                // The dialog has made the chosen carer the client's; the editor shows it.
                editor.EditValue = dialog.Opiekun.ID;     
        }

        private void PokazHistorieOpiekunow(TypOpiekuna typ)
        {
            // The client is re-read through the session before its carers are listed, so the
            // history includes assignments made by the carer dialog. The whole list is passed with
            // the requested type.
            Context.DbSession.Refresh(Kontrahent);
            var dialog = new Dialogs.HistoriaOpiekunaKntDialog(Kontrahent.Opiekunowie.ToList(), typ)
            {
                Context = Context
            };

            dialog.ShowDialog();

        }

        /// <summary>
        /// Hides any tooltip still open when the pointer leaves the group.
        /// </summary>
        private void GroupControl6_MouseLeave(object sender, EventArgs e)
        {
            toolTipController1.HideHint();
        }

        /// <summary>
        /// Sends the client to the external CRM API. FindCompany returning 0 means no matching
        /// company, so a company and a contact are added and linked by their returned IDs.
        /// Otherwise the found company is updated.
        /// </summary>
        private void SimpleButton2_Click(object sender, EventArgs e)
        {
            try
            {
                var CRM = BitrixApi.GetInstance();
                var id_company = CRM.FindCompany(Kontrahent);
                // Each call runs in turn. An exception stops at that step and is shown in the
                // catch below, and no call is made to undo steps already done.
                if (id_company == 0)
                {
                    var com_id = CRM.AddCompany(Kontrahent);
                    var kr_id = CRM.AddContact(Kontrahent);                    
                    CRM.AddContactToCompany(com_id, kr_id);                   
                    CommonDialogs.MessageBoxInfo(MainLang.AddBitrixSuccessful);
                }
                else                
                {
                    CRM.UpdateCompany(id_company, Kontrahent);
                    CommonDialogs.MessageBoxInfo(MainLang.UpdateBitrixSuccessful);
                }

            }
            catch (Exception exc)
            {
                CommonDialogs.MessageBoxError(exc);
            }
        }
    }
}
