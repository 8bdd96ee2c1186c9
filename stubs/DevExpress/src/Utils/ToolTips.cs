// Stand-in for the DevExpress WinForms controls, built on Windows Forms: tool tips and super tips, shown through a
// Windows Forms ToolTip.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public class ToolTipController : Component
    {
        private static ToolTipController defaultController;
        private readonly ToolTip toolTip = new ToolTip();
        private Control hintControl;

        public ToolTipController()
        {
            Appearance = new AppearanceObject();
            AppearanceTitle = new AppearanceObject();
        }

        public ToolTipController(IContainer container) : this()
        {
            container?.Add(this);
        }

        public static ToolTipController DefaultController
        {
            get { return defaultController ?? (defaultController = new ToolTipController()); }
        }

        public AppearanceObject Appearance { get; private set; }
        public AppearanceObject AppearanceTitle { get; private set; }
        public ToolTipType ToolTipType { get; set; }
        public bool AllowHtmlText { get; set; }
        public bool Active
        {
            get { return toolTip.Active; }
            set { toolTip.Active = value; }
        }
        public int InitialDelay
        {
            get { return toolTip.InitialDelay; }
            set { toolTip.InitialDelay = value; }
        }

        public void SetToolTip(Control control, string text)
        {
            toolTip.SetToolTip(control, text);
        }

        public void SetSuperTip(Control control, SuperToolTip tip)
        {
            toolTip.SetToolTip(control, tip?.ToString());
        }

        public void ShowHint(string text, Control control, Point location)
        {
            hintControl = control;
            toolTip.Show(text, control, location);
        }

        public void ShowHint(string text)
        {
            var form = Form.ActiveForm;
            if (form != null)
                ShowHint(text, form, form.PointToClient(Cursor.Position));
        }

        public void HideHint()
        {
            if (hintControl != null)
                toolTip.Hide(hintControl);
            hintControl = null;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                toolTip.Dispose();
            base.Dispose(disposing);
        }
    }

    public class BaseToolTipItem
    {
        public BaseToolTipItem()
        {
            Appearance = new AppearanceObject();
        }

        public AppearanceObject Appearance { get; private set; }
        public string Text { get; set; } = "";
        public Image Image { get; set; }
        public int LeftIndent { get; set; }
        public bool AllowHtmlText { get; set; }
    }

    public class ToolTipItem : BaseToolTipItem
    {
    }

    public class ToolTipTitleItem : BaseToolTipItem
    {
    }

    public class ToolTipSeparatorItem : BaseToolTipItem
    {
    }

    public class ToolTipItemCollection : List<BaseToolTipItem>
    {
        public ToolTipItem Add(string text)
        {
            var item = new ToolTipItem { Text = text };
            Add(item);
            return item;
        }
    }

    public class SuperToolTip
    {
        public ToolTipItemCollection Items { get; } = new ToolTipItemCollection();
        public bool AllowHtmlText { get; set; }
        public int MaxWidth { get; set; }

        /// <summary>The tip's lines: title first, then the texts.</summary>
        public override string ToString()
        {
            return string.Join("\n", Items.Where(i => !(i is ToolTipSeparatorItem) && !string.IsNullOrEmpty(i.Text)).Select(i => i.Text));
        }
    }
}
