/*
 * Base user control for views that carries a shared ContextApp, a current Kontrahenci record and a
 * loaded flag, and offers virtual validate, load, save and visibility hooks that subclasses
 * override.
 */
using DevExpress.XtraEditors.DXErrorProvider;
using Meltalix.Business;
using Meltalix.DB.Model;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Common.CRM.View.Controls
{
    public class BaseView : DevExpress.XtraEditors.XtraUserControl
    {
        private IContainer components;
        protected DXErrorProvider errorProvider;

        public ContextApp Context { get; set; }
        public virtual string ViewName => GetType().Name;
        public Kontrahenci Kontrahent { get; set; }
        public bool IsLoaded { get; private set; }

        public BaseView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The default treats the form as valid without checking anything.
        /// </summary>
        public virtual bool ValidateForm()
        {
            return true;
        }

        /// <summary>
        /// IsLoaded is set before the visibility hook runs, so an override that calls base is
        /// already marked loaded when VisibleByProgramFk executes.
        /// </summary>
        public virtual void LoadControl()
        {
            IsLoaded = true;
            VisibleByProgramFk();
        }

        public virtual void SaveControl()
        {
        }

        protected virtual void VisibleByProgramFk()
        {
        }

        protected override void Dispose(bool disposing)
        {
            // errorProvider was created with this container, so disposing the container is meant
            // to release it too.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            errorProvider = new DXErrorProvider(components);
            ((ISupportInitialize)errorProvider).BeginInit();
            SuspendLayout();
            // 
            // errorProvider
            // 
            errorProvider.ContainerControl = this;
            // 
            // BaseView
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Name = "BaseView";
            ((ISupportInitialize)errorProvider).EndInit();
            ResumeLayout(false);
        }
    }
}
