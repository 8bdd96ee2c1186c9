using System;
using System.Linq;
using System.Windows.Forms;
using Common.Enums;
using Common.Scan.Interfaces;
using DalreFen.DaneFaktury;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Fk.InsertNexo;
using Fk.InsertNexo.Classes;
using Meltalix.Business;
using Meltalix.Data.Items;

namespace Common.Scan.View.ViewControl.InsertNexo.Controls
{
    /// <summary>
    /// The accounting tab of a nexo register entry (category, description, status, VAT transaction,
    /// flat-rate tax; purchase kind, deduction and purpose in the second column). Where the lines'
    /// columns are read-only (simple view) the lines take the category, description and rate from here.
    /// </summary>
    public partial class KsiegowoscView : XtraUserControl, IKsiegowoscNexoView
    {
        private BindingSource pozycje;
        private GridView pozycjeView;

        public KsiegowoscView()
        {
            InitializeComponent();
        }

        public ContextApp Context { get; set; }

        public InsertNexoClass InsertNexo { get; set; }

        public ValueItem Kategoria => kategoriaEdit.GetSelectedDataRow() as ValueItem;

        public void Init(BindingSource pozycje, GridView pozycjeView, FkViewParams p)
        {
            this.pozycje = pozycje;
            this.pozycjeView = pozycjeView;
        }

        public void Ukryj2Kolumne()
        {
            kolumna2Group.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        public void LoadDataSources(TypRejestru typ)
        {
            kategoriaEdit.Properties.DataSource = typ == TypRejestru.Sprzedaz ? InsertNexo.KategorieSprzedazy : InsertNexo.KategorieZakupu;
            statusKsiegowyEdit.Properties.DataSource = InsertNexo.StatusyKsiegowe;
            transakcjaVatEdit.Properties.DataSource = InsertNexo.TransakcjeVat;
            stawkaRyczaltuEdit.Properties.DataSource = InsertNexo.StawkiRyczaltu;
            rodzajZakupuEdit.Properties.DataSource = InsertNexo.RodzajeZakupu;
            rodzajOdliczeniaEdit.Properties.DataSource = InsertNexo.RodzajeOdliczen;
            celZakupuEdit.Properties.DataSource = InsertNexo.CeleZakupu;
            opisKsiegowyEdit.Properties.Items.AddRange(InsertNexo.Opisy.Select(x => x.Kod).ToList());
        }

        public void CommitData(RejestrVatInsertNexoItem rvat)
        {
            rvat.Ksiegowosc.KategoriaKsiegowaId = kategoriaEdit.EditValue;
            rvat.Ksiegowosc.StatusKsiegowyId = statusKsiegowyEdit.EditValue as int?;
            rvat.Ksiegowosc.TransakcjaVatId = transakcjaVatEdit.EditValue as int?;
            rvat.Ksiegowosc.OpisKsiegowy = opisKsiegowyEdit.Text;
            rvat.Ksiegowosc.StawkaRyczaltuId = stawkaRyczaltuEdit.EditValue;
            rvat.Ksiegowosc.RodzajZakupuId = rodzajZakupuEdit.EditValue as int?;
            rvat.Ksiegowosc.RodzajOdliczeniaId = rodzajOdliczeniaEdit.EditValue as int?;
            rvat.Ksiegowosc.CelZakupuId = celZakupuEdit.EditValue == null ? (int?)null : Convert.ToInt32(celZakupuEdit.EditValue);
        }

        public void GetDataFromFK(RejestrVatInsertNexoItem r)
        {
            kategoriaEdit.EditValue = r.Ksiegowosc.KategoriaKsiegowaId;
            statusKsiegowyEdit.EditValue = r.Ksiegowosc.StatusKsiegowyId;
            transakcjaVatEdit.EditValue = r.Ksiegowosc.TransakcjaVatId;
            opisKsiegowyEdit.Text = r.Ksiegowosc.OpisKsiegowy;
            stawkaRyczaltuEdit.EditValue = r.Ksiegowosc.StawkaRyczaltuId;
            rodzajZakupuEdit.EditValue = r.Ksiegowosc.RodzajZakupuId;
            rodzajOdliczeniaEdit.EditValue = r.Ksiegowosc.RodzajOdliczeniaId;
            celZakupuEdit.EditValue = r.Ksiegowosc.CelZakupuId;
        }

        /// <summary>
        /// The fields are kept in the invoice's items under each editor's Name.
        /// </summary>
        public void SetScanSource(Faktura f)
        {
            foreach (var edit in new BaseEdit[] { kategoriaEdit, statusKsiegowyEdit, transakcjaVatEdit, opisKsiegowyEdit, stawkaRyczaltuEdit, rodzajZakupuEdit, rodzajOdliczeniaEdit, celZakupuEdit })
            {
                var item = f.Items.FirstOrDefault(q => q.Name == edit.Name);
                if (item != null)
                {
                    edit.EditValue = item.Item;
                }
            }
        }

        public void NewFaktura(Faktura f)
        {
            foreach (var edit in new BaseEdit[] { kategoriaEdit, statusKsiegowyEdit, transakcjaVatEdit, opisKsiegowyEdit, stawkaRyczaltuEdit, rodzajZakupuEdit, rodzajOdliczeniaEdit, celZakupuEdit })
            {
                if (edit.EditValue != null)
                {
                    f.Items.Add(new ValuesItems() { Name = edit.Name, Item = edit.EditValue });
                }
            }
        }

        public void SetReadOnly()
        {
            layoutControl1.SetReadOnly();
        }

        public void SetDefaultOpisKsiegowy(string opis)
        {
            if (string.IsNullOrEmpty(opisKsiegowyEdit.Text))
            {
                opisKsiegowyEdit.Text = opis;
            }
        }

        public void SetDefaultKategoria(object kategoriaId)
        {
            if (kategoriaEdit.EditValue == null)
            {
                kategoriaEdit.EditValue = kategoriaId;
            }
        }

        private void UstawPozycje(string pole, Action<PozycjaVatInsertNexo> ustaw)
        {
            if (pozycje == null || pozycjeView.Columns[pole]?.OptionsColumn.ReadOnly != true)
            {
                return;
            }
            foreach (var poz in pozycje.List.OfType<PozycjaVatInsertNexo>())
            {
                ustaw(poz);
            }
            pozycjeView.RefreshData();
        }

        private void KategoriaEdit_EditValueChanged(object sender, EventArgs e)
        {
            UstawPozycje("KategoriaId", a => a.KategoriaId = kategoriaEdit.EditValue);
        }

        private void OpisKsiegowyEdit_EditValueChanged(object sender, EventArgs e)
        {
            UstawPozycje("KategoriaOpis", a => a.KategoriaOpis = opisKsiegowyEdit.Text);
        }

        private void StawkaRyczaltuEdit_EditValueChanged(object sender, EventArgs e)
        {
            UstawPozycje("StawkaRyczaltu", a => a.StawkaRyczaltu = stawkaRyczaltuEdit.EditValue);
        }
    }
}
