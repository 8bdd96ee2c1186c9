using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraLayout;

namespace Common.Scan.View
{
    public static class LayoutControlExtensions
    {
        /// <summary>
        /// Every editor of the layout becomes read-only, its buttons are switched off and its
        /// grids stop editing.
        /// </summary>
        public static void SetReadOnly(this LayoutControl layout)
        {
            layout.Root.SetReadOnly();
        }

        public static void SetReadOnly(this LayoutGroup group)
        {
            foreach (BaseLayoutItem item in group.Items)
            {
                if (item is LayoutGroup g)
                {
                    g.SetReadOnly();
                }
                else if (item is LayoutControlItem ci && ci.Control != null)
                {
                    SetReadOnly(ci.Control);
                }
            }
        }

        private static void SetReadOnly(Control c)
        {
            switch (c)
            {
                case BaseEdit edit:
                    edit.Properties.ReadOnly = true;
                    break;
                case SimpleButton button:
                    button.Enabled = false;
                    break;
                case GridControl grid:
                    if (grid.MainView is ColumnView cv)
                    {
                        cv.OptionsBehavior.Editable = false;
                    }
                    break;
                case LayoutControl layout:
                    layout.SetReadOnly();
                    break;
            }
        }
    }
}
