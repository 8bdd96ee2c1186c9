// Stand-in for the DevExpress WinForms controls, built on Windows Forms: the base of the editors. An editor is a
// Windows Forms control holding the Windows Forms control that does the editing (a TextBox, a CheckBox, ...); its
// value is EditValue, its settings are Properties (a repository item).
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>Gives the controls it is set on a shared appearance (layout controls, style controllers).</summary>
    public interface IStyleController
    {
        AppearanceObject Appearance { get; }
        UserLookAndFeel LookAndFeel { get; }
    }

    public class StyleController : Component, IStyleController
    {
        public StyleController()
        {
        }

        public StyleController(IContainer container)
        {
            container?.Add(this);
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceFocused { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDropDown { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel(null);
        public BorderStyles BorderStyle { get; set; }
    }

    public class BaseControl : Control
    {
        private string toolTip;
        private SuperToolTip superTip;
        private ToolTipController toolTipController;
        private IStyleController styleController;

        public BaseControl()
        {
            LookAndFeel = new UserLookAndFeel(this);
        }

        public UserLookAndFeel LookAndFeel { get; private set; }
        public IDXMenuManager MenuManager { get; set; }
        public string ToolTipTitle { get; set; }
        public ToolTipIconType ToolTipIconType { get; set; }
        public ToolTipAnchor ToolTipAnchor { get; set; }

        public IStyleController StyleController
        {
            get { return styleController; }
            set { styleController = value; OnStyleControllerChanged(); }
        }

        public string ToolTip
        {
            get { return toolTip; }
            set { toolTip = value; UpdateToolTip(); }
        }

        public SuperToolTip SuperTip
        {
            get { return superTip; }
            set { superTip = value; UpdateToolTip(); }
        }

        public ToolTipController ToolTipController
        {
            get { return toolTipController; }
            set { toolTipController = value; UpdateToolTip(); }
        }

        protected virtual void OnStyleControllerChanged()
        {
        }

        /// <summary>Shows the tool tip (or the super tip's text) over the control and the controls inside it.</summary>
        protected void UpdateToolTip()
        {
            var controller = toolTipController ?? ToolTipController.DefaultController;
            var text = !string.IsNullOrEmpty(toolTip) ? toolTip : superTip?.ToString();
            controller.SetToolTip(this, text);
            foreach (Control c in Controls)
                controller.SetToolTip(c, text);
        }
    }

    public enum ToolTipIconType
    {
        None,
        Application,
        Asterisk,
        Error,
        Exclamation,
        Hand,
        Information,
        Question,
        Warning,
        WindLogo
    }

    public abstract class BaseEdit : BaseControl
    {
        private static ErrorProvider errorProvider;
        private RepositoryItem properties;
        private object editValue;
        private string errorText;
        private bool applyingProperties;

        protected BaseEdit() : this(null)
        {
        }

        /// <summary>An editor working with the given settings (shared with the caller); null makes its own.</summary>
        protected BaseEdit(RepositoryItem item)
        {
            SetStyle(ControlStyles.Selectable, false);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            SetProperties(item ?? CreateRepositoryItem(), item == null);
        }

        public RepositoryItem Properties
        {
            get { return properties; }
        }

        public virtual string EditorTypeName
        {
            get { return GetType().Name; }
        }

        [Bindable(true)]
        public virtual object EditValue
        {
            get { return editValue; }
            set { SetEditValue(value, true); }
        }

        public object OldEditValue { get; private set; }
        public bool IsModified { get; set; }

        public bool ReadOnly
        {
            get { return properties.ReadOnly; }
            set { properties.ReadOnly = value; }
        }

        public string ErrorText
        {
            get { return errorText; }
            set
            {
                errorText = value;
                if (errorProvider == null)
                    errorProvider = new ErrorProvider { BlinkStyle = ErrorBlinkStyle.NeverBlink };
                errorProvider.SetError(this, value ?? "");
            }
        }

        public event EventHandler EditValueChanged
        {
            add { properties.EditValueChanged += value; }
            remove { properties.EditValueChanged -= value; }
        }

        public event ChangingEventHandler EditValueChanging
        {
            add { properties.EditValueChanging += value; }
            remove { properties.EditValueChanging -= value; }
        }

        public event ConvertEditValueEventHandler ParseEditValue
        {
            add { properties.ParseEditValue += value; }
            remove { properties.ParseEditValue -= value; }
        }

        public event ConvertEditValueEventHandler FormatEditValue
        {
            add { properties.FormatEditValue += value; }
            remove { properties.FormatEditValue -= value; }
        }

        public event CustomDisplayTextEventHandler CustomDisplayText
        {
            add { properties.CustomDisplayText += value; }
            remove { properties.CustomDisplayText -= value; }
        }

        protected abstract RepositoryItem CreateRepositoryItem();

        /// <summary>Puts the editor onto other settings (a grid column's item); the editor then follows them.</summary>
        public void SetProperties(RepositoryItem item)
        {
            SetProperties(item, false);
        }

        private void SetProperties(RepositoryItem item, bool own)
        {
            if (properties != null)
            {
                properties.PropertiesChanged -= Properties_PropertiesChanged;
                if (properties.OwnerEdit == this)
                    properties.OwnerEdit = null;
            }
            properties = item;
            if (own)
                properties.OwnerEdit = this;
            properties.PropertiesChanged += Properties_PropertiesChanged;
        }

        private void Properties_PropertiesChanged(object sender, EventArgs e)
        {
            if (applyingProperties)
                return;
            applyingProperties = true;
            try
            {
                OnPropertiesChanged();
            }
            finally
            {
                applyingProperties = false;
            }
        }

        /// <summary>Puts the settings onto the Windows Forms controls beneath.</summary>
        protected virtual void OnPropertiesChanged()
        {
            var appearance = properties.Appearance;
            var style = StyleController?.Appearance;
            if (appearance.Options.UseFont)
                Font = appearance.Font;
            else if (style != null && style.Options.UseFont)
                Font = style.Font;
            if (appearance.Options.UseForeColor)
                ForeColor = appearance.ForeColor;
            if (appearance.Options.UseBackColor)
                BackColor = appearance.BackColor;
            UpdateDisplayText();
        }

        protected override void OnStyleControllerChanged()
        {
            OnPropertiesChanged();
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            OnPropertiesChanged();
        }

        /// <summary>Sets the value: EditValueChanging may cancel or replace it, EditValueChanged follows.</summary>
        protected bool SetEditValue(object value, bool updateDisplay)
        {
            if (Equals(editValue, value) && (value == null || editValue == null || editValue.GetType() == value.GetType()))
                return true;
            var changing = new ChangingEventArgs(editValue, value);
            properties.RaiseEditValueChanging(this, changing);
            if (changing.Cancel)
            {
                UpdateDisplayText();
                return false;
            }
            OldEditValue = editValue;
            editValue = changing.NewValue;
            IsModified = true;
            if (updateDisplay)
                UpdateDisplayText();
            OnEditValueChanged();
            return true;
        }

        /// <summary>Sets the value without events (the first value, or a value the editor reads back).</summary>
        protected void SetEditValueSilent(object value)
        {
            editValue = value;
            UpdateDisplayText();
        }

        protected virtual void OnEditValueChanged()
        {
            properties.RaiseEditValueChanged(this, EventArgs.Empty);
        }

        /// <summary>Shows EditValue in the control beneath.</summary>
        protected virtual void UpdateDisplayText()
        {
        }

        public virtual string GetDisplayText()
        {
            return properties.GetDisplayText(EditValue);
        }

        /// <summary>Reads what was typed into EditValue and raises Validating; false when the value was refused.</summary>
        public virtual bool DoValidate()
        {
            var e = new CancelEventArgs();
            OnValidating(e);
            return !e.Cancel;
        }

        /// <summary>Takes in the settings made so far (a DataSource given before the handle exists, ...).</summary>
        public void ForceInitialize()
        {
            properties.ForceInitialize();
        }

        public virtual void Reset()
        {
            EditValue = null;
        }

        public virtual void SelectAll()
        {
        }

        /// <summary>Makes the editor raise the key, mouse and click events of the control beneath as its own.</summary>
        protected void HookInnerControl(Control inner)
        {
            inner.KeyDown += (s, e) => OnKeyDown(e);
            inner.KeyUp += (s, e) => OnKeyUp(e);
            inner.KeyPress += (s, e) => OnKeyPress(e);
            inner.Click += (s, e) => OnClick(e);
            inner.DoubleClick += (s, e) => OnDoubleClick(e);
            inner.MouseDown += (s, e) => OnMouseDown(e);
            inner.MouseUp += (s, e) => OnMouseUp(e);
            inner.MouseWheel += (s, e) => OnMouseWheel(e);
            inner.TabStop = TabStop;
            TabStopChanged += (s, e) => inner.TabStop = TabStop;
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            properties.RaiseKeyDown(this, e);
        }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            base.OnKeyUp(e);
            properties.RaiseKeyUp(this, e);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            properties.RaiseKeyPress(this, e);
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            properties.RaiseClick(this, e);
        }

        protected override void OnDoubleClick(EventArgs e)
        {
            base.OnDoubleClick(e);
            properties.RaiseDoubleClick(this, e);
        }

        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
            properties.RaiseEnter(this, e);
        }

        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            properties.RaiseLeave(this, e);
        }

        protected override void OnValidating(CancelEventArgs e)
        {
            base.OnValidating(e);
            properties.RaiseValidating(this, e);
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            if (Controls.Count > 0)
                BeginInvoke(new Action(FocusInner));
        }

        private void FocusInner()
        {
            foreach (Control c in Controls)
                if (c.CanSelect && c.Visible)
                {
                    c.Focus();
                    return;
                }
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            UpdateDisplayText();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && properties != null)
                properties.PropertiesChanged -= Properties_PropertiesChanged;
            base.Dispose(disposing);
        }
    }
}
