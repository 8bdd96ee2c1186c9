using Common.Core.View.Controls;
using Meltalix.Data.Items;
using System;
using System.Windows.Forms;

namespace Common.Priteno.Dialogs.UI
{
    /// <summary>
    /// The Priteno login that the modules open: besides the login it asks for the filters (the documents'
    /// dates, the working period and the modes) that DialogItemResult hands to the module.
    /// </summary>
    public class PritenoLoginModDlg : LoginPritenoDialog
    {
        private FiltryLoginFkControl filtersView;

        public PritenoLoginModDlg()
        {
            InitializeComponent();
            // Time of day is dropped so the range covers whole days: the last 14 days, the previous month.
            DateTime dt = DateTime.Today;
            filtersView.DataDo = dt;
            filtersView.DataOd = dt.AddDays(-14);
            filtersView.OkresRoboczy = dt.AddMonths(-1);
            filtryXtraTabPage2.PageVisible = true;
        }

        public void HideFilterTab()
        {
            filtryXtraTabPage2.PageVisible = false;
        }

        protected override LoginFkDialogResult GetDialogResult()
        {
            LoginFkDialogResult ldr = filtersView.LoginFkDialogResult;
            ldr.ProgramFK = Priteno;
            return ldr;
        }

        private void InitializeComponent()
        {
            filtersView = new FiltryLoginFkControl();
            panelControl2.SuspendLayout();
            SuspendLayout();
            //
            // panelControl2
            //
            panelControl2.Controls.Add(filtersView);
            //
            // filtersView
            //
            filtersView.Dock = DockStyle.Fill;
            filtersView.Name = "filtersView";
            //
            // PritenoLoginModDlg
            //
            Name = "PritenoLoginModDlg";
            panelControl2.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
