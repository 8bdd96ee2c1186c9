// Stand-in for the DevExpress WinForms controls, built on Windows Forms: a flyout panel that pops up over its
// owner control, with a row of buttons.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraEditors.ButtonPanel;
using DevExpress.XtraEditors.ButtonsPanelControl;

namespace DevExpress.Utils
{
    public enum FlyoutPanelButtonPanelLocation
    {
        Default,
        Top,
        Bottom
    }

    public class FlyoutPanelButtonClickEventArgs : BaseButtonEventArgs
    {
        public FlyoutPanelButtonClickEventArgs(IBaseButton button) : base(button)
        {
        }

        public new BaseButton Button
        {
            get { return base.Button as BaseButton; }
        }
    }

    public delegate void FlyoutPanelButtonClickEventHandler(object sender, FlyoutPanelButtonClickEventArgs e);

    public class FlyoutPanelBeakOptions
    {
        public Color BackColor { get; set; }
    }

    public class FlyoutPanelButtonOptions
    {
        public StateAppearances AppearanceButton { get; } = new StateAppearances();
        public ContentAlignment ButtonPanelContentAlignment { get; set; }
        public int ButtonPanelHeight { get; set; } = 30;
        public FlyoutPanelButtonPanelLocation ButtonPanelLocation { get; set; }
        public BaseButtonCollection Buttons { get; } = new BaseButtonCollection();
        public bool ShowButtonPanel { get; set; }
    }

    public class PeekFormButton : BaseButton
    {
        public PeekFormButton(string caption, bool useCaption, ButtonImageOptions imageOptions, ButtonStyle style, string toolTip, int width, bool enabled, SuperToolTip superTip, bool useImage, bool isChecked, bool visible, object tag, int groupIndex, bool isLeft)
            : base(caption, useCaption, imageOptions, style, toolTip, width, enabled, superTip, useImage, isChecked, visible, tag, groupIndex)
        {
        }
    }

    public class FlyoutPanel : Panel, ISupportInitialize
    {
        private readonly FlowLayoutPanel buttonPanel = new FlowLayoutPanel { Dock = DockStyle.Bottom, Visible = false };
        private bool initializing;

        public FlyoutPanel()
        {
            Appearance.Changed += (s, e) => Appearance.ApplyTo(this);
            Visible = false;
            Controls.Add(buttonPanel);
        }

        public event FlyoutPanelButtonClickEventHandler ButtonClick;

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public FlyoutPanelBeakOptions OptionsBeakPanel { get; } = new FlyoutPanelBeakOptions();
        public FlyoutPanelButtonOptions OptionsButtonPanel { get; } = new FlyoutPanelButtonOptions();
        public Control OwnerControl { get; set; }

        public bool IsPopupOpen
        {
            get { return Visible; }
        }

        public void ShowPopup()
        {
            UpdateButtons();
            var owner = OwnerControl;
            if (owner != null && Parent != null)
            {
                var p = Parent.PointToClient(owner.PointToScreen(Point.Empty));
                Location = new Point(p.X + Math.Max(0, (owner.Width - Width) / 2), p.Y);
            }
            Visible = true;
            BringToFront();
        }

        public void HidePopup()
        {
            Visible = false;
        }

        public void BeginInit()
        {
            initializing = true;
        }

        public void EndInit()
        {
            initializing = false;
            UpdateButtons();
        }

        private void UpdateButtons()
        {
            if (initializing)
                return;
            var o = OptionsButtonPanel;
            buttonPanel.Visible = o.ShowButtonPanel && o.Buttons.Count > 0;
            buttonPanel.Height = o.ButtonPanelHeight;
            buttonPanel.Dock = o.ButtonPanelLocation == FlyoutPanelButtonPanelLocation.Top ? DockStyle.Top : DockStyle.Bottom;
            o.Buttons.Fill(buttonPanel, this, () => (s, e) => ButtonClick?.Invoke(s, new FlyoutPanelButtonClickEventArgs(e.Button)));
            buttonPanel.SendToBack();
        }
    }

    public class FlyoutPanelControl : Panel, ISupportInitialize
    {
        public FlyoutPanelControl()
        {
            Appearance.Changed += (s, e) => Appearance.ApplyTo(this);
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public FlyoutPanel FlyoutPanel { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
