/*
 * Edits the VAT-register side of a simple sales document: header fields for the deduction month,
 * three flags, transaction, register, JPK codes, document type and currency, plus a grid of VAT
 * positions bound to pozycjaVatInsertNexoBindingSource, with a book-keeping tab run by
 * ksiegowoscView1 on the same rows. Data comes in from a scanned Faktura through SetScanSource, or
 * from a RejestrVatInsertNexoItem through GetDataFromFK. It goes out through NewFaktura or
 * CommitData, which write back into those same types. Each of these methods handles the header
 * here and then passes the object to walutaControl1 and ksiegowoscView1. Lookups resolve keys only
 * against the lists that LoadDataSources binds, so those lists must be loaded before values are
 * set or read.
 */
using Meltalix.Business;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Meltalix.Data;
using Common.InsertNexo.Items;
using Common.Scan.Interfaces;
using Meltalix.Data.Interfaces;
using Common.Functions;
using DalreFen.DaneFaktury;
using Meltalix.Data.Items;
using Fk.InsertNexo.Classes;

namespace Common.Scan.View.ViewControl.InsertNexo.Controls
{
    public partial class SprzedazProstaView : SzczegolyCoreView, IInsertNexoSzczegolyControl
    {

        /// <summary>
        /// Returns the master view of pozycjeGrid: category, description, flat-rate rate, VAT rate,
        /// and net, VAT and gross amounts.
        /// </summary>
        public DevExpress.XtraGrid.Views.Grid.GridView GridView
        {
            get
            {
                return this.pozycjeView;
            }
        }

        public decimal RazemBrutto
        {
            get
            {
                // Totals the gross amount of every row in the binding source; with no rows the sum
                // is 0.
                var pozycje = pozycjaVatInsertNexoBindingSource.List.Cast<PozycjaVatInsertNexo>().ToList();
                return pozycje.Sum(a => a.KwotaBrutto);
            }
        }

        /// <summary>
        /// Exposes the month picked in the header editor as the base class's VAT period.
        /// </summary>
        public override DateTime OkresVat
        {
            get
            {
                return miesiacNaliczeniaEdit.DateTime;
            }
        }
        public SprzedazProstaView(ContextApp context, FkViewParams p, bool widokZlozony, BaseInsertNexoControl parentControl) : base(context, p, widokZlozony, parentControl)
        {

            InitializeComponent();

            // Gives the base class the designer's binding source, so base code that uses
            // pozycjeBindingSource works on the same rows as this grid.
            this.pozycjeBindingSource = pozycjaVatInsertNexoBindingSource;

            ksiegowoscView1.Context = context;
            // The cast throws InvalidCastException if ProgramFk is not an InsertNexoClass;
            // walutaControl1 below relies on the same cast.
            ksiegowoscView1.InsertNexo = (Fk.InsertNexo.InsertNexoClass)p.ProgramFk;
            // The book-keeping view gets the same binding source and master view, so both tabs
            // show one list of positions.
            ksiegowoscView1.Init(pozycjaVatInsertNexoBindingSource, pozycjeView, p);
            ksiegowoscView1.Ukryj2Kolumne();
            this.KsiegowoscNexoView = this.ksiegowoscView1;
            if (!widokZlozony)
            {
                LoadWidokProsty();
            }
            else
            {
                LoadWidokZlozony();
            }
            walutaControl1.Init((Fk.InsertNexo.InsertNexoClass)p.ProgramFk);

        }

        public override void LoadWidokProsty()
        {
            base.LoadWidokProsty();
            // Master rows cannot expand, so the designer's Szczegoly level (register, transaction,
            // month, description, PB) stays hidden in the simple view.
            this.pozycjeView.OptionsDetail.EnableMasterViewMode = false;
        }

        public override void LoadWidokZlozony()
        {
            base.LoadWidokZlozony();

            // These items go to the customization form, but their editors remain. CommitData and
            // ValidateData still read them, so their values then come from SetScanSource or
            // GetDataFromFK.
            new List<DevExpress.XtraLayout.LayoutControlItem>() {
                layoutControlItem1,
                this.layoutControlItem4,
                this.layoutControlItem5,
                this.layoutControlItem6,
                this.layoutControlItem7,
                this.layoutControlItem3}.ForEach(x =>
                {
                    x.HideToCustomization();
                });

            // The designer locks these three master columns; the composite view unlocks them so
            // each row can take its own category, description and flat-rate rate.
            new List<DevExpress.XtraGrid.Columns.GridColumn>()
            { colKategoriaId, colKategoriaOpis, colStawkaRyczaltu}.ForEach(a =>
                {
                    a.OptionsColumn.ReadOnly = false;
                    a.OptionsColumn.AllowEdit = true;
                });

        }

        public void ChangeDataDokumentu(DateTime dt)
        {
            // Snaps to the first day of the document's month, so a document on the 17th gives the
            // 1st of that month.
            miesiacNaliczeniaEdit.DateTime = CustomDateTime.FirstMonthDay(dt);
            // The rate is fetched for the day before the document date; for a document on the 1st,
            // that is the last day of the previous month.
            this.walutaControl1.PobierzKurs(dt.AddDays(-1));
        }

        public void CommitData(Fk.InsertNexo.Classes.RejestrVatInsertNexoItem rvat)
        {
            rvat.Typ = Common.Enums.TypRejestru.Sprzedaz;
            rvat.MiesiacOdliczenia = miesiacNaliczeniaEdit.DateTime;
            rvat.OdliczajVatPoZaplacie = naliczajVatPoZaplacieCheck.Checked ? true : false;
            rvat.ProporcjaBazowa = proporcjaBazowaCheck.Checked ? true : false;
            rvat.WplywNaRozliczenieVat = wplywNaRozliczenieVatCheck.Checked ? true : false;
            // GetSelectedDataRow looks the key up in the loaded data source; the 'as' cast gives
            // null when nothing is selected or the row has another type.
            rvat.Transakcja = transakcjaEdit.GetSelectedDataRow() as Common.InsertNexo.Items.TransakcjaVatNexoItem;
            rvat.Rejestr = rejestrEdit.GetSelectedDataRow() as Common.InsertNexo.Items.RejestrVatNexoItem;
            rvat.KodyJpkVat = this.procedutyJpkInput.SelectedKodyJpk;
            rvat.GrupyAsortymentuJpk = grupyAsortymentuJpkEdit.SelectedKodyJpk;
            rvat.TypDokumentuJpk = this.typDokumentuJpkEdit.GetSelectedDataRow() as ValueItem;
            this.walutaControl1.CommitData(rvat);
            // ToList builds a new list from the grid rows, so rvat.Pozycje is not the binding
            // source's own list.
            rvat.Pozycje = pozycjaVatInsertNexoBindingSource.List.Cast<PozycjaVatInsertNexo>().ToList();
            ksiegowoscView1.CommitData(rvat);
        }

        public void LoadDataSources()
        {
            this.stawkiVatItem.DataSource = InsertNexo.NazwyStawekVat;
            // ForceInitialize makes the lookup take its data source at once, so an EditValue set
            // right after resolves to a row.
            this.stawkiVatItem.ForceInitialize();
            this.transakcjaEdit.Properties.DataSource = InsertNexo.TransakcjeSprzedazy;
            this.transakcjaEdit.Properties.ForceInitialize();
            this.rejestrEdit.Properties.DataSource = InsertNexo.RejestryVatSprzedazy;
            this.rejestrEdit.Properties.ForceInitialize();
            // Only procedure codes of type Du or Dw are offered.
            this.procedutyJpkInput.SetKodyJpkSource(
                InsertNexo.ProceduryJpk.Where(a => a.Typ == Common.Enums.JpkKodTyp.Du || a.Typ == Common.Enums.JpkKodTyp.Dw)

                .ToList());
            grupyAsortymentuJpkEdit.SetKodyJpkSource(InsertNexo.GrupyAsortymentuJpk);
            this.typDokumentuJpkEdit.Properties.DataSource = InsertNexo.TypyDokumentowJpkSprzedaz;
            this.typDokumentuJpkEdit.Properties.ForceInitialize();
            this.walutaControl1.LoadSource();

            // The detail-level editors share the header's sale-specific register and transaction
            // lists.
            this.rejestrVatItemLookUpEdit.DataSource = InsertNexo.RejestryVatSprzedazy;
            this.transakcjaVatGridEditor.DataSource = InsertNexo.TransakcjeSprzedazy;
            this.colOpisGridEditor.Items.AddRange(InsertNexo.Opisy.Select(x => x.Kod).ToList());
            this.stawkaRyczaltuGridEditor.DataSource = InsertNexo.StawkiRyczaltu;

            this.ksiegowoscView1.LoadDataSources(ViewParams.TypRejestru);

            this.kategoriaGridEdit.DataSource = InsertNexo.KategorieSprzedazyPozycje;

        }

        public bool ValidateData()
        {
            base.errorProvider.ClearErrors();

            // The month is required only while VAT-after-payment is unchecked.
            if (this.miesiacNaliczeniaEdit.EditValue == null && !naliczajVatPoZaplacieCheck.Checked)
                errorProvider.SetError(miesiacNaliczeniaEdit, "Wybierz miesiąc naliczenia");

            if (this.transakcjaEdit.EditValue == null) errorProvider.SetError(this.transakcjaEdit, "Wybierz transackję");

            if (pozycjaVatInsertNexoBindingSource.Count == 0) errorProvider.SetError(pozycjeGrid, "Dodaj co najmniej jedną pozycje");

            // Returns true only when none of the three checks above set an error; earlier errors
            // were cleared first.
            return !errorProvider.HasErrors;
        }

        public void SetScanSource(Faktura f)
        {
            // Stored values are matched by control Name, the same keys NewFaktura writes, so
            // renaming one of these controls cuts it off from saved data.
            var naliczaj = f.Items.FirstOrDefault(q => q.Name == naliczajVatPoZaplacieCheck.Name);
            this.naliczajVatPoZaplacieCheck.Checked = naliczaj != null && (bool)naliczaj.Item ? true : false;
            naliczaj = f.Items.FirstOrDefault(q => q.Name == proporcjaBazowaCheck.Name);
            // Unlike the first flag, the base-proportion and VAT-impact flags default to checked
            // when no stored value exists.
            proporcjaBazowaCheck.Checked = naliczaj == null || (bool)naliczaj.Item ? true : false;
            naliczaj = f.Items.FirstOrDefault(q => q.Name == wplywNaRozliczenieVatCheck.Name);
            wplywNaRozliczenieVatCheck.Checked = naliczaj == null || (bool)naliczaj.Item ? true : false;
            naliczaj = f.Items.FirstOrDefault(q => q.Name == transakcjaEdit.Name);
            // Without a stored transaction, the key "DK" is used.
            transakcjaEdit.EditValue = naliczaj != null ? naliczaj.Item : "DK";
            // The register falls back to the entry with Kod "RS" and then to the first sales
            // register in the list.
            var rejSp = this.InsertNexo.RejestryVatSprzedazy.FirstOrDefault(a => a.Kod == "RS") ?? this.InsertNexo.RejestryVatSprzedazy.FirstOrDefault();
            rejestrEdit.EditValue = string.IsNullOrEmpty(f.Rejestr) ? rejSp.Kod : f.Rejestr;
            naliczaj = f.Items.FirstOrDefault(q => q.Name == typDokumentuJpkEdit.Name);
            typDokumentuJpkEdit.EditValue = naliczaj != null ? naliczaj.Item : 0;
            naliczaj = f.Items.FirstOrDefault(q => q.Name == grupyAsortymentuJpkEdit.Name);
            if (naliczaj != null)
            {
                // Undoes the ";" join from NewFaktura, so "A;B" selects the codes A and B.
                var values = naliczaj.Item.ToString().Split(';').ToList();
                grupyAsortymentuJpkEdit.SelectItemsByKod(values);
            }

            procedutyJpkInput.SelectItemsByKod(f.KodyJpkVAT.Select(a => a.Text).ToList());
            this.walutaControl1.SetScanSource(f);
            InitPozycje(f);

            ksiegowoscView1.SetScanSource(f);

        }

        public void NewFaktura(Faktura f)
        {
            // An empty month is stored as an empty string.
            f.OkresVAT = this.miesiacNaliczeniaEdit.EditValue != null ? Converters.DateToString(miesiacNaliczeniaEdit.DateTime) : "";
            f.Items.Add(new DalreFen.DaneFaktury.ValuesItems() { Name = naliczajVatPoZaplacieCheck.Name, Item = naliczajVatPoZaplacieCheck.Checked });
            f.Items.Add(new DalreFen.DaneFaktury.ValuesItems() { Name = proporcjaBazowaCheck.Name, Item = proporcjaBazowaCheck.Checked });
            f.Items.Add(new DalreFen.DaneFaktury.ValuesItems() { Name = wplywNaRozliczenieVatCheck.Name, Item = wplywNaRozliczenieVatCheck.Checked });
            // Copies the VAT-impact flag into its own field as well as into Items.
            f.RozliczajWDeklaracjiVAT = wplywNaRozliczenieVatCheck.Checked ? true : false;
            f.Items.Add(new DalreFen.DaneFaktury.ValuesItems() { Name = transakcjaEdit.Name, Item = this.transakcjaEdit.EditValue });
            // If no register is selected, EditValue is null and Rejestr is left null. ValidateData
            // does not check the register.
            f.Rejestr = this.rejestrEdit.EditValue?.ToString();

            this.walutaControl1.NewFaktura(f);

            f.Items.Add(new DalreFen.DaneFaktury.ValuesItems() { Name = typDokumentuJpkEdit.Name, Item = this.typDokumentuJpkEdit.EditValue });
            foreach (var a in procedutyJpkInput.SelectedKodyJpk)
            {
                f.KodyJpkVAT.Add(new DalreFen.DaneFaktury.KodJpkVatClass() { Text = a.Kod });
            }
            // The groups entry is written only when at least one group is selected, so
            // SetScanSource then leaves the groups unselected.
            if (grupyAsortymentuJpkEdit.SelectedKodyJpk.Count > 0)
                f.Items.Add(new DalreFen.DaneFaktury.ValuesItems() { Name = grupyAsortymentuJpkEdit.Name, Item = string.Join(";", grupyAsortymentuJpkEdit.SelectedKodyJpk.Select(s => s.Kod)) });
            ksiegowoscView1.NewFaktura(f);

        }

        public override void SetReadOnly()
        {

            // Locks the header editors and the book-keeping tab before the base class locks its
            // own part.
            layoutControl3.SetReadOnly();
            ksiegowoscView1.SetReadOnly();
            base.SetReadOnly();


        }


        public void GetDataFromFK(Fk.InsertNexo.Classes.RejestrVatInsertNexoItem r)
        {
            // Without a month value, the editor keeps its current month.
            if (r.MiesiacOdliczenia != null && r.MiesiacOdliczenia.HasValue)
            {
                miesiacNaliczeniaEdit.DateTime = r.MiesiacOdliczenia.Value;
            }
            naliczajVatPoZaplacieCheck.Checked = r.OdliczajVatPoZaplacie;
            proporcjaBazowaCheck.Checked = r.ProporcjaBazowa;
            wplywNaRozliczenieVatCheck.Checked = r.WplywNaRozliczenieVat;
            // Transaction and register are keyed by Kod, matching the lookups' ValueMember; the
            // document type is keyed by Id.
            this.transakcjaEdit.EditValue = r.Transakcja?.Kod;
            this.rejestrEdit.EditValue = r.Rejestr?.Kod;
            if (r.KodyJpkVat != null)
                procedutyJpkInput.SelectItemsByKod(r.KodyJpkVat.Select(x => x.Kod).ToList());
            grupyAsortymentuJpkEdit.SelectItemsByKod(r.GrupyAsortymentuJpk.Select(x => x.Kod).ToList());
            this.typDokumentuJpkEdit.EditValue = r.TypDokumentuJpk?.Id;
            this.walutaControl1.GetDataFromFK(r);
            // The grid is bound to r.Pozycje itself.
            pozycjaVatInsertNexoBindingSource.DataSource = r.Pozycje;
            ksiegowoscView1.GetDataFromFK(r);
        }

        public void AfterInit()
        {
            // Detail rows are expanded only in the composite view, where master-view mode stays
            // on.
            if (WidokZlozony)
            {
                this.ExpandAllDetails();
            }
        }

        private void GridEditor_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The combo button has no Tag, so only the glyph button tagged "usun" clears the
            // value.
            if (e.Button.Tag == null) return;
            // The sender is the in-place LookUpEdit of stawkaRyczaltuGridEditor, the only editor
            // this handler is attached to.
            var g = (DevExpress.XtraEditors.LookUpEdit)sender;
            if (e.Button.Tag.ToString() == "usun")
            {
                g.EditValue = null;
            }


        }

        public override void KontrahentChange(IKontrahentItem k)
        {
            base.KontrahentChange(k);
            // Each key is optional; when a key is absent, the book-keeping view keeps its current
            // default.
            if (k.Parametry.ContainsKey("DomyslnyOpisAutoDekr"))
            {
                ksiegowoscView1.SetDefaultOpisKsiegowy(k.Parametry["DomyslnyOpisAutoDekr"].ToString());
            }
            if (k.Parametry.ContainsKey("DomyslnyKategoriaKsiegAutoDekr"))
            {
                ksiegowoscView1.SetDefaultKategoria(k.Parametry["DomyslnyKategoriaKsiegAutoDekr"]);
            }
        }
    }
}
