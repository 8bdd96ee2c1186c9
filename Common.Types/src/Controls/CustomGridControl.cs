using DevExpress.XtraGrid;

namespace Common.Types
{
    /// <summary>
    /// The program's grid; its views are CustomGridView.
    /// </summary>
    public class CustomGridControl : GridControl
    {
    }
}
