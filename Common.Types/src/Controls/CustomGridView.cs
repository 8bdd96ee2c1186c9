using DevExpress.XtraGrid.Views.Grid;

namespace Common.Types
{
    /// <summary>
    /// The program's grid view, with the find row above the rows when ShowFindRow is on.
    /// </summary>
    public class CustomGridView : GridView
    {
        public bool ShowFindRow
        {
            get { return OptionsFind.AlwaysVisible; }
            set
            {
                OptionsFind.AlwaysVisible = value;
                LayoutChanged();
            }
        }
    }
}
