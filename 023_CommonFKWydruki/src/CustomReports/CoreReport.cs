/*
 * Base DevExpress report: the constructor builds its margin and detail bands, Init is an empty
 * hook that subclasses override to load an item, and ExportToPdfFile writes the report to a PDF.
 */
using DevExpress.Printing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace Common.FK.Wydruki.CustomReports
{
    public partial class CoreReport : DevExpress.XtraReports.UI.XtraReport, ICustomReport
    {
        public CoreReport()
        {
            InitializeComponent();
            
        }

        public virtual void Init(object item)
        {

        }

        public void ExportToPdfFile(string file)
        {
            ExportToPdf(file,null);
        }
    }
}
