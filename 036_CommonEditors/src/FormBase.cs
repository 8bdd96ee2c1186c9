/*
 * Base ribbon window for the editors that opens centred and maximized with no icon. It disposes
 * its components container, if one exists, along with the form.
 */
namespace Common.Editors
{
    using DevExpress.XtraBars.Ribbon;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class FormBase : RibbonForm
    {
        private IContainer components;

        public FormBase() => this.InitializeComponent();

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(674, 502);
            this.IconOptions.ShowIcon = false;
            this.Name = nameof(FormBase);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = nameof(FormBase);
            this.WindowState = FormWindowState.Maximized;
            this.ResumeLayout(false);
        }
    }
}
