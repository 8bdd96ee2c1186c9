using Common.CRM.View.Dialogs;
using Common.Types;
using Common.Types.Events;
using Common.UI;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Meltalix.DB.Model;
using Meltalix.Lang;
using NHibernate.Linq;
using System.Linq;
using System.Windows.Forms;

namespace Common.CRM.View.Controls
{
    /// <summary>
    /// The entities related to the client (transfer pricing): those the JPK analyser recorded and
    /// those entered here, which its related-parties check reports on the client's purchases.
    /// </summary>
    public class PodmiotyPowiazaneControl : BaseView
    {
        private readonly GridControl podmiotyGrid;
        private readonly GridView podmiotyView;

        public override string ViewName => "Podmioty powiązane";

        public PodmiotyPowiazaneControl()
        {
            var przyciski = new AddEditDeleteButtonsControl();
            przyciski.ButtonClickHandler += Przyciski_ButtonClickHandler;
            var grupa = KlientTabRows.Grupa(this, "Podmioty powiązane", 0);
            podmiotyView = KlientTabRows.Lista(grupa, przyciski, out podmiotyGrid, "Nazwa", "Nazwa", "NIP", "NIP", "DataUtworzenia", "Data dodania");
            podmiotyView.RowClick += (s, e) =>
            {
                if (e.Clicks == 2 && e.Button == MouseButtons.Left)
                {
                    Edytuj();
                }
            };
        }

        public override void LoadControl()
        {
            base.LoadControl();
            LoadPodmioty();
        }

        private void LoadPodmioty()
        {
            podmiotyGrid.DataSource = Context.DbSession.Query<PodmiotPowiazany>()
                .Where(a => a.Klient.ID == Kontrahent.ID)
                .OrderBy(a => a.Nazwa).ToList();
        }

        private void Przyciski_ButtonClickHandler(ButtonClickEvent e)
        {
            switch (e.ClickType)
            {
                case ButtonClickType.Add:
                    Otworz(null);
                    break;
                case ButtonClickType.Edit:
                    Edytuj();
                    break;
                case ButtonClickType.Delete:
                    Usun();
                    break;
            }
        }

        private void Edytuj()
        {
            if (!(podmiotyView.GetFocusedRow() is PodmiotPowiazany podmiot))
            {
                CommonDialogs.MessageBoxInfo(MainLang.select_row);
                return;
            }
            Otworz(podmiot);
        }

        private void Otworz(PodmiotPowiazany podmiot)
        {
            var dialog = new PodmiotPowiazanyDialog(podmiot, Kontrahent) { Context = Context };
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                LoadPodmioty();
            }
        }

        private void Usun()
        {
            if (!(podmiotyView.GetFocusedRow() is PodmiotPowiazany podmiot))
            {
                CommonDialogs.MessageBoxInfo(MainLang.select_row);
                return;
            }
            if (CommonDialogs.MessageBoxYesNo("Czy na pewno chcesz usunąć podmiot powiązany " + podmiot.Nazwa + "?") == DialogResult.No)
            {
                return;
            }
            using (var transaction = Context.DbSession.BeginTransaction())
            {
                Context.DbSession.Delete(podmiot);
                transaction.Commit();
            }
            LoadPodmioty();
        }
    }
}
