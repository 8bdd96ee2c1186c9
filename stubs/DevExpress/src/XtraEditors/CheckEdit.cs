// Stand-in for the DevExpress WinForms controls, built on Windows Forms: the editors on other Windows Forms
// controls than a TextBox (CheckEdit and ToggleSwitch on a CheckBox, PictureEdit on a PictureBox,
// ProgressBarControl on a ProgressBar) and the list box with images.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class CheckEdit : BaseEdit
    {
        private readonly CheckBox box;
        private bool updating;

        public CheckEdit() : this(null)
        {
        }

        public CheckEdit(RepositoryItem item) : base(item)
        {
            box = new CheckBox { Dock = DockStyle.Fill, AutoCheck = true };
            Controls.Add(box);
            HookInnerControl(box);
            box.CheckStateChanged += Box_CheckStateChanged;
            Size = new Size(75, 20);
            SetEditValueSilent(Properties.ValueUnchecked);
            OnPropertiesChanged();
        }

        public new RepositoryItemCheckEdit Properties
        {
            get { return (RepositoryItemCheckEdit)base.Properties; }
        }

        public override string EditorTypeName
        {
            get { return "CheckEdit"; }
        }

        public event EventHandler CheckedChanged
        {
            add { Properties.CheckedChanged += value; }
            remove { Properties.CheckedChanged -= value; }
        }

        public event EventHandler CheckStateChanged
        {
            add { Properties.CheckStateChanged += value; }
            remove { Properties.CheckStateChanged -= value; }
        }

        [Bindable(true)]
        public bool Checked
        {
            get { return CheckState == CheckState.Checked; }
            set { CheckState = value ? CheckState.Checked : CheckState.Unchecked; }
        }

        public CheckState CheckState
        {
            get { return Properties.GetCheckState(EditValue); }
            set { EditValue = Properties.GetValue(value); }
        }

        /// <summary>The caption shown beside the check box.</summary>
        public override string Text
        {
            get { return Properties == null ? base.Text : Properties.Caption; }
            set
            {
                if (Properties == null)
                    base.Text = value;
                else
                    Properties.Caption = value;
            }
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemCheckEdit();
        }

        protected override void OnPropertiesChanged()
        {
            if (box == null)
                return;
            base.OnPropertiesChanged();
            box.Text = Properties.Caption;
            box.AutoCheck = !Properties.ReadOnly;
            box.ThreeState = Properties.AllowGrayed;
            box.CheckAlign = Properties.GlyphAlignment == HorzAlignment.Far ? ContentAlignment.MiddleRight : Properties.GlyphAlignment == HorzAlignment.Center ? ContentAlignment.MiddleCenter : ContentAlignment.MiddleLeft;
            box.TextAlign = Properties.Appearance.Options.UseTextOptions ? Properties.Appearance.TextOptions.ToContentAlignment() : ContentAlignment.MiddleLeft;
        }

        protected override void UpdateDisplayText()
        {
            if (box == null)
                return;
            updating = true;
            try
            {
                box.CheckState = CheckState;
            }
            finally
            {
                updating = false;
            }
        }

        private void Box_CheckStateChanged(object sender, EventArgs e)
        {
            if (updating)
                return;
            if (Properties.RadioGroupIndex >= 0 && box.CheckState == CheckState.Unchecked && Checked)
            {
                UpdateDisplayText();
                return;
            }
            EditValue = Properties.GetValue(box.CheckState);
        }

        protected override void OnEditValueChanged()
        {
            var old = Properties.GetCheckState(OldEditValue);
            var now = CheckState;
            if (now == CheckState.Checked && Properties.RadioGroupIndex >= 0 && Parent != null)
                foreach (var other in Parent.Controls.OfType<CheckEdit>().Where(c => c != this && c.Properties.RadioGroupIndex == Properties.RadioGroupIndex))
                    other.Checked = false;
            base.OnEditValueChanged();
            if (old != now)
                Properties.RaiseCheckedChanged(this);
        }

        public void Toggle()
        {
            Checked = !Checked;
        }
    }

    public class ToggleSwitch : CheckEdit
    {
        public ToggleSwitch() : this(null)
        {
        }

        public ToggleSwitch(RepositoryItem item) : base(item)
        {
            var box = Controls.OfType<CheckBox>().First();
            box.Appearance = Appearance.Button;
            box.TextAlign = ContentAlignment.MiddleCenter;
            OnPropertiesChanged();
        }

        public new RepositoryItemToggleSwitch Properties
        {
            get { return (RepositoryItemToggleSwitch)base.Properties; }
        }

        public override string EditorTypeName
        {
            get { return "ToggleSwitch"; }
        }

        public event EventHandler Toggled
        {
            add { CheckedChanged += value; }
            remove { CheckedChanged -= value; }
        }

        public bool IsOn
        {
            get { return Checked; }
            set { Checked = value; }
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemToggleSwitch();
        }

        protected override void UpdateDisplayText()
        {
            base.UpdateDisplayText();
            var box = Controls.OfType<CheckBox>().FirstOrDefault();
            if (box != null && Properties.ShowText)
                box.Text = Checked ? Properties.OnText : Properties.OffText;
        }

        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            UpdateDisplayText();
        }
    }

    public class PictureEdit : BaseEdit
    {
        private readonly PictureBox box;

        public PictureEdit() : this(null)
        {
        }

        public PictureEdit(RepositoryItem item) : base(item)
        {
            box = new PictureBox { Dock = DockStyle.Fill, SizeMode = PictureBoxSizeMode.Normal };
            Controls.Add(box);
            HookInnerControl(box);
            var menu = new ContextMenuStrip();
            menu.Items.Add("Load...", null, (s, e) => LoadImage());
            menu.Items.Add("Save As...", null, (s, e) => SaveImage());
            menu.Items.Add("Delete", null, (s, e) => { if (!Properties.ReadOnly) EditValue = null; });
            menu.Opening += (s, e) => e.Cancel = !Properties.ShowMenu;
            box.ContextMenuStrip = menu;
            Size = new Size(100, 96);
            OnPropertiesChanged();
        }

        public new RepositoryItemPictureEdit Properties
        {
            get { return (RepositoryItemPictureEdit)base.Properties; }
        }

        public override string EditorTypeName
        {
            get { return "PictureEdit"; }
        }

        /// <summary>The picture: EditValue as an image (a byte array value is read as one).</summary>
        public Image Image
        {
            get
            {
                var v = EditValue;
                if (v is Image i)
                    return i;
                if (v is byte[] bytes && bytes.Length > 0)
                {
                    try
                    {
                        return Image.FromStream(new MemoryStream(bytes));
                    }
                    catch (ArgumentException)
                    {
                    }
                }
                return null;
            }
            set { EditValue = value; }
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemPictureEdit();
        }

        protected override void OnPropertiesChanged()
        {
            if (box == null)
                return;
            base.OnPropertiesChanged();
            switch (Properties.SizeMode)
            {
                case PictureSizeMode.Stretch:
                case PictureSizeMode.StretchHorizontal:
                case PictureSizeMode.StretchVertical:
                    box.SizeMode = PictureBoxSizeMode.StretchImage;
                    break;
                case PictureSizeMode.Zoom:
                case PictureSizeMode.Squeeze:
                    box.SizeMode = PictureBoxSizeMode.Zoom;
                    break;
                default:
                    box.SizeMode = Properties.PictureAlignment == HorzAlignment.Center ? PictureBoxSizeMode.CenterImage : PictureBoxSizeMode.Normal;
                    break;
            }
        }

        protected override void UpdateDisplayText()
        {
            if (box != null)
                box.Image = Image;
        }

        public void LoadImage()
        {
            if (Properties.ReadOnly)
                return;
            using (var dialog = new OpenFileDialog { Filter = "Images|*.bmp;*.gif;*.jpg;*.jpeg;*.png;*.tif;*.tiff|All files|*.*" })
            {
                if (dialog.ShowDialog(FindForm()) == DialogResult.OK)
                {
                    var bytes = File.ReadAllBytes(dialog.FileName);
                    EditValue = Properties.PictureStoreMode == PictureStoreMode.ByteArray || EditValue is byte[] ? (object)bytes : Image.FromStream(new MemoryStream(bytes));
                }
            }
        }

        public void SaveImage()
        {
            var image = Image;
            if (image == null)
                return;
            using (var dialog = new SaveFileDialog { Filter = "PNG|*.png|JPEG|*.jpg|Bitmap|*.bmp", DefaultExt = "png" })
            {
                if (dialog.ShowDialog(FindForm()) == DialogResult.OK)
                    image.Save(dialog.FileName);
            }
        }
    }

    public class ProgressBarControl : BaseEdit
    {
        private readonly ProgressBar bar;

        public ProgressBarControl() : this(null)
        {
        }

        public ProgressBarControl(RepositoryItem item) : base(item)
        {
            bar = new ProgressBar { Dock = DockStyle.Fill };
            Controls.Add(bar);
            Size = new Size(100, 18);
            SetEditValueSilent(0);
            OnPropertiesChanged();
        }

        public new RepositoryItemProgressBar Properties
        {
            get { return (RepositoryItemProgressBar)base.Properties; }
        }

        public override string EditorTypeName
        {
            get { return "ProgressBarControl"; }
        }

        public event EventHandler PositionChanged
        {
            add { EditValueChanged += value; }
            remove { EditValueChanged -= value; }
        }

        public int Position
        {
            get { return EditValue == null ? Properties.Minimum : Convert.ToInt32(EditValue, CultureInfo.InvariantCulture); }
            set { EditValue = Math.Max(Properties.Minimum, Math.Min(Properties.Maximum, value)); }
        }

        public override object EditValue
        {
            get { return base.EditValue; }
            set { base.EditValue = value == null || value is int ? value : (object)Convert.ToInt32(value, CultureInfo.InvariantCulture); }
        }

        public void PerformStep()
        {
            Position += Properties.Step;
        }

        public void Increment(int value)
        {
            Position += value;
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemProgressBar();
        }

        protected override void OnPropertiesChanged()
        {
            if (bar == null)
                return;
            base.OnPropertiesChanged();
            bar.Minimum = Math.Min(Properties.Minimum, Properties.Maximum);
            bar.Maximum = Properties.Maximum;
            bar.Step = Properties.Step;
            UpdateDisplayText();
        }

        protected override void UpdateDisplayText()
        {
            if (bar != null)
                bar.Value = Math.Max(bar.Minimum, Math.Min(bar.Maximum, Position));
        }
    }

    public class ImageListBoxItem
    {
        public ImageListBoxItem(object value, int imageIndex)
        {
            Value = value;
            ImageIndex = imageIndex;
        }

        public object Value { get; set; }
        public int ImageIndex { get; set; }
        public string Description { get; set; }

        public override string ToString()
        {
            return Description ?? Convert.ToString(Value, CultureInfo.CurrentCulture);
        }
    }

    public class ImageListBoxItemCollection
    {
        private readonly ListBox owner;

        internal ImageListBoxItemCollection(ListBox owner)
        {
            this.owner = owner;
        }

        public int Count
        {
            get { return owner.Items.Count; }
        }

        public ImageListBoxItem this[int index]
        {
            get { return (ImageListBoxItem)owner.Items[index]; }
        }

        public int Add(object value, int imageIndex)
        {
            int i = owner.Items.Add(new ImageListBoxItem(value, imageIndex));
            owner.TopIndex = Math.Max(0, i);
            return i;
        }

        public int Add(object value)
        {
            return Add(value, -1);
        }

        public void Clear()
        {
            owner.Items.Clear();
        }
    }

    /// <summary>A list box whose items show an image of the image list (ImageList / ImageCollection) before the text.</summary>
    public class ImageListBoxControl : ListBox, ISupportInitialize
    {
        public ImageListBoxControl()
        {
            DrawMode = DrawMode.OwnerDrawFixed;
            Items = new ImageListBoxItemCollection(this);
            Appearance.Changed += (s, e) => Appearance.ApplyTo(this);
        }

        public new ImageListBoxItemCollection Items { get; private set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public object ImageList { get; set; }
        public bool ItemAutoHeight { get; set; }
        public IStyleController StyleController { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            ItemHeight = Math.Max(Font.Height + 4, 18);
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index < 0 || e.Index >= base.Items.Count)
                return;
            var item = base.Items[e.Index] as ImageListBoxItem;
            Image image = null;
            if (item != null && item.ImageIndex >= 0)
            {
                if (ImageList is ImageList il && item.ImageIndex < il.Images.Count)
                    image = il.Images[item.ImageIndex];
                else if (ImageList is ImageCollection ic)
                    image = ic.Images[item.ImageIndex];
            }
            int x = e.Bounds.X + 2;
            if (image != null)
            {
                e.Graphics.DrawImage(image, x, e.Bounds.Y + (e.Bounds.Height - Math.Min(image.Height, e.Bounds.Height)) / 2, Math.Min(image.Width, e.Bounds.Height), Math.Min(image.Height, e.Bounds.Height));
                x += e.Bounds.Height + 2;
            }
            TextRenderer.DrawText(e.Graphics, Convert.ToString(base.Items[e.Index]), e.Font, new Rectangle(x, e.Bounds.Y, e.Bounds.Right - x, e.Bounds.Height), e.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
            e.DrawFocusRectangle();
        }
    }
}
