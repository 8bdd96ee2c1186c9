// Stand-in for the DevExpress WinForms controls, built on Windows Forms: the header and panel buttons of group
// controls and flyout panels, shown as Windows Forms buttons.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraEditors.ButtonPanel;
using DevExpress.XtraEditors.ButtonsPanelControl;

namespace DevExpress.XtraBars.Docking2010
{
    public enum ButtonStyle
    {
        PushButton,
        CheckButton
    }

    public class BaseButtonEventArgs : EventArgs
    {
        public BaseButtonEventArgs(IBaseButton button)
        {
            Button = button;
        }

        public IBaseButton Button { get; private set; }
    }

    public delegate void BaseButtonEventHandler(object sender, BaseButtonEventArgs e);
}

namespace DevExpress.XtraEditors.ButtonPanel
{
    public enum ImageLocation
    {
        Default,
        BeforeText,
        AfterText,
        AboveText,
        BelowText
    }

    public interface IButtonProperties
    {
        string Caption { get; set; }
        object Tag { get; set; }
        bool Enabled { get; set; }
        bool Visible { get; set; }
        bool Checked { get; set; }
        string ToolTip { get; set; }
        Image Image { get; set; }
    }

    public interface IBaseButton
    {
        IButtonProperties Properties { get; }
    }

    public class BaseButtonCollection : List<IBaseButton>
    {
        public event EventHandler CollectionChanged;

        public new void Add(IBaseButton button)
        {
            base.Add(button);
            CollectionChanged?.Invoke(this, EventArgs.Empty);
        }

        public new void AddRange(IEnumerable<IBaseButton> buttons)
        {
            base.AddRange(buttons);
            CollectionChanged?.Invoke(this, EventArgs.Empty);
        }

        public new void Clear()
        {
            base.Clear();
            CollectionChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Shows the buttons as Windows Forms buttons in the panel; a click raises the handler.</summary>
        internal void Fill(Control panel, object sender, Func<BaseButtonEventHandler> handler)
        {
            panel.Controls.Clear();
            foreach (var b in this)
            {
                var button = b;
                var p = button.Properties as ButtonProperties;
                var ctl = new Button { Text = p?.Caption, AutoSize = true, Enabled = p?.Enabled ?? true, Visible = p?.Visible ?? true, Image = p?.ImageOptions?.Image, TextImageRelation = TextImageRelation.ImageBeforeText };
                if (p != null)
                    p.Changed += (s, e) => { ctl.Text = p.Caption; ctl.Enabled = p.Enabled; ctl.Visible = p.Visible; ctl.Image = p.Image; };
                ctl.Click += (s, e) => handler()?.Invoke(sender, new BaseButtonEventArgs(button));
                panel.Controls.Add(ctl);
            }
        }
    }
}

namespace DevExpress.XtraEditors.ButtonsPanelControl
{
    public class ButtonImageOptions
    {
        public Image Image { get; set; }
        public ButtonPanel.ImageLocation Location { get; set; }
        public Utils.Svg.SvgImage SvgImage { get; set; }
        public Size SvgImageSize { get; set; }
    }

    public class ButtonProperties : IButtonProperties
    {
        private string caption;
        private bool enabled = true, visible = true;

        public event EventHandler Changed;

        public string Caption
        {
            get { return caption; }
            set { caption = value; Changed?.Invoke(this, EventArgs.Empty); }
        }

        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; Changed?.Invoke(this, EventArgs.Empty); }
        }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; Changed?.Invoke(this, EventArgs.Empty); }
        }

        public object Tag { get; set; }
        public bool Checked { get; set; }
        public string ToolTip { get; set; }
        public ButtonStyle Style { get; set; }
        public int Width { get; set; }
        public int GroupIndex { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public ButtonImageOptions ImageOptions { get; set; }

        public Image Image
        {
            get { return ImageOptions?.Image; }
            set
            {
                if (ImageOptions == null)
                    ImageOptions = new ButtonImageOptions();
                ImageOptions.Image = value;
                Changed?.Invoke(this, EventArgs.Empty);
            }
        }
    }

    public class BaseButton : IBaseButton
    {
        private readonly ButtonProperties properties = new ButtonProperties();

        public BaseButton()
        {
        }

        public BaseButton(string caption, bool useCaption, ButtonImageOptions imageOptions, ButtonStyle style, string toolTip, int width, bool enabled, SuperToolTip superTip, bool useImage, bool isChecked, bool visible, object tag, int groupIndex)
        {
            properties.Caption = caption;
            properties.ImageOptions = imageOptions;
            properties.Style = style;
            properties.ToolTip = toolTip;
            properties.Width = width;
            properties.Enabled = enabled;
            properties.SuperTip = superTip;
            properties.Checked = isChecked;
            properties.Visible = visible;
            properties.Tag = tag;
            properties.GroupIndex = groupIndex;
        }

        public IButtonProperties Properties
        {
            get { return properties; }
        }

        public string Caption
        {
            get { return properties.Caption; }
            set { properties.Caption = value; }
        }

        public object Tag
        {
            get { return properties.Tag; }
            set { properties.Tag = value; }
        }
    }

    public class GroupBoxButton : BaseButton
    {
        public GroupBoxButton()
        {
        }

        public GroupBoxButton(string caption, bool useCaption, ButtonImageOptions imageOptions, ButtonStyle style, string toolTip, int width, bool enabled, SuperToolTip superTip, bool useImage, bool isChecked, bool visible, object tag, int groupIndex)
            : base(caption, useCaption, imageOptions, style, toolTip, width, enabled, superTip, useImage, isChecked, visible, tag, groupIndex)
        {
        }
    }
}
