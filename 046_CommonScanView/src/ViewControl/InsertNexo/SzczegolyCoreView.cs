using System.Linq;
using System.Windows.Forms;
using Common.Scan.Interfaces;
using Common.Types;
using DalreFen.DaneFaktury;
using DevExpress.XtraEditors;
using Fk.InsertNexo;
using Fk.InsertNexo.Classes;
using Meltalix.Business;
using Meltalix.Data.Interfaces;

namespace Common.Scan.View.ViewControl.InsertNexo
{
    /// <summary>
    /// Base of the details panels of the nexo entry controls: the header fields in mainPanel above
    /// the grid of VAT lines, shown simple or with each line's details (compound view).
    /// </summary>
    public class SzczegolyCoreView : CoreView
    {
        protected PanelControl mainPanel;
        protected CustomGridControl pozycjeGrid;
        protected CustomGridView pozycjeView;
        protected BindingSource pozycjeBindingSource;

        public SzczegolyCoreView(ContextApp context, FkViewParams p, bool widokZlozony, BaseInsertNexoControl parentControl)
            : base(p)
        {
            mainPanel = new PanelControl { Dock = DockStyle.Top };
            pozycjeGrid = new CustomGridControl { Dock = DockStyle.Fill };
            pozycjeView = new CustomGridView();
            pozycjeGrid.MainView = pozycjeView;
            pozycjeView.GridControl = pozycjeGrid;
            Controls.Add(pozycjeGrid);
            Controls.Add(mainPanel);
            PozycjeView = pozycjeView;
            Context = context;
            WidokZlozony = widokZlozony;
        }

        public bool WidokZlozony { get; private set; }

        public InsertNexoClass InsertNexo => (InsertNexoClass)program;

        public IKsiegowoscNexoView KsiegowoscNexoView { get; set; }

        public virtual void LoadWidokProsty()
        {
            WidokZlozony = false;
            pozycjeView.OptionsDetail.EnableMasterViewMode = false;
        }

        public virtual void LoadWidokZlozony()
        {
            WidokZlozony = true;
            pozycjeView.OptionsDetail.EnableMasterViewMode = true;
        }

        /// <summary>
        /// Adds a line at 23 percent; in the simple view it takes the category from the accounting tab.
        /// </summary>
        public PozycjaVatInsertNexo AddPozycjaVat()
        {
            var poz = new PozycjaVatInsertNexo(InsertNexo, typ_rejestru, InsertNexo.NazwyStawekVat);
            if (!WidokZlozony && KsiegowoscNexoView?.Kategoria != null)
            {
                poz.KategoriaId = KsiegowoscNexoView.Kategoria.Id;
            }
            pozycjeBindingSource.Add(poz);
            pozycjeBindingSource.Position = pozycjeBindingSource.Count - 1;
            return poz;
        }

        public void DeletePozycjaVat()
        {
            if (pozycjeBindingSource.Current != null)
            {
                pozycjeBindingSource.RemoveCurrent();
            }
        }

        public void ExpandAllDetails()
        {
            for (int i = 0; i < pozycjeView.RowCount; i++)
            {
                pozycjeView.SetMasterRowExpanded(i, true);
            }
        }

        /// <summary>
        /// Fills the grid with the scan's VAT lines; the rate is found by its name.
        /// </summary>
        protected void InitPozycje(Faktura f)
        {
            pozycjeBindingSource.Clear();
            foreach (var item in f.PozycjeFvat.PozycjaNr ?? new NrPozycjiClass[0])
            {
                var poz = new PozycjaVatInsertNexo(InsertNexo, typ_rejestru, InsertNexo.NazwyStawekVat);
                var stawka = InsertNexo.NazwyStawekVat.FirstOrDefault(a => a.Nazwa == item.StawkaVat);
                poz.Init(item.KwotaNetto, item.KwotaVat, item.KwotaBrutto, stawka != null ? stawka.ID : poz.IDStawkaVat);
                poz.PositionItem = item.GetPositionItem();
                poz.Podzielono = item.Podzielono;
                var kategoria = InsertNexo.KategorieKsiegoweAll.FirstOrDefault(a => a.Id?.ToString() == item.Kategoria);
                if (kategoria != null)
                {
                    poz.KategoriaId = kategoria.Id;
                    poz.KategoriaOpis = item.KategoriaOpis;
                }
                pozycjeBindingSource.Add(poz);
            }
        }

        public virtual void KontrahentChange(IKontrahentItem k)
        {
        }

        public override void SetReadOnly()
        {
            pozycjeView.OptionsBehavior.Editable = false;
            base.SetReadOnly();
        }
    }
}
