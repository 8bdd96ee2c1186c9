using DevExpress.XtraWaitForm;
using System.Windows.Forms;

namespace Meltalix.Business
{
    /// <summary>
    /// Wait form shown by ContextApp.ShowWaiter.
    /// </summary>
    public class AppWaiter : WaitForm
    {
        private readonly ProgressPanel progressPanel1;

        public AppWaiter()
        {
            progressPanel1 = new ProgressPanel
            {
                Dock = DockStyle.Fill,
                Caption = "Proszę czekać",
                Description = string.Empty
            };
            Controls.Add(progressPanel1);
        }

        public override void SetCaption(string caption)
        {
            base.SetCaption(caption);
            progressPanel1.Caption = caption;
        }

        public override void SetDescription(string description)
        {
            base.SetDescription(description);
            progressPanel1.Description = description;
        }
    }
}
