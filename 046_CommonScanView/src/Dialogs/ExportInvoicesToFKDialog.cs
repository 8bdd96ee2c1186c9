    /*
     * Exports a list of scanned invoices to the FK program on a background worker, and logs each
     * outcome to an icon list while advancing a progress bar. LoadForm starts the worker. DoWork
     * picks the creators for the program and walks the invoices. AddOne creates the counterparty
     * if needed, builds the register entry with GetRejestrVat, creates it, and then marks the
     * invoice row in the database. Worker-thread updates to the list and the progress bar go
     * through Invoke. The break button stops the loop between invoices, and finishing re-enables
     * the close button.
     */
    using Common.Enums;
    using Common.FK.Core;
    using Fk.Core.Interfaces;
    using Common.UI;
    using Common.UI.Dialogs;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraLayout;
    using Fk.Insert;
    using Fk.Priteno;
    using Meltalix.Business.ExternalApi;
    using Meltalix.Data.Interfaces;
    using Meltalix.Data.Items;
    using Meltalix.DB.Model;
    using Meltalix.Lang;
    using NHibernate;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Threading;
    using System.Windows.Forms;
    using Common.Functions;

    namespace Common.Scan.View.Dialogs
    {
        public class ExportInvoicesToFKDialog : BaseOkDialog
        {
            /// <summary>
            /// Processed in list order; its Count becomes the progress bar maximum.
            /// </summary>
            private readonly List<ScanDataClass> invoices;
            private readonly IProgramFKClass program;
            /// <summary>
            /// May be null; it is only used through a null-conditional call.
            /// </summary>
            private readonly EvaAPI api;
            private IContainer components;
            private LayoutControl layoutControl2;
            private SimpleButton closeButton;
            private SimpleButton breakButton;
            private ProgressBarControl exportProgressControl;
            private ImageListBoxControl eventListControl;
            private LayoutControlGroup layoutControlGroup2;
            private LayoutControlItem layoutControlItem1;
            private LayoutControlItem layoutControlItem2;
            private LayoutControlItem layoutControlItem3;
            private LayoutControlItem layoutControlItem4;
            private BackgroundWorker exportWorker;
            private ImageCollection iconsCollection;
            private EmptySpaceItem emptySpaceItem1;

            /// <summary>
            /// The maximum is set after InitializeComponent because the bar is created there with
            /// step 1, so each finished AddOne moves it one unit.
            /// </summary>
            public ExportInvoicesToFKDialog(List<ScanDataClass> invoices, IProgramFKClass program, EvaAPI api) : base("Zamknij")
            {
                this.invoices = invoices;
                this.program = program;
                this.api = api;
                InitializeComponent();
                exportProgressControl.Properties.Maximum = invoices.Count;
            }

            /// <summary>
            /// The UI thread is blocked for three seconds before export starts. Close stays
            /// disabled until the worker completes, and the completion handler is attached here
            /// rather than in InitializeComponent.
            /// </summary>
            protected override void LoadForm()
            {
                base.LoadForm();
                Application.DoEvents();
                Thread.Sleep(3000);
                closeButton.Enabled = false;
                exportWorker.RunWorkerCompleted += ExportWorker_RunWorkerCompleted;
                exportWorker.RunWorkerAsync();
            }

            private void ExportWorker_DoWork(object sender, DoWorkEventArgs e)
            {
                // Runs on the worker thread and shares Context.DbSession with the rest of the
                // export.
                DoWork(Context.DbSession);
            }

            private void DoWork(ISession session)
            {
                ICreatorItem rvat_creator = MainRejestrVatCreator.GetRvatCreator(program);
                ICreatorItem knt_creator = MainPodmiotCreator.GetPodmiotCreator(program);

                // With no register creator, a message box is shown and no invoice is touched; the
                // worker still completes and close is re-enabled. The counterparty creator is not
                // checked here.
                if (rvat_creator == null)
                {
                    CommonDialogs.MessageBoxInfo("Masowy eksport nie jest obsługiwany dla programu " + program.TypProgramu.DescriptionAttr());
                    return;
                }

                AddEvent(Common.Scan.Langs.Scan.Alert2, EventType.Info);
                foreach (var sd in invoices)
                {
                    // Cancellation is only seen before an invoice starts, so the invoice in
                    // progress always finishes.
                    if (exportWorker.CancellationPending)
                        break;

                    try
                    {
                        // Any status other than Zatwierdzony is reported as an error for that
                        // invoice, and the loop moves on.
                        if (sd.DaneFaktury.Status != DaneFakturyStatus.Zatwierdzony)
                            throw new Exception(MainLang.ErrorDocAutoKsiegowanie);
                        AddOne(sd, rvat_creator, knt_creator, session);

                    }
                    catch (Exception ex)
                    {
                        // A failure in one invoice is logged and does not stop the others; that
                        // invoice does not advance the progress bar.
                        AddEvent(ex.Message, EventType.Error);
                    }
                }

                AddEvent(Common.Scan.Langs.Scan.Alert4, EventType.Info);
            }

            public void AddOne(ScanDataClass cd, ICreatorItem creator_rvat, ICreatorItem creator_knt, ISession session)
            {
                // The NIP doubles as the acronym.
                KontrahentItem knt = new KontrahentItem()
                {
                    Akronim = cd.Faktura.Kontrahent.NIP,
                    NIP = cd.Faktura.Kontrahent.NIP
                };

                knt.UstawNazwe(cd.Faktura.Kontrahent.Nazwa);

                if (!string.IsNullOrEmpty(cd.Faktura.Kontrahent.IdFk))
                {
                    // A non-numeric IdFk throws here, and DoWork logs it as that invoice's error.
                    knt.ID = Convert.ToInt32(cd.Faktura.Kontrahent.IdFk);
                }


                // Short-circuit order matters: the NIP lookup runs only when IdFk is empty, and
                // creation runs only when the lookup finds nothing. A counterparty found by NIP
                // keeps the default ID. A failed creation returns without a register entry or a
                // progress step.
                if (string.IsNullOrEmpty(cd.Faktura.Kontrahent.IdFk) && !program.KontrahentExistByNip(cd.Faktura.Kontrahent.NIP).Exist
                    && !CreateKnt(creator_knt, knt))
                {
                    return;
                }


                var rvat = GetRejestrVat(cd, knt);

                if (creator_rvat.Create(rvat))
                {
                    using (ITransaction tran = session.BeginTransaction())
                    {
                        // The row is reloaded by ID in this session, so the update applies to the
                        // stored record rather than the scan object.
                        var d = session.Get<DaneFaktury>(cd.DaneFaktury.ID);

                        d.Status = DaneFakturyStatus.ZatwerdzanyRecznie;
                        d.CzasWprowadzenia = 0;
                        d.DataZatwierdzenia = DateTime.Now;
                        d.Zatwierdzil = Context.LoginUser.Name;
                        d.IdDokProgramFK = creator_rvat.IdFk;
                        d.PrzetworzonoPlik = true;
                        session.Update(d);

                        tran.Commit();
                    }

                    AddEvent(Common.Scan.Langs.Scan.DodanoFakture + " " + rvat.NumerDokumentu, EventType.Info);
                    // Runs after the commit, so an exception here leaves the row marked but skips
                    // this invoice's progress step.
                    api?.UpdateIdFkDoc(cd.DaneFaktury.WebIndeks, creator_rvat.IdFk, cd.DaneFaktury.Xml);
                }
                else
                {
                    AddEvent(Common.Scan.Langs.Scan.BladDodawaniaFaktiry + " " + rvat.NumerDokumentu + "\n" + creator_rvat.Error, EventType.Error);
                }

                // AddOne runs on the worker thread, so the step is marshalled to the control's
                // thread.
                if (exportProgressControl.InvokeRequired)
                {
                    exportProgressControl.Invoke(new Action(() =>
                    {
                        exportProgressControl.PerformStep();
                    }));
                }
                else
                {
                    exportProgressControl.PerformStep();
                }
            }

            private IRejestrVat GetRejestrVat(ScanDataClass sd, KontrahentItem ki)
            {
                // Faktura goes to the Zakupu register, and every other document type goes to
                // Koszt.
                var typRej = sd.DaneFaktury.TypeDoc == TypRejestruView.Faktura ? TypRejestru.Zakupu : TypRejestru.Koszt;

                switch (program.TypProgramu)
                {
                    case ProgramFKTyp.PritenoPlus: return PritenoExt.Faktura2RejestrPriteno(sd.Faktura, ki, typRej);
                    case ProgramFKTyp.InsERT: return InsertExt.Faktura2RejestrInsert(sd.Faktura, ki, typRej);
                    // Only Priteno and InsERT are mapped. Any other program fails each invoice with
                    // this message.
                    default:
                        throw new Exception("Nieobsługiwany program FK");
                }
            }

            private void AddEvent(string msg, EventType t)
            {
                // Invoke is synchronous, so the worker waits until the entry is added. The enum's
                // integer value is used as the item's image index.
                if (eventListControl.InvokeRequired)
                {
                    eventListControl.Invoke(new Action(() =>
                    {
                        eventListControl.Items.Add(msg, (int)t);
                    }));
                }
                else
                {
                    eventListControl.Items.Add(msg, (int)t);
                }
            }

            /// <summary>
            /// On success, the new FK id is copied into the KontrahentItem so that the register
            /// entry built next refers to it.
            /// </summary>
            private bool CreateKnt(ICreatorItem c, KontrahentItem knt)
            {
                var res = c.Create(knt);

                if (res)
                {
                    AddEvent(Common.Scan.Langs.Scan.DodanoKontrahenta + " " + knt.Nazwa, EventType.WaitingForDelievery);
                    knt.ID = Convert.ToInt32(c.IdFk);
                }
                else
                {
                    AddEvent(Common.Scan.Langs.Scan.BladDodawaniaKontrahenta + " " + knt.Nazwa + "\n" + c.Error, EventType.Error);
                }

                return res;
            }

            private void ExportInvoicesToFKDialog_Shown(object sender, EventArgs e)
            {
            }

            /// <summary>
            /// Runs whether the loop ended normally, was cancelled, or returned early.
            /// </summary>
            private void ExportWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
            {
                closeButton.Enabled = true;
            }

            /// <summary>
            /// CancelAsync only raises CancellationPending (WorkerSupportsCancellation is set in
            /// InitializeComponent), and DoWork checks it before each invoice.
            /// </summary>
            private void BreakButton_Click(object sender, EventArgs e)
            {
                if (exportWorker.IsBusy)
                {
                    exportWorker.CancelAsync();
                }
            }

            /// <summary>
            /// Forces an OK result after the base handling.
            /// </summary>
            protected override void OnOkClick()
            {
                base.OnOkClick();
                DialogResult = DialogResult.OK;
            }

            protected override void Dispose(bool disposing)
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }
                base.Dispose(disposing);
            }

            /// <summary>
            /// Builds the layout: list and progress bar on the left, break and close buttons
            /// stacked on the right. It wires the worker's DoWork and the break button's click
            /// handler.
            /// </summary>
            private void InitializeComponent()
            {
                this.components = new Container();
                ComponentResourceManager resources = new ComponentResourceManager(typeof(ExportInvoicesToFKDialog));
                this.layoutControl2 = new LayoutControl();
                this.closeButton = new SimpleButton();
                this.breakButton = new SimpleButton();
                this.exportProgressControl = new ProgressBarControl();
                this.eventListControl = new ImageListBoxControl();
                this.layoutControlGroup2 = new LayoutControlGroup();
                this.layoutControlItem1 = new LayoutControlItem();
                this.layoutControlItem2 = new LayoutControlItem();
                this.layoutControlItem3 = new LayoutControlItem();
                this.layoutControlItem4 = new LayoutControlItem();
                this.emptySpaceItem1 = new EmptySpaceItem();
                this.exportWorker = new BackgroundWorker();
                this.iconsCollection = new ImageCollection(this.components);
                ((ISupportInitialize)(this.mainPanel)).BeginInit();
                this.mainPanel.SuspendLayout();
                ((ISupportInitialize)(this.m_ErrorProvider)).BeginInit();
                ((ISupportInitialize)(this.ribbonControl1)).BeginInit();
                ((ISupportInitialize)(this.layoutControl2)).BeginInit();
                this.layoutControl2.SuspendLayout();
                ((ISupportInitialize)(this.exportProgressControl.Properties)).BeginInit();
                ((ISupportInitialize)(this.eventListControl)).BeginInit();
                ((ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
                ((ISupportInitialize)(this.layoutControlItem1)).BeginInit();
                ((ISupportInitialize)(this.layoutControlItem2)).BeginInit();
                ((ISupportInitialize)(this.layoutControlItem3)).BeginInit();
                ((ISupportInitialize)(this.layoutControlItem4)).BeginInit();
                ((ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
                ((ISupportInitialize)(this.iconsCollection)).BeginInit();
                this.SuspendLayout();
                // 
                // mainPanel
                // 
                this.mainPanel.Controls.Add(this.layoutControl2);
                this.mainPanel.Size = new Size(761, 387);
                // 
                // ribbonControl1
                // 
                this.ribbonControl1.EmptyAreaImageOptions.ImagePadding = new Padding(34, 35, 34, 35);
                this.ribbonControl1.ExpandCollapseItem.Id = 0;
                this.ribbonControl1.Margin = new Padding(3, 4, 3, 4);
                this.ribbonControl1.OptionsExpandCollapseMenu.EnableExpandCollapseMenu = DefaultBoolean.False;
                this.ribbonControl1.OptionsExpandCollapseMenu.ShowQuickAccessToolbarItem = DefaultBoolean.False;
                this.ribbonControl1.OptionsExpandCollapseMenu.ShowRibbonGroup = DefaultBoolean.False;
                this.ribbonControl1.OptionsExpandCollapseMenu.ShowRibbonLayoutGroup = DefaultBoolean.False;
                this.ribbonControl1.OptionsMenuMinWidth = 371;
                this.ribbonControl1.OptionsPageCategories.ShowCaptions = false;
                this.ribbonControl1.Size = new Size(783, 48);
                this.ribbonControl1.Toolbar.ShowCustomizeItem = false;
                // 
                // layoutControl2
                // 
                this.layoutControl2.Controls.Add(this.closeButton);
                this.layoutControl2.Controls.Add(this.breakButton);
                this.layoutControl2.Controls.Add(this.exportProgressControl);
                this.layoutControl2.Controls.Add(this.eventListControl);
                this.layoutControl2.Dock = DockStyle.Fill;
                this.layoutControl2.Location = new Point(0, 0);
                this.layoutControl2.Name = "layoutControl2";
                this.layoutControl2.Root = this.layoutControlGroup2;
                this.layoutControl2.Size = new Size(761, 387);
                this.layoutControl2.TabIndex = 0;
                this.layoutControl2.Text = "layoutControl2";
                // 
                // closeButton
                // 
                this.closeButton.DialogResult = DialogResult.OK;
                this.closeButton.ImageOptions.Image = global::Common.Scan.View.Properties.Resources.SYSTEM_PanelOCR_start;
                this.closeButton.ImageOptions.Location = ImageLocation.MiddleCenter;
                this.closeButton.Location = new Point(707, 62);
                this.closeButton.Name = "closeButton";
                this.closeButton.Size = new Size(44, 44);
                this.closeButton.StyleController = this.layoutControl2;
                this.closeButton.TabIndex = 4;
                this.closeButton.ToolTip = "Zamknij okno";
                // 
                // breakButton
                // 
                this.breakButton.ImageOptions.Image = global::Common.Scan.View.Properties.Resources.SYSTEM_PanelOCR_stop;
                this.breakButton.ImageOptions.ImageToTextAlignment = ImageAlignToText.TopCenter;
                this.breakButton.Location = new Point(707, 10);
                this.breakButton.Name = "breakButton";
                this.breakButton.Size = new Size(44, 46);
                this.breakButton.StyleController = this.layoutControl2;
                this.breakButton.TabIndex = 3;
                this.breakButton.ToolTip = "Przerwji";
                this.breakButton.Click += new EventHandler(this.BreakButton_Click);
                // 
                // exportProgressControl
                // 
                this.exportProgressControl.Location = new Point(10, 357);
                this.exportProgressControl.Name = "exportProgressControl";
                this.exportProgressControl.Properties.Appearance.Font = new Font("Nunito", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
                this.exportProgressControl.Properties.ShowTitle = true;
                this.exportProgressControl.Properties.Step = 1;
                this.exportProgressControl.Size = new Size(691, 20);
                this.exportProgressControl.StyleController = this.layoutControl2;
                this.exportProgressControl.TabIndex = 1;
                // 
                // eventListControl
                // 
                this.eventListControl.Appearance.Font = new Font("Nunito", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
                this.eventListControl.Appearance.Options.UseFont = true;
                this.eventListControl.Cursor = Cursors.Default;
                this.eventListControl.ItemAutoHeight = true;
                this.eventListControl.Location = new Point(10, 10);
                this.eventListControl.Name = "eventListControl";
                this.eventListControl.Size = new Size(691, 341);
                this.eventListControl.StyleController = this.layoutControl2;
                this.eventListControl.TabIndex = 2;
                // 
                // layoutControlGroup2
                // 
                this.layoutControlGroup2.EnableIndentsWithoutBorders = DefaultBoolean.True;
                this.layoutControlGroup2.GroupBordersVisible = false;
                this.layoutControlGroup2.Items.AddRange(new BaseLayoutItem[] {
                    this.layoutControlItem1,
                    this.layoutControlItem2,
                    this.layoutControlItem3,
                    this.layoutControlItem4,
                    this.emptySpaceItem1});
                this.layoutControlGroup2.Name = "layoutControlGroup2";
                this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
                this.layoutControlGroup2.Size = new Size(761, 387);
                this.layoutControlGroup2.TextVisible = false;
                // 
                // layoutControlItem1
                // 
                this.layoutControlItem1.Control = this.eventListControl;
                this.layoutControlItem1.Location = new Point(0, 0);
                this.layoutControlItem1.Name = "layoutControlItem1";
                this.layoutControlItem1.Size = new Size(697, 347);
                this.layoutControlItem1.TextSize = new Size(0, 0);
                this.layoutControlItem1.TextVisible = false;
                // 
                // layoutControlItem2
                // 
                this.layoutControlItem2.Control = this.exportProgressControl;
                this.layoutControlItem2.Location = new Point(0, 347);
                this.layoutControlItem2.Name = "layoutControlItem2";
                this.layoutControlItem2.Size = new Size(697, 26);
                this.layoutControlItem2.TextSize = new Size(0, 0);
                this.layoutControlItem2.TextVisible = false;
                // 
                // layoutControlItem3
                // 
                this.layoutControlItem3.Control = this.breakButton;
                this.layoutControlItem3.Location = new Point(697, 0);
                this.layoutControlItem3.MaxSize = new Size(50, 52);
                this.layoutControlItem3.MinSize = new Size(50, 52);
                this.layoutControlItem3.Name = "layoutControlItem3";
                this.layoutControlItem3.Size = new Size(50, 52);
                this.layoutControlItem3.SizeConstraintsType = SizeConstraintsType.Custom;
                this.layoutControlItem3.TextSize = new Size(0, 0);
                this.layoutControlItem3.TextVisible = false;
                // 
                // layoutControlItem4
                // 
                this.layoutControlItem4.Control = this.closeButton;
                this.layoutControlItem4.Location = new Point(697, 52);
                this.layoutControlItem4.MaxSize = new Size(50, 50);
                this.layoutControlItem4.MinSize = new Size(50, 50);
                this.layoutControlItem4.Name = "layoutControlItem4";
                this.layoutControlItem4.Size = new Size(50, 50);
                this.layoutControlItem4.SizeConstraintsType = SizeConstraintsType.Custom;
                this.layoutControlItem4.TextSize = new Size(0, 0);
                this.layoutControlItem4.TextVisible = false;
                // 
                // emptySpaceItem1
                // 
                this.emptySpaceItem1.AllowHotTrack = false;
                this.emptySpaceItem1.Location = new Point(697, 102);
                this.emptySpaceItem1.Name = "emptySpaceItem1";
                this.emptySpaceItem1.Size = new Size(50, 271);
                this.emptySpaceItem1.TextSize = new Size(0, 0);
                // 
                // exportWorker
                // 
                this.exportWorker.WorkerSupportsCancellation = true;
                this.exportWorker.DoWork += new DoWorkEventHandler(this.ExportWorker_DoWork);
                // 
                // iconsCollection
                // 
                this.iconsCollection.ImageStream = ((ImageCollectionStreamer)(resources.GetObject("iconsCollection.ImageStream")));
                // 
                // ExportInvoicesToFKDialog
                // 
                this.Appearance.Options.UseFont = true;
                this.AutoScaleDimensions = new SizeF(9F, 20F);
                this.AutoScaleMode = AutoScaleMode.Font;
                this.ClientSize = new Size(783, 513);
                this.IconOptions.Icon = ((Icon)(resources.GetObject("ExportInvoicesToFKDialog.IconOptions.Icon")));
                this.IconOptions.Image = ((Image)(resources.GetObject("ExportInvoicesToFKDialog.IconOptions.Image")));
                this.Margin = new Padding(3, 4, 3, 4);
                this.Name = "ExportInvoicesToFKDialog";
                this.Text = "Eksport wpisów do programu FK";
                this.Shown += new EventHandler(this.ExportInvoicesToFKDialog_Shown);
                ((ISupportInitialize)(this.mainPanel)).EndInit();
                this.mainPanel.ResumeLayout(false);
                ((ISupportInitialize)(this.m_ErrorProvider)).EndInit();
                ((ISupportInitialize)(this.ribbonControl1)).EndInit();
                ((ISupportInitialize)(this.layoutControl2)).EndInit();
                this.layoutControl2.ResumeLayout(false);
                ((ISupportInitialize)(this.exportProgressControl.Properties)).EndInit();
                ((ISupportInitialize)(this.eventListControl)).EndInit();
                ((ISupportInitialize)(this.layoutControlGroup2)).EndInit();
                ((ISupportInitialize)(this.layoutControlItem1)).EndInit();
                ((ISupportInitialize)(this.layoutControlItem2)).EndInit();
                ((ISupportInitialize)(this.layoutControlItem3)).EndInit();
                ((ISupportInitialize)(this.layoutControlItem4)).EndInit();
                ((ISupportInitialize)(this.emptySpaceItem1)).EndInit();
                ((ISupportInitialize)(this.iconsCollection)).EndInit();
                this.ResumeLayout(false);
                this.PerformLayout();
            }
        }
    }
