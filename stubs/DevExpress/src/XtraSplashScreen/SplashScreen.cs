// Stand-in for the DevExpress WinForms controls, built on Windows Forms: wait forms (a borderless form over its
// parent with a caption, a description and a running bar) and the manager that shows and closes them.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraWaitForm;

namespace DevExpress.XtraWaitForm
{
    /// <summary>A caption, a description below it and a running bar.</summary>
    public class ProgressPanel : BaseControl
    {
        private readonly Label caption, description;
        private readonly ProgressBar bar;

        public ProgressPanel()
        {
            bar = new ProgressBar { Dock = DockStyle.Bottom, Height = 6, Style = ProgressBarStyle.Marquee, MarqueeAnimationSpeed = 30 };
            description = new Label { Dock = DockStyle.Top, AutoSize = false, Height = 20, Text = "Loading ..." };
            caption = new Label { Dock = DockStyle.Top, AutoSize = false, Height = 22, Text = "Please Wait" };
            Controls.Add(bar);
            Controls.Add(description);
            Controls.Add(caption);
            Appearance.Changed += (s, e) => { Appearance.ApplyTo(this); if (Appearance.BackColor == Color.Transparent) BackColor = Color.Transparent; };
            AppearanceCaption.Changed += (s, e) => ApplyLabel(caption, AppearanceCaption);
            AppearanceDescription.Changed += (s, e) => ApplyLabel(description, AppearanceDescription);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            Size = new Size(246, 66);
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDescription { get; } = new AppearanceObject();
        public WaitAnimationType WaitAnimationType { get; set; }

        public string Caption
        {
            get { return caption.Text; }
            set { caption.Text = value; }
        }

        public string Description
        {
            get { return description.Text; }
            set { description.Text = value; }
        }

        public bool ShowCaption
        {
            get { return caption.Visible; }
            set { caption.Visible = value; }
        }

        private static void ApplyLabel(Label label, AppearanceObject appearance)
        {
            appearance.ApplyTo(label);
            label.Height = label.Font.Height + 6;
        }
    }

    public enum WaitAnimationType
    {
        Default,
        Ring,
        Line,
        Bar
    }

    /// <summary>A form shown while the program works; its ProgressPanel shows the caption and description.</summary>
    public class WaitForm : XtraForm
    {
        public WaitForm()
        {
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            TopMost = true;
            Size = new Size(260, 76);
        }

        protected ProgressPanel Panel
        {
            get { return FindPanel(this); }
        }

        private static ProgressPanel FindPanel(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                if (c is ProgressPanel p)
                    return p;
                var inner = FindPanel(c);
                if (inner != null)
                    return inner;
            }
            return null;
        }

        public virtual void SetCaption(string caption)
        {
            var panel = Panel;
            if (panel != null)
                panel.Caption = caption;
        }

        public virtual void SetDescription(string description)
        {
            var panel = Panel;
            if (panel != null)
                panel.Description = description;
        }

        public virtual void ProcessCommand(Enum cmd, object arg)
        {
        }

        protected override void OnLoad(EventArgs e)
        {
            if (Panel == null)
                Controls.Add(new ProgressPanel { Dock = DockStyle.Fill });
            base.OnLoad(e);
        }
    }
}

namespace DevExpress.XtraSplashScreen
{
    /// <summary>Shows one wait form at a time (Default) over its parent form, on the calling window thread.</summary>
    public class SplashScreenManager : Component
    {
        private readonly Control parent;
        private readonly Type formType;
        private Form form;

        public SplashScreenManager()
        {
        }

        public SplashScreenManager(Form parentForm, Type splashFormType, bool useFadeIn, bool useFadeOut)
            : this((Control)parentForm, splashFormType, useFadeIn, useFadeOut)
        {
        }

        public SplashScreenManager(ContainerControl parentControl, Type splashFormType, bool useFadeIn, bool useFadeOut)
            : this((Control)parentControl, splashFormType, useFadeIn, useFadeOut)
        {
        }

        private SplashScreenManager(Control parent, Type splashFormType, bool useFadeIn, bool useFadeOut)
        {
            this.parent = parent;
            formType = splashFormType;
        }

        public static SplashScreenManager Default { get; private set; }

        public int ClosingDelay { get; set; }
        public Type ActiveSplashFormType => formType;

        public bool IsSplashFormVisible
        {
            get { return form != null && !form.IsDisposed && form.Visible; }
        }

        public static void ShowForm(Type type)
        {
            ShowForm(null, type, true, true, false);
        }

        public static void ShowForm(Form parentForm, Type type)
        {
            ShowForm(parentForm, type, true, true, false);
        }

        public static void ShowForm(Form parentForm, Type type, bool useFadeIn, bool useFadeOut, bool throwExceptionIfAlreadyOpened)
        {
            if (Default != null && Default.IsSplashFormVisible)
            {
                if (throwExceptionIfAlreadyOpened)
                    throw new InvalidOperationException("Splash Form has already been opened.");
                return;
            }
            var manager = new SplashScreenManager(parentForm, type, useFadeIn, useFadeOut);
            Default = manager;
            manager.ShowWaitForm();
        }

        public static void CloseForm()
        {
            CloseForm(false);
        }

        public static void CloseForm(bool throwExceptionIfAlreadyClosed)
        {
            var manager = Default;
            if (manager == null || !manager.IsSplashFormVisible)
            {
                if (throwExceptionIfAlreadyClosed)
                    throw new InvalidOperationException("Splash Form has already been closed.");
            }
            Default = null;
            manager?.CloseWaitForm();
        }

        public void ShowWaitForm()
        {
            if (IsSplashFormVisible)
                return;
            if (Default == null)
                Default = this;
            var owner = parent?.FindForm() ?? parent as Form;
            if (owner != null && owner.InvokeRequired)
            {
                owner.Invoke(new Action(ShowWaitForm));
                return;
            }
            form = (Form)Activator.CreateInstance(formType ?? typeof(WaitForm));
            form.StartPosition = FormStartPosition.Manual;
            var area = owner != null && owner.Visible ? owner.Bounds : Screen.PrimaryScreen.WorkingArea;
            form.Location = new Point(area.Left + (area.Width - form.Width) / 2, area.Top + (area.Height - form.Height) / 2);
            if (owner != null && owner.Visible)
                form.Show(owner);
            else
                form.Show();
            form.Refresh();
        }

        public void CloseWaitForm()
        {
            var f = form;
            form = null;
            if (Default == this)
                Default = null;
            if (f == null || f.IsDisposed)
                return;
            if (f.InvokeRequired)
                f.BeginInvoke(new Action(() => { f.Close(); f.Dispose(); }));
            else
            {
                f.Close();
                f.Dispose();
            }
        }

        public void SetWaitFormCaption(string caption)
        {
            OnForm(w => w.SetCaption(caption));
        }

        public void SetWaitFormDescription(string description)
        {
            OnForm(w => w.SetDescription(description));
        }

        private void OnForm(Action<WaitForm> action)
        {
            if (!(form is WaitForm w) || w.IsDisposed)
                return;
            if (w.InvokeRequired)
                w.Invoke(new Action(() => action(w)));
            else
            {
                action(w);
                w.Refresh();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                CloseWaitForm();
            base.Dispose(disposing);
        }
    }
}

namespace DevExpress.Images
{
    /// <summary>The images the designer picks from the built-in gallery; the gallery is not shipped here, so each
    /// is a blank image of the size its name gives (16x16 when none).</summary>
    public class ImageResourceCache
    {
        public static ImageResourceCache Default { get; } = new ImageResourceCache();

        public Image GetImage(string name)
        {
            int size = name != null && name.Contains("32x32") ? 32 : 16;
            return new Bitmap(size, size);
        }
    }
}
