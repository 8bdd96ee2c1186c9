using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Common.Functions;
using Common.MojeBiuro;
using Common.MojeBiuro.Class;
using Common.MojeBiuro.Creators;
using Common.Scan.View.Inputs;
using Common.UI;
using DalreFen.DaneFaktury;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Meltalix.Lang;

namespace Common.Scan.View.ViewControl.MojeBiuro
{
    /// <summary>
    /// Purchase entry of the web accounting service: the contractor, number, date and gross value
    /// of the scanned invoice, saved as an expense through MBWydatekCretor.
    /// </summary>
    public class MojeBiuroZakupControl : CoreView
    {
        protected MojeBiuroClass MojeBiuro => (MojeBiuroClass)program;

        public MojeBiuroZakupControl(FkViewParams p)
            : base(p)
        {
            InitializeComponent();
        }

        public override string NumerFaktury => fvatNrEdit.Text;

        public override DateTime DataFaktury => dataWystawieniaEdit.DateTime;

        public override string KontrahentNIP => kontrahentInput.SelectedKnt.NIP;

        public override decimal RazemBrutto => Converters.DecimalTryParse(bruttoEdit.Text, out decimal wart) ? wart : 0;

        public override void LoadDataSources()
        {
            base.LoadDataSources();
            kontrahentInput.SetKontrahentSource(MojeBiuro.KontrahenciList);
            kontrahentInput.Init(program, gus);
        }

        public override void SetScanSource(Faktura faktura)
        {
            base.SetScanSource(faktura);
            nr_faktury_old = faktura.NrFaktury.NrFaktury;
            if (!string.IsNullOrEmpty(faktura.Kontrahent.NIP))
            {
                kontrahentInput.SetSelectedKontahentByNip(faktura.Kontrahent.NIP);
            }
            else if (!string.IsNullOrEmpty(faktura.Kontrahent.Kod))
            {
                kontrahentInput.SetSelectedKontahentByKod(faktura.Kontrahent.Kod);
            }
            fvatNrEdit.Text = faktura.NrFaktury.NrFaktury;
            if (!faktura.NrFaktury.FlagaNrFaktury) fvatNrEdit.BackColor = System.Drawing.Color.Red;
            Converters.ParseDateFirstMonthDay(faktura.Data.Data, out DateTime data);
            dataWystawieniaEdit.DateTime = data;
            var brutto = faktura.PozycjeFvat.PozycjaNr.Sum(x => x.KwotaBrutto);
            if (faktura.IsKorekta) brutto = brutto * -1;
            bruttoEdit.Text = brutto.ToString("N2");
        }

        public override void GetDataFromFK(Meltalix.DB.Model.DaneFaktury dane_fvat)
        {
            SetReadOnly();
            Faktura fvatMeltalix = Faktura.DeserializeXml(dane_fvat.Xml);
            faktura = fvatMeltalix;
            kontrahentInput.SetSelectedKontahentByNip(fvatMeltalix.Kontrahent.NIP);
            fvatNrEdit.Text = fvatMeltalix.NrFaktury.NrFaktury;
            Converters.ParseDateFirstMonthDay(fvatMeltalix.Data.Data, out DateTime data);
            dataWystawieniaEdit.DateTime = data;
            bruttoEdit.Text = fvatMeltalix.PozycjeFvat.PozycjaNr.Sum(x => x.KwotaBrutto).ToString("N2");
        }

        public override bool CheckForm()
        {
            var info = new List<string>();
            if (kontrahentInput.SelectedKnt == null) info.Add("Sprawdź dane kontrahenta");
            if (string.IsNullOrEmpty(fvatNrEdit.Text)) info.Add("Numer faktury jest pusty");
            if (info.Count > 0) CommonDialogs.MessageBoxError(string.Join("\n", info));
            return info.Count == 0;
        }

        public override void CreateKontrahent()
        {
            kontrahentInput.CreateKontrahent();
        }

        /// <summary>
        /// The service answers every DocumentExist with true, so only the working period is asked
        /// about before the expense is sent.
        /// </summary>
        public override bool NewDocument()
        {
            try
            {
                if (DataFaktury.Year != okres_roboczy.Year || DataFaktury.Month != okres_roboczy.Month)
                {
                    if (CommonDialogs.MessageBoxYesNo(MainLang.doc_date_no_period_quest) == DialogResult.No) return false;
                }

                var creator = new MBWydatekCretor(MojeBiuro, context_app);
                if (creator.Create(Wydatek()))
                {
                    id_wpis = creator.IdFk;
                    numer_fvat_unique = fvatNrEdit.Text;
                    numer_ksiegowy = creator.IdFk;
                    return true;
                }

                CommonDialogs.MessageBoxError(creator.Error);
                return false;
            }
            catch (Exception e)
            {
                Common.Core.ErrorsLog.AddErrorLog(e);
                CommonDialogs.MessageBoxError(e);
                return false;
            }
        }

        /// <summary>
        /// The expense of the service carries the contractor; the service keeps it by its id.
        /// </summary>
        protected Expense Wydatek()
        {
            var knt = kontrahentInput.SelectedKnt;
            return new Expense
            {
                Contractor = new Contractor
                {
                    Id = knt.ID,
                    Name = knt.Nazwa,
                    Nip = knt.NIP,
                    Street = knt.Adres,
                    Country = knt.IsoCode,
                    Email = knt.Email,
                    Phone = knt.Telefon
                }
            };
        }

        protected override Faktura NewFaktura()
        {
            Faktura fv = new Faktura();
            fv.Kontrahent.NIP = kontrahentInput.SelectedKnt.NIP;
            fv.Kontrahent.Kod = kontrahentInput.SelectedKnt.Akronim;
            fv.Data.Data = dataWystawieniaEdit.DateTime.ToString("dd-MM-yyyy");
            fv.NrFaktury.NrFaktury = fvatNrEdit.Text;
            if (faktura != null)
            {
                fv.PozycjeFvat = faktura.PozycjeFvat;
                fv.IsKorekta = faktura.IsKorekta;
            }
            return fv;
        }

        public override void SetReadOnly()
        {
            base.SetReadOnly();
            SetReadOnly2(new[] { layoutControlGroup1 });
        }

        protected override void OnContextSet()
        {
            base.OnContextSet();
            kontrahentInput.Context = context_app;
        }

        #region Component Designer generated code

        private IContainer components;
        private LayoutControl layoutControl1;
        private LayoutControlGroup layoutControlGroup1;
        private KontrahentInput kontrahentInput;
        private TextEdit fvatNrEdit;
        private DateEdit dataWystawieniaEdit;
        private TextEdit bruttoEdit;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem layoutControlItem3;
        private LayoutControlItem layoutControlItem4;
        private EmptySpaceItem emptySpaceItem1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            layoutControl1 = new LayoutControl();
            layoutControlGroup1 = new LayoutControlGroup();
            kontrahentInput = new KontrahentInput();
            fvatNrEdit = new TextEdit();
            dataWystawieniaEdit = new DateEdit();
            bruttoEdit = new TextEdit();
            layoutControlItem1 = new LayoutControlItem();
            layoutControlItem2 = new LayoutControlItem();
            layoutControlItem3 = new LayoutControlItem();
            layoutControlItem4 = new LayoutControlItem();
            emptySpaceItem1 = new EmptySpaceItem();
            layoutControl1.SuspendLayout();
            SuspendLayout();

            kontrahentInput.Name = "kontrahentInput";
            fvatNrEdit.Name = "fvatNrEdit";
            dataWystawieniaEdit.Name = "dataWystawieniaEdit";
            bruttoEdit.Name = "bruttoEdit";

            layoutControl1.Controls.Add(kontrahentInput);
            layoutControl1.Controls.Add(fvatNrEdit);
            layoutControl1.Controls.Add(dataWystawieniaEdit);
            layoutControl1.Controls.Add(bruttoEdit);
            layoutControl1.Dock = DockStyle.Fill;
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = layoutControlGroup1;

            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.TextVisible = false;
            layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] { layoutControlItem1, layoutControlItem2, layoutControlItem3, layoutControlItem4, emptySpaceItem1 });

            layoutControlItem1.Control = kontrahentInput;
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Text = "Kontrahent";
            layoutControlItem2.Control = fvatNrEdit;
            layoutControlItem2.Name = "layoutControlItem2";
            layoutControlItem2.Text = "Numer faktury";
            layoutControlItem3.Control = dataWystawieniaEdit;
            layoutControlItem3.Name = "layoutControlItem3";
            layoutControlItem3.Text = "Data wystawienia";
            layoutControlItem4.Control = bruttoEdit;
            layoutControlItem4.Name = "layoutControlItem4";
            layoutControlItem4.Text = "Razem brutto";
            emptySpaceItem1.Name = "emptySpaceItem1";

            Controls.Add(layoutControl1);
            Name = "MojeBiuroZakupControl";
            layoutControl1.ResumeLayout(false);
            ResumeLayout(false);

            AddEnterLeaveEvent(new Control[] { fvatNrEdit, dataWystawieniaEdit, bruttoEdit });
        }

        #endregion
    }
}
