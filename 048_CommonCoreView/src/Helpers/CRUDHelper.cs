using Common.UI;
using DevExpress.XtraGrid.Views.Grid;
using Meltalix.Lang;
using NHibernate;
using System.Windows.Forms;

namespace Common.Core.View
{
    public static class CRUDHelper
    {
        /// <summary>
        /// Deletes the grid's focused row of type T, once the user agrees, from the database and the binding source.
        /// </summary>
        public static void DeleteItemByType<T>(BindingSource source, ISession session, GridView view) where T : class
        {
            if (!(view.GetFocusedRow() is T item))
            {
                CommonDialogs.MessageBoxInfo(MainLang.select_row_delete);
                return;
            }
            if (CommonDialogs.MessageBoxYesNo(MainLang.delete_row_quest) != DialogResult.Yes)
            {
                return;
            }
            using (var transaction = session.BeginTransaction())
            {
                session.Delete(item);
                transaction.Commit();
            }
            source.Remove(item);
        }
    }
}
