using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using BIRService;
using Common.Enums;
using Common.Scan.Events;
using Common.Scan.Items;
using Common.Scan.View.Inputs;
using Common.UI;
using DalreFen.DaneFaktury;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using Meltalix.Business;
using Meltalix.Data.Interfaces;

namespace Common.Scan.View
{
    /// <summary>
    /// Base of the invoice entry controls of every accounting program: keeps the program, the
    /// scanned document and the context, reports entering and leaving the fields (for the scan's
    /// markers) and builds the invoice that is saved back with the document.
    /// </summary>
    public class CoreView : XtraUserControl, Common.Scan.Classes.ICoreControl
    {
        protected IProgramFKClass program;
        protected BIRSearchService gus;
        protected DateTime okres_roboczy;
        protected TypRejestru typ_rejestru;
        protected ContextApp context_app;
        protected DXErrorProvider errorProvider;
        protected string id_wpis = string.Empty;
        protected string numer_ksiegowy = string.Empty;
        protected bool edit;
        protected string grid_view_file = string.Empty;
        protected string nr_faktury_old = string.Empty;
        protected string numer_fvat_unique = string.Empty;
        protected bool read_only;
        protected Faktura faktura;
        protected ResLoader resLoader;
        protected KategoriaPopup popup = new KategoriaPopup();

        public event EventHandler<EnterLeaveControlEventArgs> EnterControlEvent;
        public event KontrahentCreateDelegate KontrahentCreateEventHandler;

        public CoreView()
        {
            errorProvider = new DXErrorProvider { ContainerControl = this };
        }

        public CoreView(FkViewParams p)
            : this()
        {
            ViewParams = p;
            program = p.ProgramFk;
            gus = p.GUS;
            okres_roboczy = p.OkresRoboczy;
            typ_rejestru = p.TypRejestru;
            StatusDaneFaktury = p.StatusDaneFaktur;
            edit = p.Edit;
        }

        public FkViewParams ViewParams { get; private set; }

        public ContextApp Context
        {
            get { return context_app; }
            set
            {
                context_app = value;
                OnContextSet();
            }
        }

        public DaneFakturyStatus StatusDaneFaktury { get; protected set; }

        public Meltalix.DB.Model.DaneFaktury DaneFaktury { get; protected set; }

        public Dictionary<AnalizeDataType, Control> ControlWithMarkers { get; } = new Dictionary<AnalizeDataType, Control>();

        /// <summary>
        /// The grid of the invoice's lines, when the control has one.
        /// </summary>
        public GridView PozycjeView { get; protected set; }

        public bool IsFastInput { get; set; }

        public string WebKatalog { get; set; }

        public TypRejestru TypRejestru => typ_rejestru;

        public string IdWpis => id_wpis;

        public string NumerKsiegowy => numer_ksiegowy;

        public Faktura FakturaNew => NewFaktura();

        public string NewXml => Faktura.SerializeObject(FakturaNew);

        public virtual DateTime OkresVat => okres_roboczy;

        public virtual bool RozliczenieGotowka => false;

        public virtual string NumerFaktury => string.Empty;

        public virtual DateTime DataFaktury => DateTime.Now;

        public virtual string DefaultRejestr { get; set; } = string.Empty;

        public virtual string KontrahentNIP => string.Empty;

        public virtual string FormaPlatnosci => string.Empty;

        public virtual decimal RazemBrutto => 0;

        public virtual void AddPozycja()
        {
        }

        public virtual void DeletePozycja()
        {
        }

        public virtual void DividePozycja()
        {
        }

        public virtual void DivideKategoria()
        {
        }

        /// <summary>
        /// Saves the document into the accounting program; true when it was saved.
        /// </summary>
        public virtual bool NewDocument()
        {
            return false;
        }

        public virtual void GetDataFromFK(Meltalix.DB.Model.DaneFaktury dane_fvat)
        {
        }

        public virtual bool CheckForm()
        {
            return true;
        }

        public virtual void SetReadOnly()
        {
            read_only = true;
        }

        public virtual void OnClose()
        {
        }

        public virtual void CreateKontrahent()
        {
        }

        public virtual void CreateKategoria()
        {
        }

        public virtual void AddAttributes()
        {
        }

        public virtual void InitView(ScanViewParams p)
        {
            DaneFaktury = p.DaneFaktury;
            Context = p.Context;
        }

        public virtual void LoadDataSources()
        {
        }

        public virtual void SetScanSource(Faktura faktura)
        {
            this.faktura = faktura;
        }

        public virtual void FastInput()
        {
        }

        public virtual void AfterShow()
        {
        }

        public virtual void AutoAddKnt()
        {
        }

        public virtual void CreateKontrahentAuto()
        {
        }

        protected virtual void OnContextSet()
        {
        }

        protected virtual void InitLang()
        {
        }

        protected virtual Faktura NewFaktura()
        {
            return new Faktura();
        }

        protected void OnKontrahentCreate(KontrahentCreateEvent e)
        {
            KontrahentCreateEventHandler?.Invoke(e);
        }

        protected string pozycjeGridFileName => grid_view_file;

        protected void AddEnterLeaveEvent(Control[] controls)
        {
            foreach (Control c in controls)
            {
                c.Enter += ControlEnter;
                c.Leave += ControlLeave;
            }
        }

        protected void ControlEnter(object sender, EventArgs e)
        {
            EnterControlEvent?.Invoke(this, new EnterLeaveControlEventArgs((Control)sender, true));
        }

        protected void ControlLeave(object sender, EventArgs e)
        {
            EnterControlEvent?.Invoke(this, new EnterLeaveControlEventArgs((Control)sender, false));
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (!DesignMode)
            {
                resLoader = new ResLoader(this);
                InitLang();
            }
        }

        /// <summary>
        /// Makes the fields of the given layout groups read-only and switches off the buttons,
        /// the groups' own buttons, the lookups' buttons and editing in the grids; then lets the
        /// control close its own fields (OnSetReadOnly).
        /// </summary>
        protected void SetReadOnly2(LayoutControlGroup[] layouts, List<SimpleButton> buttons = null, List<GroupControl> groups = null, List<LookUpEdit> lookups = null, List<GridView> grids = null)
        {
            foreach (LayoutControlGroup g in layouts ?? new LayoutControlGroup[0])
            {
                g.SetReadOnly();
            }
            buttons?.ForEach(b => b.Enabled = false);
            groups?.ForEach(g => g.CustomHeaderButtons.ForEach(b => b.Properties.Enabled = false));
            lookups?.ForEach(l => l.Properties.Buttons.Cast<DevExpress.XtraEditors.Controls.EditorButton>().ToList().ForEach(b => b.Enabled = false));
            grids?.ForEach(v => v.OptionsBehavior.Editable = false);
            OnSetReadOnly();
        }

        protected virtual void OnSetReadOnly()
        {
        }

        protected void LoadPozycjeView(DevExpress.XtraGrid.GridControl grid)
        {
            Common.Core.View.Helpers.GridTools.LoadGridLayout(grid, grid_view_file);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                errorProvider?.Dispose();
                popup.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
