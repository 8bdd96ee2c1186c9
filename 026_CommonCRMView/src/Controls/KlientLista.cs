using Common.Types;
using Common.Types.Events;
using Common.UI;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Meltalix.Lang;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Common.CRM.View.Controls
{
    /// <summary>
    /// A list of the client's rows of one kind on a tab of the card, with its add/edit/delete
    /// buttons: "Dodaj", "Edytuj" and a double click on a row open the row's dialog and read the list
    /// again when it ends with OK; "Usuń" asks and deletes the focused row in a transaction.
    /// </summary>
    internal class KlientLista<T> where T : class
    {
        private readonly BaseView tab;
        private readonly bool edycja;
        private readonly Func<List<T>> wczytaj;
        private readonly Func<T, Form> dialog;
        private readonly Func<T, string> pytanie;
        private readonly GridControl grid;

        public GridView View { get; }

        /// <summary>
        /// Steps of the delete's transaction before the row itself is deleted.
        /// </summary>
        public Action<T> PrzedUsunieciem { get; set; }

        /// <summary>
        /// What follows the delete's commit, before the list is read again.
        /// </summary>
        public Action<T> PoUsunieciu { get; set; }

        /// <summary>
        /// What follows a dialog's OK, after the list is read again.
        /// </summary>
        public Action<Form> PoZapisie { get; set; }

        /// <param name="edycja">whether rows are edited: the "Edytuj" button and the double click</param>
        /// <param name="dialog">the dialog of the row (null: a new row)</param>
        /// <param name="pytanie">the question before the row is deleted</param>
        /// <param name="kolumny">pairs of field name and caption</param>
        public KlientLista(BaseView tab, GroupControl grupa, bool edycja, Func<List<T>> wczytaj, Func<T, Form> dialog, Func<T, string> pytanie,
            params string[] kolumny)
        {
            this.tab = tab;
            this.edycja = edycja;
            this.wczytaj = wczytaj;
            this.dialog = dialog;
            this.pytanie = pytanie;
            var przyciski = new AddEditDeleteButtonsControl { ShowEditButton = edycja };
            przyciski.ButtonClickHandler += Przyciski_ButtonClickHandler;
            View = KlientTabRows.Lista(grupa, przyciski, out grid, kolumny);
            if (edycja)
            {
                View.RowClick += (s, e) =>
                {
                    if (e.Clicks == 2 && e.Button == MouseButtons.Left)
                    {
                        Edytuj();
                    }
                };
            }
        }

        public void Load()
        {
            grid.DataSource = wczytaj();
        }

        private void Przyciski_ButtonClickHandler(ButtonClickEvent e)
        {
            switch (e.ClickType)
            {
                case ButtonClickType.Add:
                    Otworz(null);
                    break;
                case ButtonClickType.Edit when edycja:
                    Edytuj();
                    break;
                case ButtonClickType.Delete:
                    Usun();
                    break;
            }
        }

        private T Wybrany()
        {
            if (!(View.GetFocusedRow() is T wiersz))
            {
                CommonDialogs.MessageBoxInfo(MainLang.select_row);
                return null;
            }
            return wiersz;
        }

        private void Edytuj()
        {
            var wiersz = Wybrany();
            if (wiersz != null)
            {
                Otworz(wiersz);
            }
        }

        private void Otworz(T wiersz)
        {
            var okno = dialog(wiersz);
            if (okno.ShowDialog() == DialogResult.OK)
            {
                Load();
                PoZapisie?.Invoke(okno);
            }
        }

        private void Usun()
        {
            var wiersz = Wybrany();
            if (wiersz == null)
            {
                return;
            }
            if (CommonDialogs.MessageBoxYesNo(pytanie(wiersz)) == DialogResult.No)
            {
                return;
            }
            using (var transaction = tab.Context.DbSession.BeginTransaction())
            {
                PrzedUsunieciem?.Invoke(wiersz);
                tab.Context.DbSession.Delete(wiersz);
                transaction.Commit();
            }
            PoUsunieciu?.Invoke(wiersz);
            Load();
        }
    }
}
