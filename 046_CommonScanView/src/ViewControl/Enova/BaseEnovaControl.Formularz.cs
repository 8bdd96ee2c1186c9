/*
 * Fills and reads back the invoice-entry form for the Enova register. SetScanSource copies a
 * scanned Faktura into the editors and the two binding sources: one holds the VAT lines and one
 * holds the payments. It negates the amounts of a correction and maps rate strings to Enova rate
 * entries. NewFaktura goes the other way and builds a Faktura from the form. The change handlers
 * keep the dates, the gross total and the first payment's amount in step with the edited lines,
 * and the virtual hooks let derived controls adjust each line during loading.
 */
using Common.Enums;
using Common.Functions;
using Common.Scan.Classes;
using Common.Scan.View.Dialogs;
using Common.Scan.View.Inputs;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout.Utils;
using Fk.Enova;
using Fk.Enova.Classes;
using Meltalix.App;
using Meltalix.Data.ProgramFkItems;
using DalreFen.DaneFaktury;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using static Common.FK.Items.DaneClass;

namespace Common.Scan.View.ViewControl.Enova
{
    public partial class BaseEnovaControl : CoreView, ICoreControl
    {
        #region Source

        public override void SetScanSource(Faktura faktura)
        {
            // The scanned number is kept before the editor is filled, so the value as it was
            // scanned stays available after the user edits nrFvatEdit.
            nr_faktury_old = faktura.NrFaktury.NrFaktury;

            // The counterparty is matched by NIP first; the code is tried only when NIP is empty.
            // If both are empty, the current selection is left as it is.
            if (!String.IsNullOrEmpty(faktura.Kontrahent.NIP))
            {
                kontrahentInput.SetSelectedKontahentByNip(faktura.Kontrahent.NIP);
            }
            else if (!String.IsNullOrEmpty(faktura.Kontrahent.Kod))
            {
                kontrahentInput.SetSelectedKontahentByKod(faktura.Kontrahent.Kod);
            }

            nrFvatEdit.Text = faktura.NrFaktury.NrFaktury;

            // A false flag marks a number that the scan did not read reliably. Red draws the
            // user's eye to it.
            if (!faktura.NrFaktury.FlagaNrFaktury)
                nrFvatEdit.BackColor = System.Drawing.Color.Red;

            DateTime dataWys;
            // The received date is painted red when parsing fails, but dataWys is still assigned
            // below, whatever value the parse left in it.
            if (!Converters.ParseDateFirstMonthDay(faktura.Data.Data, out dataWys))
            {
                dataWplywuEdit.BackColor = System.Drawing.Color.Red;
            }

            dataWplywuEdit.DateTime = dataWys;

            // Runs before any VAT line is built, so a derived control can prepare its state for
            // the per-line hook.
            OnSetScanSource();

            if (faktura.IsInverted)
            {
                // An inverted invoice has every line's rate forced to "np" before mapping, so all
                // its lines resolve to the np entry.
                faktura.PozycjeFvat.PozycjaNr.ToList().ForEach(q => q.StawkaVat = "np");
            }

            for (int i = 0; i < faktura.PozycjeFvat.PozycjaNr.Length; i++)
            {
                var poz = new Fk.Enova.Classes.PozycjaVatEnova(this.Enova.NazwyStawekVat);
                Meltalix.Data.Items.StawkaVat stawkaVat = null;
                // Scanned rates are bare numbers or codes, while Enova entries carry names such as
                // "23%". For example, "8" finds the entry named "8%", and "ZW" is lowercased to
                // "zw" and matched without regard to case. Any other string leaves stawkaVat null,
                // and IdStawka keeps its default.
                switch (faktura.PozycjeFvat.PozycjaNr[i].StawkaVat.ToLower())
                {
                    case "23": stawkaVat = this.Enova.NazwyStawekVat.FirstOrDefault(t => t.Nazwa == "23%"); break;
                    case "8": stawkaVat = this.Enova.NazwyStawekVat.FirstOrDefault(t => t.Nazwa == "8%"); break;
                    case "5": stawkaVat = this.Enova.NazwyStawekVat.FirstOrDefault(t => t.Nazwa == "5%"); break;
                    case "0": stawkaVat = this.Enova.NazwyStawekVat.FirstOrDefault(t => t.Nazwa == "0%"); break;
                    case "zw": stawkaVat = this.Enova.NazwyStawekVat.FirstOrDefault(t => t.Nazwa.ToLower() == "zw"); break;
                    case "np": stawkaVat = this.Enova.NazwyStawekVat.FirstOrDefault(t => t.Nazwa.ToLower() == "np"); break;
                }

                poz.KwotaNetto = faktura.PozycjeFvat.PozycjaNr[i].KwotaNetto;

                // Correction lines are stored with the opposite sign: a scanned net amount of 100
                // becomes -100. The VAT amount gets the same treatment below.
                if (faktura.IsKorekta)
                    poz.KwotaNetto = poz.KwotaNetto * -1;

                if (stawkaVat != null)
                    poz.IdStawka = stawkaVat.ID;

                // The hook runs after the net amount and rate are set but before KwotaVat is
                // assigned. An override sees the line without its scanned VAT.
                OnSetScanSourcePoz(poz);

                poz.KwotaVat = faktura.PozycjeFvat.PozycjaNr[i].KwotaVat;
                if (faktura.IsKorekta)
                    poz.KwotaVat = poz.KwotaVat * -1;

                pozycjaVatEnovaBindingSource.Add(poz);
                // The handler is attached after the line is added. From then on, any change to
                // this line recomputes the gross total shown in wartoscEdit.
                poz.PozycjaValueEventHandler += Poz_PozycjaValueEventHandler;
            }

            // A correction's total is negated like its lines.
            var bruttoRazem = faktura.IsKorekta ? -faktura.PozycjeFvat.BruttoRazem : faktura.PozycjeFvat.BruttoRazem;
            // "F" gives fixed-point text with the culture's default number of decimals, so a total
            // of -123.4 typically shows as "-123.40".
            wartoscEdit.Text = bruttoRazem.ToString("F");

            // The scan produces a single payment that carries the whole gross total, sign included
            // for corrections.
            var platn = new Fk.Enova.Classes.PlatnoscItem()
            {
                Kwota = bruttoRazem
            };

            // A sales register gets a Zobowiazanie payment and a purchase register a Naleznosc.
            // Any other register type leaves Rodzaj at its default.
            if (this.TypRejestru == TypRejestru.Sprzedaz)
                platn.Rodzaj = Fk.Enova.Classes.PlatnoscRodzaj.Zobowiazanie;
            else if (this.TypRejestru == TypRejestru.Zakup)
                platn.Rodzaj = Fk.Enova.Classes.PlatnoscRodzaj.Naleznosc;


            // The scanned payment method is matched to an Enova method by name, ignoring case. If
            // nothing matches, the entry named "gotówka" is used instead.
            platn.SposobZaplaty = this.Enova.SposobZaplaty.FirstOrDefault(q => q.Nazwa.ToUpper() == faktura.Platnosc.Platnosc.ToUpper());

            if (platn.SposobZaplaty == null)
            {
                platn.SposobZaplaty = this.Enova.SposobZaplaty.FirstOrDefault(q => q.Nazwa.ToLower().Equals("gotówka"));
            }

            // The payment register is looked up from the chosen method's Wartosc. If no method was
            // found, or the lookup returns null, Enova's default register is used.
            if (platn.SposobZaplaty != null)
                platn.EwidencjaSP = this.Enova.SearchEwidencjaSPBySposobZapl(platn.SposobZaplaty.Wartosc);

            if (platn.EwidencjaSP == null)
            { 
                platn.EwidencjaSP = this.Enova.EwidencjaSPDefault();
            }

            // A scanned due date wins. Otherwise the payment falls due on the issue date currently
            // in the form.
            if (faktura.Termin.DataVal.HasValue)
                platn.Termin = faktura.Termin.DataVal.Value;
            else
                platn.Termin = dataWystawieniaEdit.DateTime;

            this.platnoscItemBindingSource.Add(platn);
        }

        private void Poz_PozycjaValueEventHandler(Meltalix.Data.Events.PozycjaValueChange e)
        {
            // Recomputes the full sum rather than applying a delta, so the change argument is not
            // needed. With lines of gross 123 and -23, the text becomes "100.00".
            decimal brutto = 0;
   
            foreach (Fk.Enova.Classes.PozycjaVatEnova pozycja in this.pozycjaVatEnovaBindingSource.List)
            {
                brutto += pozycja.KwotaBrutto;
            }

            this.wartoscEdit.Text = brutto.ToString("F");
        }

        /// <summary>
        /// Empty hooks: derived controls override them to add work to SetScanSource, once before
        /// the lines and once for each line.
        /// </summary>
        protected virtual void OnSetScanSource()
        { 
        }

        protected virtual void OnSetScanSourcePoz(Fk.Enova.Classes.PozycjaVatEnova poz)
        { 
        }

        #endregion

        private void PozycjeView_CustomDrawRowIndicator_1(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            // Row handles start at 0 for data rows, so the indicator shows 1, 2, 3…. Negative
            // handles belong to non-data rows and keep their default text.
            if (e.Info.IsRowIndicator && ((RowObjectCustomDrawEventArgs)e).RowHandle >= 0)
            {
                e.Info.DisplayText = (((RowObjectCustomDrawEventArgs)e).RowHandle + 1).ToString();
            }
        }

        #region  NewFaktura

        protected override Faktura NewFaktura()
        {
            // Rebuilds a Faktura from the form, the reverse of SetScanSource. It copies only the
            // counterparty, issue date, number, correction flag and each line's net amount and
            // rate.
            Faktura fv = new Faktura();

            // SelectedKnt is dereferenced without a check, so a counterparty must be selected
            // before this runs.
            fv.Kontrahent.NIP = kontrahentInput.SelectedKnt.NIP;
            fv.Kontrahent.Kod = kontrahentInput.SelectedKnt.Akronim;
            // The date is written as text in "dd-MM-yyyy" form, for example 05-03-2024.
            fv.Data.Data = dataWystawieniaEdit.DateTime.ToString("dd-MM-yyyy");
            fv.NrFaktury.NrFaktury = nrFvatEdit.Text;
            fv.Platnosc.Platnosc = "";
            fv.Platnosc.FlagaPlatnosc = true;
            fv.PozycjeFvat = null;
            fv.PozycjeFvat = new PozycjeFvat();

            // Any text in the corrected-document field marks the new invoice as a correction.
            fv.IsKorekta = !String.IsNullOrEmpty(this.korekdaDoEdit.Text);
            fv.Termin = new TerminClass()
            {
                Name = String.Empty
            };

            List<Fk.Enova.Classes.PozycjaVatEnova> poz = this.pozycjaVatEnovaBindingSource.List.Cast<Fk.Enova.Classes.PozycjaVatEnova>().ToList();

            fv.PozycjeFvat.PozycjaNr = new NrPozycjiClass[poz.Count];
            int i = 0;
            foreach (var item in poz)
            {

                // Line numbers start at 1 and follow the order of the binding source. KwotaVat is
                // not copied here.
                fv.PozycjeFvat.PozycjaNr[i] = new NrPozycjiClass()
                {
                    LpPozycji = i + 1,
                    KwotaNetto = item.KwotaNetto
                };

                // A line without a rate keeps StawkaVat unset. Otherwise the rate's Wartosc is
                // stored as text.
                if (item.StawkaVat != null)
                    fv.PozycjeFvat.PozycjaNr[i].StawkaVat = item.StawkaVat.Wartosc.ToString();

                i++;
            }

            return fv;
        }

        #endregion

        #region ControlEvent

        private void GroupControl3_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            if (e.Button.Properties.Tag == null)
                return;

            // Only a button tagged "KntList" opens the counterparty list. Untagged buttons, and
            // buttons with other tags, do nothing.
            if (e.Button.Properties.Tag.ToString() == "KntList")
            {
                ListaKntDialog dial = new ListaKntDialog(this.Enova.KontrahenciList);
                dial.ShowDialog();
            }
        }

        private void KontrahentEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Tag == null)
                return;

            // Only the button tagged "AddKnt" creates a counterparty from this editor.
            if (e.Button.Tag.ToString() == "AddKnt")
            {
                CreateKontrahent();
            }
        }

        #endregion

        public override void LoadDataSources()
        {

            // Sets newPlatnoscBtn's tag, which NewPlatnoscBtn_Click later uses to choose the
            // payment kind. It therefore needs TypRejestru to be set before this runs.
            SetPlatnoscButton();

            #region Items

            // ForceInitialize makes each lookup load its new data source straight away, so values
            // already bound in the grids and editors display correctly.
            this.stawkaVatItem.DataSource = this.Enova.NazwyStawekVat;
            this.stawkaVatItem.ForceInitialize();

            this.rodzajPodmiotuEdit.Properties.DataSource = this.Enova.RodzajPodmiotu;
            this.rodzajPodmiotuEdit.Properties.ForceInitialize();
            // Both subject editors start on key 0.
            this.rodzajPodmiotuEdit.EditValue = 0;

            this.statusPomiotuEdit.Properties.DataSource = this.Enova.StatusPodmiotu;
            this.statusPomiotuEdit.Properties.ForceInitialize();
            this.statusPomiotuEdit.EditValue = 0;

            this.sposobZaplatyItem.DataSource = this.Enova.SposobZaplaty;
            this.sposobZaplatyItem.ForceInitialize();

            this.ewidencjaSpItem.DataSource = this.Enova.EwidencjeSP;
            this.ewidencjaSpItem.ForceInitialize();

            #endregion

            this.kontrahentInput.SetKontrahentSource(this.Enova.KontrahenciList);
            // program and gus come from the base class; this call hands them to the counterparty
            // input.
            this.kontrahentInput.Init(program, gus);

            kodyJpkInput.Init(program);

            this.grupaItem.DataSource = this.Enova.GrupyPoz;
            this.grupaItem.ForceInitialize();

            // Pumps pending window messages so the newly bound lookups are drawn before loading
            // continues.
            Application.DoEvents();
        }

        #region Button

        private void DeleteButton_Click(object sender, EventArgs e)
        {
            DeletePozycja();
        }

        private void AddButton_Click(object sender, EventArgs e)
        {
            AddPozycja();
        }

        #endregion

        private void BaseEnovaControl_Load(object sender, EventArgs e)
        {

            LoadPozycjeView(pozycjeGrid);
        }

        private void Control_Enter(object sender, EventArgs e)
        {
            this.ControlEnter(sender, e);
        }

        protected void SetTypDocument(TypRejestru typ)
        {
            // Sales hide the colNss and colPsd columns, and purchases hide colOdliczenia. Other
            // register types change no column.
            switch (typ)
            {
                case TypRejestru.Sprzedaz:
                {
                   this.colNss.Visible = false;
                   this.colPsd.Visible = false;
                }
                break;


                case TypRejestru.Zakup:
                {
                   this.colOdliczenia.Visible = false;
                }
                break;
            }
        }

        protected void SetOdliczeniaSource( List<Common.FK.Items.DaneClass> odliczenia_source )
        { 
            this.odliczeniaItem.DataSource = odliczenia_source;
            this.odliczeniaItem.ForceInitialize();
        }
        protected void SetRodzajSource(List<Common.FK.Items.DaneClass> rodzaj)
        { 
            this.rodzajItem.DataSource = rodzaj;
            this.rodzajItem.ForceInitialize();
        }
        protected void SetOpisySource( List<string> source )
        {
            // Adds to the existing suggestion list, so calling this twice repeats the entries.
            this.opisEdit.Properties.Items.AddRange(source);
        }
        protected void SetPowstanieObowSource(List<Meltalix.Data.Items.DaneIdKodClass> source, object _default)
        {
            powstanieObowEdit.Properties.DataSource = source;
            powstanieObowEdit.Properties.ForceInitialize();
            powstanieObowEdit.EditValue = _default;
        }

        /// <summary>
        /// The received date is copied into the register, issue and recording dates. Changing it
        /// therefore also fires the issue-date handler below.
        /// </summary>
        private void DataWplywuEdit_EditValueChanged(object sender, EventArgs e)
        {
            var data_wplywu = dataWplywuEdit.DateTime;
            dataEwidencjiEdit.DateTime = data_wplywu;
            dataWystawieniaEdit.DateTime = data_wplywu;
            dataZaewidencjonowaniaEdit.DateTime = data_wplywu;
        }

        private void DefinicjaEdit_EditValueChanged(object sender, EventArgs e)
        {
            Meltalix.Data.Items.DaneIdKodClass selected_def = this.definicjaEdit.GetSelectedDataRow() as Meltalix.Data.Items.DaneIdKodClass;
            if (selected_def == null)
                return;

            // The document number is taken from Enova for the chosen definition. Clearing the
            // selection leaves the current number in place.
            this.numerEdit.Text = this.Enova.GetDocumentNumerFromDef(selected_def);
        }

        private void DataWystawieniaEdit_EditValueChanged(object sender, EventArgs e)
        {
            // Every payment's due date is reset to the new issue date, including any due date
            // loaded from the scan.
            dataOperacjiEdit.DateTime = dataWystawieniaEdit.DateTime;
            foreach (var item in this.platnoscItemBindingSource.List)
            {
                ((Fk.Enova.Classes.PlatnoscItem)item).Termin = dataWystawieniaEdit.DateTime;
            }
        }

        private void ZobNalBtn_ItemClick(object sender, ItemClickEventArgs e)
        {
            NewPlatnosc(e.Item.Tag.ToString());
        }

        /// <summary>
        /// An unknown kind leaves Rodzaj at its default. The method defaults to "gotówka", and
        /// unlike SetScanSource there is no fallback to the default register.
        /// </summary>
        private void NewPlatnosc(string k)
        {
            var platn = new Fk.Enova.Classes.PlatnoscItem();
            switch (k)
            {
                case "zobowiazanie": platn.Rodzaj = Fk.Enova.Classes.PlatnoscRodzaj.Zobowiazanie; break;
                case "naleznosc": platn.Rodzaj = Fk.Enova.Classes.PlatnoscRodzaj.Naleznosc; break;
            }

            platn.SposobZaplaty = this.Enova.SposobZaplaty.FirstOrDefault(q => q.Nazwa.ToLower().Equals("gotówka"));

            if (platn.SposobZaplaty != null)
                platn.EwidencjaSP = this.Enova.SearchEwidencjaSPBySposobZapl(platn.SposobZaplaty.Wartosc);

            this.platnoscItemBindingSource.Add(platn);
        }

        private void SetPlatnoscButton()
        {
            if (TypRejestru == TypRejestru.Sprzedaz)
            {
                this.newPlatnoscBtn.Tag = "zobowiazanie";
                this.newPlatnoscBtn.Text = "Nowy (Zobowiązanie)";
            }
            else if (TypRejestru == TypRejestru.Zakup)
            {
                this.newPlatnoscBtn.Tag = "naleznosc";
                this.newPlatnoscBtn.Text = "Nowy (Należność)";
            }
        }

        private void NewPlatnoscBtn_Click(object sender, EventArgs e)
        {
            NewPlatnosc(this.newPlatnoscBtn.Tag.ToString());
        }

        private void DeletePlanoscBtn_Click(object sender, EventArgs e)
        {
            // A negative handle means no data row is focused, so nothing is removed.
            if (platnosciView.FocusedRowHandle < 0)
                return;

            this.platnoscItemBindingSource.Remove(this.platnosciView.GetFocusedRow());
        }

        private void PozycjeView_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Only edits to the gross, net or VAT columns affect the payment amount.
            if (e.Column!=colBrutto && e.Column!=colNetto && e.Column!=colVat)
                return;

            if (this.platnoscItemBindingSource.Count == 0)
                return;

            // Only the first payment is set to the sum of all lines' gross amounts; any further
            // payments keep their own amounts. RefreshData makes the grid show the new value.
            var platnosc = this.platnoscItemBindingSource.List[0] as Fk.Enova.Classes.PlatnoscItem;
            if (platnosc == null)
                return;

            platnosc.Kwota = 0;
            foreach (Fk.Enova.Classes.PozycjaVatEnova pozycja in this.pozycjaVatEnovaBindingSource.List)
            {
                platnosc.Kwota += pozycja.KwotaBrutto;
            }
            this.platnosciView.RefreshData();
        }

        private void KorekdaDoEdit_EditValueChanged(object sender, EventArgs e)
        {
            // Clearing the field drops the chosen corrected document and lets the user type the
            // corrected number again, undoing the lock set by the dialog below.
            if (String.IsNullOrEmpty(korekdaDoEdit.Text))
            {
                this.korekta_doc = null;
                this.nrKorygowanegoEdit.Enabled = true; this.nrKorygowanegoEdit.Text = String.Empty;
            }
        }

        private void KorekdaDoEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            Common.Enova.Dialogs.DocumentsCorrectDialog dial = new Common.Enova.Dialogs.DocumentsCorrectDialog(DateTime.Today, this.Enova, this.typ_rejestru);
            if (dial.ShowDialog() == DialogResult.OK)
            {
                // Accepting the dialog stores the document and shows its numbers. The
                // corrected-number editor is locked so that it stays tied to that document.
                this.korekta_doc = dial.Document;
                this.korekdaDoEdit.Text = this.korekta_doc.NumerDokumentu;
                this.nrKorygowanegoEdit.Text = this.korekta_doc.Dokument;
                this.nrKorygowanegoEdit.Enabled = false;
            }
        }

        private void PodlegaVatCheck_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking the VAT box hides the five VAT-related layout items, and checking it
            // shows them again.
            LayoutVisibility vis = LayoutVisibility.Always;
            if (podlegaVatCheck.Checked == false)
                vis = LayoutVisibility.Never;

            new List<DevExpress.XtraLayout.LayoutControlItem>()
            {
                  this.layoutControlItem30,
                  this.layoutControlItem27,
                  this.layoutControlItem35,
                  this.layoutControlItem36,
                  this.layoutControlItem31
            }.ForEach(q => q.Visibility = vis);
        }

        private void PodzielButton_Click(object sender, EventArgs e)
        {
            this.DividePozycja();
        }

        #region Functions
        public void DivideKategoria()
        {
        }

        public void CreateDekret()
        {
        }
        #endregion

        public override void AfterShow()
        {
            base.AfterShow();
            // Focus starts in the counterparty input, the first field the user fills.
            this.kontrahentInput.SetStartFocus();
        }

        protected override void OnContextSet()
        {
            base.OnContextSet();
            // The app context is forwarded to both inputs, so they depend on this override running
            // after the context changes.
            this.kontrahentInput.Context = this.context_app;
            this.kodyJpkInput.Context = this.context_app;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
