/*
 * Shows a scanned invoice beside a data-entry view for the accounting program chosen by program
 * type, then records the entered data. The constructor works out the edit mode and calls
 * CreateView, which picks a purchase or sales control and fills it either from the stored invoice
 * or from the accounting program. When the dialog is shown, the PDF is loaded into scanViewer1.
 * Focus and enter events from the view draw position markers on the scan, and OCR picks from the
 * viewer are written into whichever control is active. The save buttons call Commint and then
 * DodanieRejestru, which validates the form, lets the view create the document, writes the
 * program's ids back into data.DaneFaktury, fills CommitItem and closes with OK. EOD acceptance
 * closes with Yes instead.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BIRService;
using Common.Core.Events;
using Common.Core.Items;
using Common.Scan.Classes;
using Common.Scan.Events;
using Common.Scan.Helpers;
using Common.Scan.View.Inputs;
using Common.Scan.View.ViewControl;
using Common.Scan.View.ViewControl.Insert;
using Common.Priteno.Classes;
using Common.Scan.View.ViewControl.Insert.Dekret;
using Common.Scan.View.ViewControl.InsertNexo;
using Common.Scan.View.ViewControl.JpkProgram;
using Common.Scan.View.ViewControl.MojeBiuro;
using Common.Scan.Items;
using Fk.Priteno;
using DevExpress.XtraLayout.Customization;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid;
using Common.UI;
using Common.Enums;
using Common.Functions;
using Common.Settings;
using DalreFen.DaneFaktury;
using DalreFen.DaneFaktury.Attributes;
using DalreFen.DaneFaktury.HelperItems;
using Meltalix.DB;
using Meltalix.Data.Interfaces;
using Meltalix.Business;
using Meltalix.Lang;
using Fk.Insert;
using NHibernate;
using Meltalix.Business.ExternalApi;
using Meltalix.Data.Helpers;
using Meltalix.DB.Model;
using DevExpress.XtraLayout.Utils;

namespace Common.Scan.View.Dialogs
{
    public partial class FakturaCoreDialog : Common.UI.Dialogs.BaseDialog
    {
        /// <summary>
        /// Result handed back to the caller. It is filled in by Commint, DodanieRejestru,
        /// NieDoKsiegowaniaBtn_ItemClick and AkceptEodBtn_Click before the dialog closes.
        /// </summary>
        public CommitFvatItem CommitItem { get; }

        /// <summary>
        /// Document being processed. DodanieRejestru writes the program's id, number, date and VAT
        /// period back into its DaneFaktury, and its Faktura is replaced by the view's new invoice.
        /// </summary>
        private readonly ScanDataClass data;
        private readonly bool edit;
        private readonly IProgramFKClass program;
        public DalreFen.OcrMainClass Ocr { get; }
        private readonly DateTime okres_roboczy;
        private readonly BIRSearchService gus;
        private readonly bool odwzorowanie_kategorii;
        private PdfViewerDialog pdfDialog;
        /// <summary>
        /// Created in the constructor, not by the designer. LoadFile places it into podgladView,
        /// ShowInTwoForm hands the same instance to the separate PDF window, and the closing
        /// handler removes it again.
        /// </summary>
        private readonly Common.Core.View.Controls.ScanViewer scanViewer1;

        /// <summary>
        /// The initializer value is always replaced by the constructor argument.
        /// </summary>
        private readonly bool fast_input = true;
        private readonly string default_rejestr = string.Empty;
        /// <summary>
        /// Reads and writes go straight through to _viewControl, so this property only works once
        /// CreateView has assigned a view.
        /// </summary>
        public string DefaultRejestr
        {
            get { return _viewControl.DefaultRejestr; }
            set { _viewControl.DefaultRejestr = value; }
        }

        /// <summary>
        /// Active purchase or sales view. Nearly every handler, key shortcut and the save path call
        /// through it.
        /// </summary>
        private Common.Scan.Classes.ICoreControl _viewControl;
        private readonly bool correction_mode;
        private readonly bool zakupSprzedazZlozona;
        private readonly bool eodMode;

        /// <summary>
        /// The order in this constructor matters. scanViewer1 and CommitItem must exist before
        /// InitializeComponent and CreateView. Context must be set before CreateView, because
        /// CreateView passes it to InitView.
        /// </summary>
        public FakturaCoreDialog(ScanDataClass data, bool edit, IProgramFKClass program, DalreFen.OcrMainClass ocr, System.DateTime okres_roboczy, bool fast_input, string default_rejestr, BIRSearchService gus, bool odwzorowanie_kategorii, ScanViewerSettings scanSettings, bool correction_mode, Meltalix.Business.ContextApp context, bool zakupSprzedazZlozona, bool eodMode)
        {
            this.data = data;
            // The edit mode comes from the document status and the processed flag. It is true for a new
            // document, for the four error or repeat statuses checked here, and for any document not
            // yet processed.
            this.edit = data.DaneFaktury.Status == DaneFakturyStatus.New || data.DaneFaktury.Status == DaneFakturyStatus.ISPerror || data.DaneFaktury.Status==DaneFakturyStatus.IgnoreRequest || data.DaneFaktury.Status == DaneFakturyStatus.FkServiceError || data.DaneFaktury.Status == DaneFakturyStatus.DuplicateOpertor || !data.DaneFaktury.PrzetworzonoPlik.GetValueOrDefault();
            this.program = program;
            Ocr = ocr;
            this.okres_roboczy = okres_roboczy;
            this.fast_input = fast_input;
            this.default_rejestr = default_rejestr;
            this.gus = gus;
            this.odwzorowanie_kategorii = odwzorowanie_kategorii;
            this.correction_mode = correction_mode;
            this.zakupSprzedazZlozona = zakupSprzedazZlozona;
            this.eodMode = eodMode;

            // The viewer's own save button is hidden, so saving only goes through this dialog's
            // buttons.
            this.scanViewer1 = new Common.Core.View.Controls.ScanViewer()
            {
                OcrClass = ocr,
                ShowSaveBtn = false,
                ScanViewerSettings = scanSettings,
            };

            // Inside this initializer, edit is the constructor parameter and not the field
            // computed above, so CommitItem.Edit carries the caller's value.
            CommitItem = new CommitFvatItem()
            {
                Data = data,
                Edit = edit,
            };

            InitializeComponent();

            Context = context;

            CreateView(data.DaneFaktury);

            // This also uses the edit parameter. When it is false, the suffix depends only on
            // PrzetworzonoPlik: processed gives the preview-only tag, and unprocessed gives the
            // new-entry tag.
            Text += (edit ? " [Tryb edycji]" : (data.DaneFaktury.PrzetworzonoPlik.GetValueOrDefault() ? " [Tylko do podglądu]" : " [Nowy wpis]"));

            var screens = Screen.AllScreens;
            // The header button that opens the preview in a second window is shown only when more
            // than one screen is attached.
            podgladView.CustomHeaderButtons[0].Properties.Visible = screens.Length > 1;

            
            if(data.DaneFaktury.OsobaSkanujaca != null)
            {
                osobaSkanujacaLabel.Text = "Osoba skanująca: " + data.DaneFaktury.OsobaSkanujaca.Name;
            }

            // A stored splitter position of zero or less is ignored, and the designer layout is
            // kept.
            if (Meltalix.Business.ContextApp.SpliterPositionFK > 0)
            {
                splitterItem1.Position = Meltalix.Business.ContextApp.SpliterPositionFK;
            }

            SetStatusLabel(data.DaneFaktury.Status);
        }

        /// <summary>
        /// Adjusts the buttons and the acceptance-schema picker from the contractor block flag and
        /// the document's EOD state, after the base dialog has loaded.
        /// </summary>
        protected override void LoadForm()
        {
            base.LoadForm();

            // A blocked contractor disables both save buttons. Cancel and the not-for-booking menu
            // item stay available.
            if (data.DaneFaktury.Kontrahent.Zablokowany)
            {
                okContinueButton.Enabled = false;
                daneokButton.Enabled = false;
                CommonDialogs.MessageBoxInfo(MainLang.customer_block_pay + " " + MainLang.customer_no_enter_doc);
            }

            // Once the document has any EOD status, the schema picker is moved to the
            // customization list, so the Visibility check below is no longer Always and its data
            // is not loaded.
            if (data.DaneFaktury.StatusEOD != EODStatus.None)
            {
                layoutControlItem4.HideToCustomization();
            }

            // The schemas are queried from the database only when EOD mode is on and the picker is
            // still visible.
            if (eodMode && layoutControlItem4.Visibility == LayoutVisibility.Always)
            {
                eodSchematAkceptacjiEdit.Properties.DataSource = Context.DbSession.Query<EODSchematAkceptacji>().ToList();
                eodSchematAkceptacjiEdit.Properties.ForceInitialize();
            }

            // The current user has a pending acceptance on this document. The accept button takes
            // the place of both save buttons.
            if(data.DaneFaktury.StatusEOD == EODStatus.AcceptLocal && data.DaneFaktury.DoAkceptacji.Any(a => a.Uzytkownik.ID == Context.LoginUser.ID && !a.IsAccept))
            {
                layoutControlItem6.Visibility = LayoutVisibility.Always;
                layoutControlItem3.Visibility = LayoutVisibility.Never;
                layoutControlItem2.Visibility = LayoutVisibility.Never;
            }

            // In EOD mode a document rejected locally cannot be saved from here, so both save
            // buttons are hidden.
            if (eodMode && data.DaneFaktury.StatusEOD == EODStatus.RejectLocal)
            {
                layoutControlItem3.Visibility = LayoutVisibility.Never;
                layoutControlItem2.Visibility = LayoutVisibility.Never;

            }
        }

        /// <summary>
        /// Builds the view for the document type, attaches it to viewPanel and wires its events.
        /// Parameters shared by every view go into one FkViewParams, and the Get*View helpers set
        /// TypRejestru on it.
        /// </summary>
        protected virtual void CreateView(DaneFaktury df)
        {
            CoreView viewcontrol = null;

            var parameters = new FkViewParams
            {
                GUS = gus,
                OkresRoboczy = okres_roboczy,
                ProgramFk = program,
                StatusDaneFaktur = data.DaneFaktury.Status.Value,
                Edit = edit,
                FastInput = fast_input,
                OdwzorowanieKategorii = odwzorowanie_kategorii
            };

            switch (data.DaneFaktury.TypeDoc)
            {
                case TypRejestruView.Zakup:
                    Text += $" [Zakup]";
                    viewcontrol = GetZakupView(program.TypProgramu, parameters);
                    break;
                case TypRejestruView.Sprzedaz:
                    Text += $" [Sprzedaż]";
                    viewcontrol = GetSprzedazView(program.TypProgramu, parameters);
                    break;
                // For any other document type the method returns before _viewControl is assigned
                // and before any events are wired.
                default:
                    return;
            }

            // Steps in order: InitView receives the document and context, data sources load, and
            // only then is the view filled.
            _viewControl = viewcontrol;
            _viewControl.InitView(new ScanViewParams { DaneFaktury = df, Context = Context });
            viewcontrol.LoadDataSources(); 
            _viewControl.WebKatalog = data.KatalogWeb;
            // Here edit is the field computed in the constructor. In edit mode the view is filled
            // from the stored invoice; otherwise it is filled from the accounting program.
            if (edit)
            {
                UstawDane(data.Faktura);
            }
            else
            {
                GetDataFromFK();
            }

            // The default register is applied after the data has been filled in, and only when a
            // non-empty value was given.
            if (!string.IsNullOrEmpty(default_rejestr))
            {
                _viewControl.DefaultRejestr = default_rejestr;
            }

            viewcontrol.EnterControlEvent += View_EnterControlEvent;
            scanViewer1.EditControlOcrEventHandler += ScanViewer1_EditControlOcrEventHandler;

            viewcontrol.Dock = DockStyle.Fill;
            viewPanel.Controls.Add(viewcontrol);

            viewcontrol.KontrahentCreateEventHandler += View_KontrahentCreateEventHandler;

            // Grid views of positions are optional. Only when one exists do its focus changes show
            // or hide the position marker on the scan.
            if (viewcontrol.PozycjeView != null)
            {
                viewcontrol.PozycjeView.GotFocus += PozycjeView_GotFocus;
                viewcontrol.PozycjeView.LostFocus += PozycjeView_LostFocus;
            }

            // A note is shown only for non-local documents that actually carry one. Otherwise the
            // note item stays hidden as set in the designer.
            if (!data.DaneFaktury.Local && !string.IsNullOrEmpty(data.DaneFaktury.Notatka))
            {
                layoutControlNotatka.Visibility = LayoutVisibility.Always;
                notatkaEdit.Text = data.DaneFaktury.Notatka;
            }
        }

        private void PozycjeView_LostFocus(object sender, EventArgs e)
        {
            scanViewer1.EndDrawMarker();
        }

        /// <summary>
        /// Draws a marker for the focused VAT position row, if that row has a usable position.
        /// Otherwise any existing marker is cleared.
        /// </summary>
        private void PozycjeView_GotFocus(object sender, EventArgs e)
        {
            GridView grid = (GridView)sender;
            if (grid == null) return;

            IPozycjaVat item = grid.GetFocusedRow() as IPozycjaVat;
            if (item == null) return;

            // A position with Width 120 and Height 0 gives a product of 0, so no marker is drawn
            // and EndDrawMarker runs instead.
            if (item.PositionItem != null && item.PositionItem.Width > 0 && (item.PositionItem.Height * item.PositionItem.Width) != 0)
            {
                scanViewer1.DoDrawMarker(item.PositionItem.PageNr, item.PositionItem.Rotate, item.PositionItem.X, item.PositionItem.Y, item.PositionItem.Width, item.PositionItem.Height);
            }
            else
            {
                scanViewer1.EndDrawMarker();
            }
        }

        protected override void OnContextSet()
        {
            base.OnContextSet();
        }

        /// <summary>
        /// Writes text picked by OCR in the viewer into the control that last got focus. The value
        /// is shaped for each editor type, and any exception is shown as a message.
        /// </summary>
        private void ScanViewer1_EditControlOcrEventHandler(EditControlOcrEvent e)
        {
            try
            {
                if (e.Control == null) return;

                // The comparison uses the exact type, so a subclass does not match its base
                // branch. This is why ButtonEdit, DateEdit and GridLookUpEdit each need their own
                // branch even though they derive from TextEdit.
                var type = e.Control.GetType();
                if (type == typeof(TextBox))
                {
                    (e.Control as TextBox).Text = e.OcrText;
                }
                else if(type == typeof(DevExpress.XtraEditors.TextEdit))
                {
                    (e.Control as DevExpress.XtraEditors.TextEdit).Text = e.OcrText;
                }
                else if(type == typeof(DevExpress.XtraEditors.ButtonEdit))
                {
                    (e.Control as DevExpress.XtraEditors.ButtonEdit).Text = e.OcrText;
                }
                else if(type == typeof(DevExpress.XtraEditors.DateEdit))
                {
                    // The converter's return value is not checked. Whatever it writes to dateVal
                    // is assigned, and the white background is set either way.
                    DateTime dateVal;
                    Converters.ParseDateFirstMonthDay(e.OcrText, out dateVal);
                    var edit = (e.Control as DevExpress.XtraEditors.DateEdit);
                    edit.EditValue = dateVal;
                    edit.BackColor = Color.White;
                }
                else if(type == typeof(DevExpress.XtraEditors.LookUpEdit))
                {
                    (e.Control as DevExpress.XtraEditors.LookUpEdit).EditValue = e.OcrText.ToLower();
                }
                else if(type == typeof(KontrahentInput))
                {
                    (e.Control as KontrahentInput).SetSelectedKontahentByNip(e.OcrText.Replace("-", "").Trim(' ', '\n'));
                }
                else if(type == typeof(DevExpress.XtraEditors.ComboBoxEdit))
                {
                    (e.Control as DevExpress.XtraEditors.ComboBoxEdit).Text = e.OcrText;
                }
                else if (type == typeof(DevExpress.XtraEditors.GridLookUpEdit))
                {
                    // Only digits are kept, so an OCR text of "Konto 201-01" is entered as
                    // "20101".
                    var newtext = String.Empty;
                    var text = e.OcrText;
                    for (int i = 0; i < text.Length; i++)
                    {
                        if (Char.IsDigit(text[i]))
                            newtext += text[i];
                    }
                    (e.Control as DevExpress.XtraEditors.GridLookUpEdit).Text = newtext;
                }
            }
            catch (Exception ex)
            {
                CommonDialogs.MessageBoxError(ex.Message);
            }
        }

        /// <summary>
        /// The status is set to 1 only when the view reports a created contractor. It is never
        /// reset here.
        /// </summary>
        void View_KontrahentCreateEventHandler(KontrahentCreateEvent e)
        {
            if (e.IsCreate)
            {
                data.KontrahentStatus = 1;
            }
        }

        /// <summary>
        /// Picks the purchase control for the accounting program type. Types with no case return
        /// null.
        /// </summary>
        private CoreView GetZakupView(ProgramFKTyp p, FkViewParams parameters)
        {
            parameters.TypRejestru = TypRejestru.Zakup;
            switch (p)
            {
                case ProgramFKTyp.Priteno: return new PritenoZakupControl(parameters);
                case ProgramFKTyp.PritenoInsert:
                    {
                        // For PritenoInsert, program must be an InsertClass. Its bookkeeping type
                        // chooses between the posting-based control and the plain one.
                        var fk = (InsertClass)program;
                        if (fk.TypKsiegowosci == TypKsiegowosci.Dekretowy || fk.TypKsiegowosci == TypKsiegowosci.dekret_jpk)
                            return new InsertDekretZakupControl(parameters);
                        else
                            return new InsertZakupControl(parameters);
                    }
                case ProgramFKTyp.Enova:return new Common.Scan.View.ViewControl.Enova.EnovaZakupControl(parameters);
                case ProgramFKTyp.MojeBiuro:return new MojeBiuroZakupControl(parameters);
                case ProgramFKTyp.Nexo:return new InsertNexoZakupControl(parameters,zakupSprzedazZlozona);
                case ProgramFKTyp.api_jpk:return new JpkProgramZakupView(parameters);
                default: return null;
            }
        }

        /// <summary>
        /// Sales counterpart of GetZakupView, with the same PritenoInsert bookkeeping split.
        /// </summary>
        private CoreView GetSprzedazView(ProgramFKTyp p, FkViewParams parameters)
        {
            parameters.TypRejestru = TypRejestru.Sprzedaz;
            switch (p)
            {
                case ProgramFKTyp.Priteno: return new PritenoSprzedazControl(parameters);
                case ProgramFKTyp.PritenoInsert:
                    {
                        var fk = (InsertClass)program;
                        if (fk.TypKsiegowosci == TypKsiegowosci.Dekretowy || fk.TypKsiegowosci == TypKsiegowosci.dekret_jpk)
                            return new InsertDekretSprzedazControl(parameters);
                        else
                            return new InsertSprzedazControl(parameters);
                    }
                case ProgramFKTyp.Enova: return new Common.Scan.View.ViewControl.Enova.EnovaSprzedazControl(parameters);
                case ProgramFKTyp.Nexo: return new InsertNexoSprzedazControl(parameters,zakupSprzedazZlozona);
                case ProgramFKTyp.api_jpk: return new JpkProgramSprzedazView(parameters);
                default: return null;
            }
        }

        /// <summary>
        /// Called when a view control is entered or left. It sets the control as the OCR target,
        /// shows or clears the scan marker, and starts fast input on the first qualifying enter.
        /// </summary>
        protected void View_EnterControlEvent(object sender, EnterLeaveControlEventArgs e)
        {
            scanViewer1.EditControl = e.EnterControl;

            // Markers are matched by control name, so two controls sharing a name resolve to the
            // first entry.
            var attr = _viewControl.ControlWithMarkers.FirstOrDefault(a => a.Value.Name == e.EnterControl.Name);
            if (e.IsEnter && attr.Value != null)
            {
                var item = SearchPositionItem(attr.Key);
                if (item != null)
                {
                    scanViewer1.DoDrawMarker(item.PageNr, item.Rotate, item.X, item.Y, item.Width, item.Height);
                }
            }
            else if (!e.IsEnter)
            {
                scanViewer1.EndDrawMarker();
            }

            // The flag is cleared before FastInput runs, so fast input starts only once until
            // something sets IsFastInput again.
            if (e.IsEnter && e.IsFastInput && _viewControl.IsFastInput == true)
            {
                _viewControl.IsFastInput = false;
                _viewControl.FastInput();
            }
        }

        /// <summary>
        /// Fills the view from the accounting program. When reached from CreateView, edit is false,
        /// so both save buttons are disabled and the viewer becomes read-only right after
        /// SetEditable.
        /// </summary>
        private void GetDataFromFK()
        {
            if (_viewControl != null)
                _viewControl.GetDataFromFK(data.DaneFaktury);
            scanViewer1.SetEditable();
            if (!edit)
            {
                daneokButton.Enabled = false;
                okContinueButton.Enabled = false;
                scanViewer1.SetReadOnly();
            }
        }

        /// <summary>
        /// Fills the view from the stored invoice. A failure while loading is shown as a message,
        /// and the status line is still set afterwards.
        /// </summary>
        private void UstawDane(Faktura faktura)
        {
            try
            {
                _viewControl.SetScanSource(faktura);
            }
            catch (Exception ex)
            {
                CommonDialogs.MessageBoxError(ex);
            }

            // Reverse-charge invoices show a flagged status. All other invoices show the
            // recognition percentage from the document.
            if (data.Faktura.IsInverted)
            {
                scanViewer1.SetStatus("Faktura z odwrotnym obciążeniem", true);
            }
            else
            {
                scanViewer1.SetStatus(string.Format("Procent rozpoznania: {0} %", data.DaneFaktury.RecognizeQuality.ToString()), false);
            }
        }

        /// <summary>
        /// Loads the PDF from a local file, or from a URL, or reports it cannot be read. In every
        /// case the viewer is then placed in the preview group.
        /// </summary>
        private void LoadFile()
        {
            if (data.DaneFaktury.Local || System.IO.File.Exists(data.DaneFaktury.PdfName))
            {
                LoadFromTask(data.DaneFaktury.PdfName);
            }
            else if (IsURL(data.DaneFaktury.PdfName))
            {
                scanViewer1.LoadPdfUrl(data.DaneFaktury.PdfName);
            }
            else
            {
                CommonDialogs.MessageBoxError(string.Format(MainLang.error_file_read, data.DaneFaktury.PdfName));
            }

            podgladView.Controls.Add(this.scanViewer1);
            this.scanViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
        }

        /// <summary>
        /// When called from a thread other than the viewer's UI thread, the load is marshalled with
        /// Invoke and the method returns. Otherwise the PDF loads directly.
        /// </summary>
        public void LoadFromTask(string path)
        {
            if (scanViewer1.InvokeRequired)
            {
                scanViewer1.Invoke((MethodInvoker)delegate
                {
                    scanViewer1.LoadPdf(path);
                });
                return;
            }
        
            scanViewer1.LoadPdf(path);
        }

        /// <summary>
        /// Any string that parses as an absolute URI passes. This includes a rooted Windows path
        /// such as C:\a.pdf, which parses with the file scheme.
        /// </summary>
        private bool IsURL(string url)
        {
            System.Uri uriResult;
            bool result = Uri.TryCreate(url, UriKind.Absolute, out uriResult)
                && null != uriResult;
            return result;
        }

        /// <summary>
        /// Closes the separate PDF window and lets the view clean up. The PDF is closed and the
        /// viewer removed from podgladView before the FK settings are saved.
        /// </summary>
        private void FakturaDialogPriteno_FormClosing(object sender, FormClosingEventArgs e)
        {
            pdfDialog?.Close();

            _viewControl?.OnClose();

            if (this.scanViewer1 is Common.Core.View.Controls.ScanViewer viewer)
            {
                if (viewer.IsDocumentOpened)
                {
                    viewer.ClosePdf();
                }
                podgladView.Controls.Remove(viewer);
            }
            
            // Saving here keeps the Start2Form flag, so the next dialog reopens the preview in the
            // same one-window or two-window mode.
            ContextApp.SETTING_FK.Save();
        }

        private void GroupControl1_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            ShowInTwoForm();
        }

        /// <summary>
        /// Moves the preview into a separate PdfViewerDialog and hides the in-dialog preview and
        /// scanner label. PdfDialog_FormClosed reverses this.
        /// </summary>
        private void ShowInTwoForm()
        {
            var screens = Screen.AllScreens;
            pdfDialog = new PdfViewerDialog(scanViewer1, osobaSkanujacaLabel.Text);

            pdfLayoutControl.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            
            if (screens.Length > 1)
            {
                var currentScreen = Screen.FromControl(this);

                // The first screen whose device name differs from the one holding this dialog is
                // used. The later SetBounds call overrides the Location with that screen's full
                // bounds.
                foreach (Screen screen in screens)
                {
                    if (screen.DeviceName != currentScreen.DeviceName)
                    {
                        var screenBounds = screen.Bounds;
                        pdfDialog.Location = screen.WorkingArea.Location;
                        pdfDialog.SetBounds(screenBounds.X, screenBounds.Y, screenBounds.Width, screenBounds.Height);
                        pdfDialog.StartPosition = FormStartPosition.Manual;
                        pdfDialog.TopMost = true;

                        pdfDialog.Activate();
                        break;
                    }
                }
            }
            else
            {
                pdfDialog.WindowState = FormWindowState.Maximized;
            }

            pdfDialog.FormClosed += PdfDialog_FormClosed;

            osobaSkanujacaLabel.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            pdfDialog.Show();

            // Remembered in the settings, so the Shown handler reopens the second window
            // automatically next time.
            ContextApp.SETTING_FK.ScanSetting.Start2Form = true;
        }

        /// <summary>
        /// Restores the in-dialog preview and label and clears the flag, so later dialogs open in
        /// one window.
        /// </summary>
        private void PdfDialog_FormClosed(object sender, FormClosedEventArgs e)
        {
            pdfLayoutControl.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            osobaSkanujacaLabel.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            ContextApp.SETTING_FK.ScanSetting.Start2Form = false;
        }

        /// <summary>
        /// LoadFile runs before ShowInTwoForm, so the viewer already holds the PDF when it is
        /// handed to the separate window. AfterShow runs last.
        /// </summary>
        private void FakturaDialogPriteno_Shown(object sender, EventArgs e)
        {
            LoadFile();

            if (ContextApp.SETTING_FK?.ScanSetting.Start2Form ?? false)
            {
                ShowInTwoForm();
            }

            _viewControl.AfterShow();
        }

        /// <summary>
        /// Saves the document through the view. If any check fails, the method returns and the
        /// dialog stays open. On success it closes with DialogResult.OK and CommitItem filled in.
        /// </summary>
        private void DodanieRejestru()
        {
            try
            {
                // A document that is already processed can only be saved again in edit mode.
                if (data.DaneFaktury.PrzetworzonoPlik.GetValueOrDefault() && !edit)
                {
                    CommonDialogs.MessageBoxInfo(MainLang.file_no_save);
                    return;
                }
                DalreFen.DaneFaktury.Faktura faktura = null;

                // In EOD mode, a document without an EOD status needs an acceptance schema chosen
                // first.
                if (eodMode && data.DaneFaktury.StatusEOD == EODStatus.None && eodSchematAkceptacjiEdit.EditValue == null)
                {
                    CommonDialogs.MessageBoxInfo("Wybierz schemat akceptacji");
                    return;
                }
                // A locally accepted document can only be saved once every assigned acceptance has
                // IsAccept set.
                if(data.DaneFaktury.StatusEOD == EODStatus.AcceptLocal && data.DaneFaktury.DoAkceptacji.Any(a => a.IsAccept == false))
                {
                    CommonDialogs.MessageBoxInfo("Dokument nie został zaakceptowany przez wszyskich użytkowników");
                    return;
                }

                if (!_viewControl.CheckForm())
                    return;

                // This warning applies only to Priteno, with a cash gross total of 15000 or more.
                // It does not block saving.
                if (program.TypProgramu == ProgramFKTyp.Priteno && _viewControl.RazemBrutto >= 15000 && _viewControl.FormaPlatnosci.ToLower().Equals("gotówka"))
                {
                    CommonDialogs.MessageBoxInfo("Uwaga\nFaktura gotówkowa o wartości powyżej 15 000 PLN. Koszt nie może być kosztem podatkowym.");
                }

                // Every later exit path, including the exception handler, calls CloseWaiter.
                Context.ShowWaiter("Trwa dodawanie dokumentu", "Proszę czekać", null);

                // In correction mode no new document is created in the program, and the program
                // fields of DaneFaktury stay as they were. Only the invoice and commit data below
                // are refreshed.
                if (!correction_mode)
                {
                    if(!_viewControl.NewDocument())
                    {
                        Context.CloseWaiter();
                        return;
                    }

                    CompareNrFaktury();

                    data.DaneFaktury.IdDokProgramFK = _viewControl.IdWpis;
                    // The stored number joins the invoice number and the booking number with a
                    // semicolon, for example "FV 12/03;K12".
                    data.DaneFaktury.NrDokProgramFK = _viewControl.NumerFaktury + ";" + _viewControl.NumerKsiegowy;
                    data.DaneFaktury.DataDokumentuFK = _viewControl.DataFaktury;
                    // The VAT period is stored as a six-digit year-and-month string.
                    data.DaneFaktury.OkresVat = _viewControl.OkresVat.ToString("yyyyMM");
                    data.DaneFaktury.PrzetworzonoPlik = true;
                }

                // A null FakturaNew leaves data.Faktura unchanged, but CommitItem.FaktutaNew still
                // receives the null.
                faktura = _viewControl.FakturaNew;
                if (faktura != null)
                {
                    data.Faktura = faktura;
                }

                CommitItem.FaktutaNew = faktura;
                CommitItem.NrFvat = _viewControl.NumerKsiegowy;
                // When the view has no booking number, the invoice number is used as the VAT
                // number.
                if (string.IsNullOrEmpty(CommitItem.NrFvat))
                {
                    CommitItem.NrFvat = _viewControl.NumerFaktury;
                }
                data.RozliczenieGotowka = _viewControl.RozliczenieGotowka;

                this.DialogResult = DialogResult.OK;
                Context.CloseWaiter();
            }
            catch (Exception ex)
            {
                Context.CloseWaiter();
                CommonDialogs.MessageBoxError(ex);
            }
        }

        /// <summary>
        /// Builds a pattern from the trimmed invoice number and stores it for the contractor's NIP.
        /// For "FV 12/03 " the length passed is 8. Any exception is swallowed, so this never stops
        /// a save.
        /// </summary>
        private void CompareNrFaktury()
        {
            try
            {
                var pattern = PatternBuilder.BuildPattern(_viewControl.NumerFaktury.Trim());
                new SlownikApi().AddWzorzec(_viewControl.KontrahentNIP, pattern, Context.LoginUser.Name,
                    _viewControl.NumerFaktury.Trim().Length, _viewControl.NumerFaktury.Trim(), true);
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Must run before DodanieRejestru or the EOD acceptance. It records the viewer settings
        /// and whether the caller should open the next document.
        /// </summary>
        private void Commint(bool open_next)
        {
            CommitItem.ScanViewerSettings = scanViewer1.ScanViewerSettings;
            CommitItem.OpenNext = open_next;
        }

        private void DaneokButton_Click(object sender, EventArgs e)
        {
            Commint(false);
            DodanieRejestru();
        }

        private void OkContinueButton_Click(object sender, EventArgs e)
        {
            Commint(true);
            DodanieRejestru();
        }

        /// <summary>
        /// Each case label is a Keys value built by OR-ing flags, and repeating Keys.Control does
        /// not change it. Matched shortcuts return true and are consumed, except Shift+Tab, which
        /// also falls through to the base handling.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            Console.WriteLine(keyData);
            switch (keyData)
            {
                case Keys.Control | Keys.Space | Keys.Control | Keys.LButton | Keys.RButton:
                    daneokButton.PerformClick();
                    return true;
                case Keys.Control | Keys.Space | Keys.Control | Keys.RButton | Keys.MButton: //CTRL + Up
                    this.scanViewer1.ScrollPdfDoc(-10);
                    return true;
                case Keys.Control | Keys.Space | Keys.Control | Keys.Back: //CTRL + Down
                    this.scanViewer1.ScrollPdfDoc(+10);
                    return true;
                case Keys.Control | Keys.Space | Keys.Control | Keys.Back | Keys.LButton | Keys.MButton: //CTRL + INS
                    _viewControl.AddPozycja();
                    return true;
                case Keys.Control | Keys.Space | Keys.Control | Keys.Back | Keys.RButton | Keys.MButton: //CTRL + DEL
                    _viewControl.DeletePozycja();
                    return true;
                case Keys.Control | Keys.LButton | Keys.MButton | Keys.Control | Keys.Back: // CTRL + Enter
                    okContinueButton.PerformClick();
                    return true;
                case Keys.Control | Keys.Z: // CTRL + Z
                    akceptEodBtn.PerformClick();
                    return true;
                case Keys.Control | Keys.Space | Keys.Control | Keys.ShiftKey: // CTRL + 0
                    _viewControl.DividePozycja();
                    return true;
                case Keys.Control | Keys.N: // CTRL + N
                    _viewControl.CreateKontrahent();
                    return true;
                case Keys.Control | Keys.M: // CTRL + M
                    _viewControl.CreateKategoria();
                    return true;
                case Keys.Control | Keys.Alt | Keys.W: // CTRL + ALT + W
                    _viewControl.AddAttributes();
                    return true;
                case Keys.Control | Keys.Space | Keys.Control | Keys.Alt | Keys.ShiftKey | Keys.RButton | Keys.LButton: // CTRL + ALT + 3
                    _viewControl.DivideKategoria();
                    return true;
                case Keys.F4: // F4
                    _viewControl.AutoAddKnt();
                    return true;
                case Keys.F6: // F6
                    _viewControl.CreateKontrahentAuto();
                    return true;
                case Keys.Control | Keys.Space | Keys.Control | Keys.Add:
                    this.scanViewer1.ZoomPlus();
                    return true;
                case Keys.Control | Keys.Space | Keys.Control | Keys.Subtract:
                    this.scanViewer1.ZoomMinus();
                    return true;
                case Keys.Control | Keys.Space | Keys.Control | Keys.RButton | Keys.LButton | Keys.MButton:
                    this.scanViewer1.RotateRight();
                    return true;
                case Keys.Control | Keys.Space | Keys.Control | Keys.LButton | Keys.MButton: //CTRL + Left
                    this.scanViewer1.RotateLeft();
                    return true;
                case Keys.Control | Keys.NumPad1:
                    this.scanViewer1.ScrollLeft();
                    return true;
                case Keys.Control | Keys.NumPad3:
                    this.scanViewer1.ScrollRight();
                    return true;
                case Keys.F5: // F5
                    scanViewer1.Refresh();
                    return true;
                // Shift+Tab starts fast input once, clearing the flag first, and still lets the
                // base class move focus.
                case Keys.Back | Keys.LButton | Keys.Shift: // Shift + Tab
                    if (_viewControl.IsFastInput)
                    {
                        _viewControl.IsFastInput = false;
                        _viewControl.FastInput();
                    }
                    break;
                default:
                    break;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Marks the document as not for booking and closes with OK, without running
        /// DodanieRejestru's checks or creating a document.
        /// </summary>
        private void NieDoKsiegowaniaBtn_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            CommitItem.NieDoKsiegowania = true;
            this.DialogResult = DialogResult.OK;
        }


        /// <summary>
        /// Runs on Load, so the language texts replace the designer captions of the two save
        /// buttons and of the preview group.
        /// </summary>
        private void InitLang()
        {
            okContinueButton.Text = Common.Scan.Langs.Scan.ZatwierdzIKontunuuj;
            daneokButton.Text = Common.Scan.Langs.Scan.ZatwierdzDane;
            ResLoader l = new ResLoader(this);
            l.SetLangText(podgladView);
        }

        private void FakturaCoreDialog_Load(object sender, EventArgs e)
        {
            InitLang();
        }

        /// <summary>
        /// Stored in a static on ContextApp, so the constructor restores this position in the next
        /// dialog opened in the same run.
        /// </summary>
        private void SplitterItem1_MouseUp(object sender, MouseEventArgs e)
        {
            ContextApp.SpliterPositionFK = splitterItem1.Position;
        }

        /// <summary>
        /// Green with white text is the default, and it also covers a null status. ISPerror and
        /// FkOpertorError switch to yellow with black text. FkServiceError switches to red with
        /// white text.
        /// </summary>
        private void SetStatusLabel(DaneFakturyStatus? s)
        {
            var backcolor = System.Drawing.Color.Green;
            var forecolor = System.Drawing.Color.White;

            if (s.HasValue)
            {
                if (s == DaneFakturyStatus.ISPerror || s == DaneFakturyStatus.FkOpertorError)
                {
                    backcolor = System.Drawing.Color.Yellow;
                    forecolor = System.Drawing.Color.Black;
                }
                else if (s == DaneFakturyStatus.FkServiceError)
                {
                    backcolor = System.Drawing.Color.Red;
                }
            }

            statusLabel.Text = "Status dokumentu: " + s.DescriptionAttr();
            statusLabel.AppearanceItemCaption.BackColor = backcolor;
            statusLabel.AppearanceItemCaption.ForeColor = forecolor;
        }

        /// <summary>
        /// Accepts the document for the current user inside one database transaction.
        /// DialogResult.Yes lets the caller tell this apart from a normal save. On an exception the
        /// transaction is disposed uncommitted, and the dialog stays open.
        /// </summary>
        private void AkceptEodBtn_Click(object sender, EventArgs e)
        {
            Commint(false);
            try
            {
                using (ITransaction tran = Context.DbSession.BeginTransaction())
                {
                    EODDaneFakturyHelper.ZaakceptujEOD(data.DaneFaktury, Context);

                    tran.Commit();
                }

                DialogResult = DialogResult.Yes;
            }
            catch (Exception ex)
            {
                CommonDialogs.MessageBoxError(ex);
            }
        }

        private const int WM_KEYUP = 0x0101;
        private const int WM_KEYDOWN = 0x100;
        private Keys? lastKey = null;
        /// <summary>
        /// Tracks the first key pressed in lastKey to support Ctrl+Up and Ctrl+Down scrolling of
        /// the PDF.
        /// </summary>
        protected override bool ProcessKeyPreview(ref Message m)
        {
            int key = m.WParam.ToInt32();
            if (m.Msg == WM_KEYUP)
            {
                // Pressing Ctrl sets lastKey to ControlKey, and Down is ignored on key-down. When
                // Down is released, the PDF scrolls by 10. Releasing Ctrl then clears lastKey.
                if (key == (int)Keys.Down && lastKey == Keys.ControlKey)
                {
                    scanViewer1.ScrollPdfDoc(10);
                }
                else if (key == (int)Keys.Up && lastKey == Keys.ControlKey)
                {
                    scanViewer1.ScrollPdfDoc(-10);
                }

                // Only releasing the same key that set lastKey clears it, so while Ctrl is held,
                // every Up or Down release scrolls again.
                if (lastKey == (Keys)key)
                    lastKey = null;

            }
            else if (m.Msg == WM_KEYDOWN)
            {
                // Later keys do not overwrite the first key while it is held.
                if (lastKey == null)
                    lastKey = (Keys)key;

            }
            return base.ProcessKeyPreview(ref m);
        }
    }
}
