using Common.CRM.View.Dialogs;
using Common.Enums;
using Common.Functions;
using Common.Types;
using Common.Types.Events;
using Common.UI;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Meltalix.DB.Model;
using Meltalix.Lang;
using System.Linq;
using System.Windows.Forms;

namespace Common.CRM.View.Controls
{
    /// <summary>
    /// The client's fees of the given kinds on a tab of the card, added, edited and deleted as the
    /// basic fees of the "Użytkowe" tab are.
    /// </summary>
    internal class PlatnosciKntLista
    {
        private readonly BaseView tab;
        private readonly PlatnoscKntTyp[] typy;
        private readonly GridControl grid;
        private readonly GridView view;

        public PlatnosciKntLista(BaseView tab, GroupControl grupa, params PlatnoscKntTyp[] typy)
        {
            this.tab = tab;
            this.typy = typy;
            var przyciski = new AddEditDeleteButtonsControl();
            przyciski.ButtonClickHandler += Przyciski_ButtonClickHandler;
            bool kadry = typy.Contains(PlatnoscKntTyp.Kadry);
            view = kadry
                ? KlientTabRows.Lista(grupa, przyciski, out grid, "PlatnoscKntTyp", "Rodzaj", "DataOd", "Od", "DataDo", "Do", "Kwota", "Kwota", "KwotaEtat", "Za etat", "KwotaZlecenie", "Za zlecenie")
                : KlientTabRows.Lista(grupa, przyciski, out grid, "PlatnoscKntTyp", "Rodzaj", "DataOd", "Od", "DataDo", "Do", "Kwota", "Kwota", "LimitFaktur", "Limit faktur", "KwotaFvatPonadLimit", "Ponad limit");
            view.CustomColumnDisplayText += (s, e) =>
            {
                if (e.Column.FieldName == "PlatnoscKntTyp" && e.Value is PlatnoscKntTyp typ)
                {
                    e.DisplayText = typ.DescriptionAttr();
                }
            };
            view.RowClick += (s, e) =>
            {
                if (e.Clicks == 2 && e.Button == MouseButtons.Left)
                {
                    Edytuj();
                }
            };
        }

        public void Load()
        {
            grid.DataSource = tab.Kontrahent.PlatnosciKnt
                .Where(x => x.PlatnoscKntTyp.HasValue && typy.Contains(x.PlatnoscKntTyp.Value))
                .OrderByDescending(a => a.DataOd).ToList();
        }

        private void Przyciski_ButtonClickHandler(ButtonClickEvent e)
        {
            switch (e.ClickType)
            {
                case ButtonClickType.Add:
                    Dodaj();
                    break;
                case ButtonClickType.Edit:
                    Edytuj();
                    break;
                case ButtonClickType.Delete:
                    Usun();
                    break;
            }
        }

        private void Dodaj()
        {
            var dialog = new PlatnoscKntDialog(tab.Kontrahent, typy) { Context = tab.Context };
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                Load();
            }
        }

        private void Edytuj()
        {
            if (!(view.GetFocusedRow() is PlatnosciKnt platnosc))
            {
                CommonDialogs.MessageBoxInfo(MainLang.select_row);
                return;
            }
            var dialog = new PlatnoscKntDialog(tab.Kontrahent, typy) { Context = tab.Context, PlatnosciKnt = platnosc };
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                Load();
            }
        }

        private void Usun()
        {
            if (!(view.GetFocusedRow() is PlatnosciKnt platnosc))
            {
                CommonDialogs.MessageBoxInfo(MainLang.select_row);
                return;
            }
            if (CommonDialogs.MessageBoxYesNo(MainLang.delete_pay_quest) == DialogResult.No)
            {
                return;
            }
            using (var transaction = tab.Context.DbSession.BeginTransaction())
            {
                foreach (var item in platnosc.Zakresy)
                {
                    tab.Context.DbSession.Delete(item);
                }
                tab.Kontrahent.PlatnosciKnt.Remove(platnosc);
                tab.Context.DbSession.Delete(platnosc);
                transaction.Commit();
            }
            Load();
        }
    }
}
