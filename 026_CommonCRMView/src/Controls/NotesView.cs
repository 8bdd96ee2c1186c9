using Common.CRM.View.Dialogs;
using Common.Types;
using Common.Types.Events;
using Common.UI;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Meltalix.DB.Model;
using Meltalix.Lang;
using NHibernate.Linq;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Common.CRM.View.Controls
{
    /// <summary>
    /// The notes on the client, each with an optional file; added and edited in NotatkaDialog,
    /// which saves them at once.
    /// </summary>
    public class NotesView : BaseView
    {
        private readonly GridControl notatkiGrid;
        private readonly GridView notatkiView;

        public override string ViewName => "Notatki";

        public NotesView()
        {
            var przyciski = new AddEditDeleteButtonsControl();
            przyciski.ButtonClickHandler += Przyciski_ButtonClickHandler;
            var grupa = KlientTabRows.Grupa(this, "Notatki", 0);
            notatkiView = KlientTabRows.Lista(grupa, przyciski, out notatkiGrid,
                "DataUtworzenia", "Data", "Tytul", "Tytuł", "Content", "Notatka", "Utworzyl", "Utworzył/a", "FileName", "Plik");
            notatkiView.RowClick += (s, e) =>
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
            LoadNotatki();
        }

        private void LoadNotatki()
        {
            notatkiGrid.DataSource = Context.DbSession.Query<Notatka>()
                .Where(a => a.Kontrahent.ID == Kontrahent.ID)
                .OrderByDescending(a => a.DataUtworzenia).ToList();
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
            if (!(notatkiView.GetFocusedRow() is Notatka notatka))
            {
                CommonDialogs.MessageBoxInfo(MainLang.select_row);
                return;
            }
            Otworz(notatka);
        }

        private void Otworz(Notatka notatka)
        {
            var dialog = new NotatkaDialog(notatka, Kontrahent) { Context = Context };
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                LoadNotatki();
            }
        }

        private void Usun()
        {
            if (!(notatkiView.GetFocusedRow() is Notatka notatka))
            {
                CommonDialogs.MessageBoxInfo(MainLang.select_row);
                return;
            }
            if (CommonDialogs.MessageBoxYesNo(Langs.CRM.CzyNaPewnoChceszUsunacNotatke) == DialogResult.No)
            {
                return;
            }
            using (var transaction = Context.DbSession.BeginTransaction())
            {
                Context.DbSession.Delete(notatka);
                transaction.Commit();
            }
            // The note's file is its own copy in the client's notes folder.
            if (!string.IsNullOrEmpty(notatka.FilePath) && File.Exists(notatka.FilePath))
            {
                File.Delete(notatka.FilePath);
            }
            LoadNotatki();
        }
    }
}
