// Stand-in for the DevExpress WinForms controls, built on Windows Forms: the text editors (TextEdit, MemoEdit,
// ButtonEdit, SpinEdit, TimeEdit) on a Windows Forms TextBox. Typed text becomes EditValue as soon as it reads
// as a value (a number or date where the mask asks for one); leaving the editor shows the value formatted again.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class TextBoxMaskBox : TextBox
    {
        public TextBoxMaskBox()
        {
            BorderStyle = System.Windows.Forms.BorderStyle.None;
        }
    }

    public class TextEdit : BaseEdit
    {
        private readonly TextBoxMaskBox box;
        private bool updatingText;

        public TextEdit() : this(null)
        {
        }

        public TextEdit(RepositoryItem item) : base(item)
        {
            box = new TextBoxMaskBox { Dock = DockStyle.Fill };
            SetStyle(ControlStyles.ResizeRedraw, true);
            BackColor = SystemColors.Window;
            Controls.Add(box);
            HookInnerControl(box);
            box.TextChanged += Box_TextChanged;
            box.TextChanged += (s, e) => OnTextChanged(e);
            box.KeyDown += Box_KeyDown;
            Size = new Size(100, 20);
            OnPropertiesChanged();
        }

        public new RepositoryItemTextEdit Properties
        {
            get { return (RepositoryItemTextEdit)base.Properties; }
        }

        public TextBoxMaskBox MaskBox
        {
            get { return box; }
        }

        public override string EditorTypeName
        {
            get { return "TextEdit"; }
        }

        /// <summary>The editor's text; setting it reads it into EditValue.</summary>
        [Bindable(true)]
        public override string Text
        {
            get { return box == null ? base.Text : box.Text; }
            set
            {
                if (box == null)
                {
                    base.Text = value;
                    return;
                }
                box.Text = value ?? "";
                OnUserTextChanged(box.Text);
            }
        }

        public int SelectionStart
        {
            get { return box.SelectionStart; }
            set { box.SelectionStart = value; }
        }

        public int SelectionLength
        {
            get { return box.SelectionLength; }
            set { box.SelectionLength = value; }
        }

        public string SelectedText
        {
            get { return box.SelectedText; }
            set { box.SelectedText = value; }
        }

        public override void SelectAll()
        {
            box.SelectAll();
        }

        public void Select(int start, int length)
        {
            box.Select(start, length);
        }

        public void DeselectAll()
        {
            box.DeselectAll();
        }

        public void ScrollToCaret()
        {
            box.ScrollToCaret();
        }

        public void Copy()
        {
            box.Copy();
        }

        public void Cut()
        {
            box.Cut();
        }

        public void Paste()
        {
            box.Paste();
        }

        public void Undo()
        {
            box.Undo();
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemTextEdit();
        }

        private bool HasBorder
        {
            get { return Properties.BorderStyle != BorderStyles.NoBorder; }
        }

        /// <summary>The editing controls sit inside the border.</summary>
        public override Rectangle DisplayRectangle
        {
            get
            {
                var r = ClientRectangle;
                if (HasBorder)
                    r.Inflate(-2, -2);
                return r;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (HasBorder)
                ControlPaint.DrawBorder(e.Graphics, ClientRectangle, ContainsFocus ? SystemColors.Highlight : SystemColors.ControlDark, ButtonBorderStyle.Solid);
        }

        protected override void OnPropertiesChanged()
        {
            if (box == null)
                return;
            var p = Properties;
            box.ReadOnly = p.ReadOnly || !p.Enabled || IsTextEditorDisabled;
            box.MaxLength = p.MaxLength > 0 ? p.MaxLength : 32767;
            box.UseSystemPasswordChar = p.UseSystemPasswordChar;
            box.PasswordChar = p.PasswordChar;
            box.CharacterCasing = p.CharacterCasing;
            box.HideSelection = p.HideSelection;
            var align = p.Appearance.TextOptions.HAlignment;
            box.TextAlign = align == HorzAlignment.Center ? HorizontalAlignment.Center : align == HorzAlignment.Far ? HorizontalAlignment.Right : HorizontalAlignment.Left;
            base.OnPropertiesChanged();
            box.BackColor = p.Appearance.Options.UseBackColor ? p.Appearance.BackColor : p.ReadOnly && !p.AppearanceReadOnly.Options.UseBackColor ? SystemColors.Control : SystemColors.Window;
            BackColor = box.BackColor;
        }

        /// <summary>True when the text can not be typed (the editor only picks values).</summary>
        protected virtual bool IsTextEditorDisabled
        {
            get { return false; }
        }

        protected override void UpdateDisplayText()
        {
            if (box == null)
                return;
            var text = box.Focused ? Properties.GetEditText(EditValue) : Properties.GetDisplayText(EditValue);
            if (box.Text == text)
                return;
            updatingText = true;
            try
            {
                box.Text = text;
            }
            finally
            {
                updatingText = false;
            }
        }

        private void Box_TextChanged(object sender, EventArgs e)
        {
            if (!updatingText)
                OnUserTextChanged(box.Text);
        }

        /// <summary>Reads typed text into EditValue when it reads as a value.</summary>
        protected virtual void OnUserTextChanged(string text)
        {
            if (Properties.TryParse(text, EditValue, out var value))
                SetEditValue(Properties.RaiseParseEditValue(this, value), false);
        }

        private void Box_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter && Properties.ValidateOnEnterKey)
                DoValidate();
            if (!e.Handled)
                OnEditorKeyDown(e);
        }

        protected virtual void OnEditorKeyDown(KeyEventArgs e)
        {
        }

        /// <summary>Takes what was typed into EditValue (on validating and on leaving the editor).</summary>
        protected virtual void CommitTypedText()
        {
            if (!updatingText)
                OnUserTextChanged(box.Text);
        }

        public override bool DoValidate()
        {
            CommitTypedText();
            bool ok = base.DoValidate();
            UpdateDisplayText();
            return ok;
        }

        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
            Invalidate();
            BeginInvoke(new Action(UpdateDisplayText));
        }

        protected override void OnLeave(EventArgs e)
        {
            CommitTypedText();
            base.OnLeave(e);
            Invalidate();
            UpdateDisplayText();
        }
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit() : this(null)
        {
        }

        public MemoEdit(RepositoryItem item) : base(item)
        {
            MaskBox.Multiline = true;
            MaskBox.AcceptsReturn = true;
            Size = new Size(100, 96);
            OnPropertiesChanged();
        }

        public new RepositoryItemMemoEdit Properties
        {
            get { return (RepositoryItemMemoEdit)base.Properties; }
        }

        public string[] Lines
        {
            get { return MaskBox.Lines; }
            set { Text = string.Join(Environment.NewLine, value ?? new string[0]); }
        }

        public override string EditorTypeName
        {
            get { return "MemoEdit"; }
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemMemoEdit();
        }

        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            if (MaskBox == null)
                return;
            MaskBox.ScrollBars = Properties.ScrollBars;
            MaskBox.WordWrap = Properties.WordWrap;
            MaskBox.AcceptsTab = Properties.AcceptsTab == DefaultBoolean.True;
            MaskBox.AcceptsReturn = Properties.AcceptsReturn != DefaultBoolean.False;
        }
    }

    /// <summary>A text editor with buttons on its right (or left) side.</summary>
    public class ButtonEdit : TextEdit
    {
        private readonly FlowLayoutPanel rightButtons, leftButtons;

        public ButtonEdit() : this(null)
        {
        }

        public ButtonEdit(RepositoryItem item) : base(item)
        {
            rightButtons = new FlowLayoutPanel { Dock = DockStyle.Right, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, WrapContents = false, Padding = Padding.Empty, Margin = Padding.Empty };
            leftButtons = new FlowLayoutPanel { Dock = DockStyle.Left, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, WrapContents = false, Padding = Padding.Empty, Margin = Padding.Empty };
            Controls.Add(rightButtons);
            Controls.Add(leftButtons);
            MaskBox.BringToFront();
            OnPropertiesChanged();
        }

        public new RepositoryItemButtonEdit Properties
        {
            get { return (RepositoryItemButtonEdit)base.Properties; }
        }

        public override string EditorTypeName
        {
            get { return "ButtonEdit"; }
        }

        public event ButtonPressedEventHandler ButtonClick
        {
            add { Properties.ButtonClick += value; }
            remove { Properties.ButtonClick -= value; }
        }

        public event ButtonPressedEventHandler ButtonPressed
        {
            add { Properties.ButtonPressed += value; }
            remove { Properties.ButtonPressed -= value; }
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemButtonEdit();
        }

        protected override bool IsTextEditorDisabled
        {
            get { return Properties.TextEditStyle != TextEditStyles.Standard; }
        }

        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            if (rightButtons == null)
                return;
            MaskBox.Visible = Properties.TextEditStyle != TextEditStyles.HideTextEditor;
            rightButtons.Controls.Clear();
            leftButtons.Controls.Clear();
            var buttons = Properties.Buttons.Count > 0 ? Properties.Buttons.ToList() : new List<EditorButton> { Properties.CreateDefaultButton() };
            foreach (var b in buttons.Where(ShowsButton))
            {
                var button = b;
                var caption = button.DisplayCaption;
                var ctl = new Button
                {
                    Text = caption,
                    Image = button.Image,
                    Enabled = button.Enabled && Enabled,
                    Visible = button.Visible,
                    FlatStyle = FlatStyle.Flat,
                    Margin = Padding.Empty,
                    TabStop = false,
                    Tag = button,
                    Font = new Font(Font.FontFamily, Math.Min(Font.Size, 8f)),
                    Height = Math.Max(16, ClientSize.Height - Padding.Vertical)
                };
                ctl.FlatAppearance.BorderSize = 0;
                ctl.Width = button.Width > 0 ? button.Width : (button.Image != null && string.IsNullOrEmpty(caption) ? button.Image.Width + 6 : Math.Max(20, TextRenderer.MeasureText(caption ?? "", ctl.Font).Width + 8));
                if (button.Image != null && !string.IsNullOrEmpty(caption))
                    ctl.TextImageRelation = TextImageRelation.ImageBeforeText;
                ctl.Click += (s, e) => PerformClick(button);
                if (!string.IsNullOrEmpty(button.ToolTip))
                    ToolTipController.DefaultController.SetToolTip(ctl, button.ToolTip);
                (button.IsLeft ? leftButtons : rightButtons).Controls.Add(ctl);
            }
        }

        /// <summary>False for the buttons the editor shows in its own way (the spin editors' spin button).</summary>
        protected virtual bool ShowsButton(EditorButton button)
        {
            return true;
        }

        /// <summary>Presses the button: ButtonPressed, then ButtonClick.</summary>
        public virtual void PerformClick(EditorButton button)
        {
            if (button == null || !button.Enabled || !Enabled)
                return;
            var e = new ButtonPressedEventArgs(button);
            Properties.RaiseButtonPressed(this, e);
            Properties.RaiseButtonClick(this, e);
        }

        protected override void OnEditorKeyDown(KeyEventArgs e)
        {
            var b = Properties.Buttons.FirstOrDefault(x => x.Shortcut != null && x.Shortcut.IsExist && x.Shortcut.Key == e.KeyData);
            if (b != null)
            {
                PerformClick(b);
                e.Handled = true;
            }
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            OnPropertiesChanged();
        }
    }

    public class SpinEdit : ButtonEdit
    {
        public SpinEdit() : this(null)
        {
        }

        public SpinEdit(RepositoryItem item) : base(item)
        {
            var spin = new Panel { Dock = DockStyle.Right, Width = 16 };
            foreach (var kind in new[] { ButtonPredefines.SpinDown, ButtonPredefines.SpinUp })
            {
                var k = kind;
                var b = new Button { Dock = k == ButtonPredefines.SpinUp ? DockStyle.Top : DockStyle.Fill, FlatStyle = FlatStyle.Flat, TabStop = false };
                b.FlatAppearance.BorderSize = 0;
                b.Paint += (s, e) =>
                {
                    int cx = b.Width / 2, cy = b.Height / 2, up = k == ButtonPredefines.SpinUp ? -1 : 1;
                    e.Graphics.FillPolygon(Enabled ? SystemBrushes.ControlText : SystemBrushes.GrayText, new[] { new Point(cx - 4, cy - 2 * up), new Point(cx + 4, cy - 2 * up), new Point(cx, cy + 2 * up) });
                };
                b.Click += (s, e) => PerformClick(new EditorButton(k));
                spin.Controls.Add(b);
            }
            spin.Resize += (s, e) => spin.Controls[1].Height = spin.Height / 2;
            Controls.Add(spin);
            MaskBox.BringToFront();
            SetEditValueSilent(0m);
        }

        public new RepositoryItemSpinEdit Properties
        {
            get { return (RepositoryItemSpinEdit)base.Properties; }
        }

        public override string EditorTypeName
        {
            get { return "SpinEdit"; }
        }

        /// <summary>Numbers set as EditValue are kept as decimals.</summary>
        public override object EditValue
        {
            get { return base.EditValue; }
            set
            {
                if (value != null && value != DBNull.Value && !(value is decimal) && !(value is string) && value is IConvertible)
                    value = Convert.ToDecimal(value, CultureInfo.InvariantCulture);
                base.EditValue = value;
            }
        }

        public decimal Value
        {
            get
            {
                var v = EditValue;
                if (v == null || v == DBNull.Value)
                    return 0m;
                return v is decimal d ? d : Convert.ToDecimal(v, CultureInfo.CurrentCulture);
            }
            set { EditValue = Properties.CheckRange(value); }
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemSpinEdit();
        }

        protected override bool ShowsButton(EditorButton button)
        {
            return button.Kind != ButtonPredefines.Combo && button.Kind != ButtonPredefines.SpinUp && button.Kind != ButtonPredefines.SpinDown;
        }

        public override void PerformClick(EditorButton button)
        {
            if (button != null && (button.Kind == ButtonPredefines.SpinUp || button.Kind == ButtonPredefines.SpinDown))
            {
                if (!Properties.ReadOnly && Enabled)
                    Value = Properties.CheckRange(Value + (button.Kind == ButtonPredefines.SpinUp ? Properties.Increment : -Properties.Increment));
                return;
            }
            base.PerformClick(button);
        }

        protected override void OnEditorKeyDown(KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.Up || e.KeyCode == Keys.Down) && !Properties.ReadOnly)
            {
                Value = Properties.CheckRange(Value + (e.KeyCode == Keys.Up ? Properties.Increment : -Properties.Increment));
                e.Handled = true;
                return;
            }
            base.OnEditorKeyDown(e);
        }
    }

    public class TimeEdit : ButtonEdit
    {
        public TimeEdit() : this(null)
        {
        }

        public TimeEdit(RepositoryItem item) : base(item)
        {
        }

        public new RepositoryItemTimeEdit Properties
        {
            get { return (RepositoryItemTimeEdit)base.Properties; }
        }

        public override string EditorTypeName
        {
            get { return "TimeEdit"; }
        }

        protected override bool ShowsButton(EditorButton button)
        {
            return button.Kind != ButtonPredefines.Combo;
        }

        public DateTime Time
        {
            get { return EditValue is DateTime d ? d : EditValue is TimeSpan t ? DateTime.Today.Add(t) : DateTime.MinValue; }
            set { EditValue = value; }
        }

        public TimeSpan TimeSpan
        {
            get { return Time.TimeOfDay; }
            set { EditValue = DateTime.Today.Add(value); }
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemTimeEdit();
        }
    }
}
