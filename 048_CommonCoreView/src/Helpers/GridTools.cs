using DevExpress.XtraGrid;
using Meltalix.App;
using System.IO;

namespace Common.Core.View.Helpers
{
    /// <summary>
    /// Keeps a grid's layout (columns, widths, order) in a file of the program's data folder, one
    /// file per name.
    /// </summary>
    public static class GridTools
    {
        public static void SaveGridLayout(GridControl grid, string fileName)
        {
            Directory.CreateDirectory(MobConstants.GridViewPath);
            grid.MainView.SaveLayoutToXml(Path.Combine(MobConstants.GridViewPath, fileName));
        }

        /// <summary>
        /// A layout never saved under the name leaves the grid as the designer made it.
        /// </summary>
        public static void LoadGridLayout(GridControl grid, string fileName)
        {
            string file = Path.Combine(MobConstants.GridViewPath, fileName);
            if (File.Exists(file))
            {
                grid.MainView.RestoreLayoutFromXml(file);
            }
        }
    }
}
