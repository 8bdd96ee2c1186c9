// Stand-in for the DevExpress WinForms controls, built on Windows Forms: the file and folder dialogs and the error
// provider, on the Windows Forms ones.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public abstract class XtraFileDialog : Component
    {
        protected XtraFileDialog(IContainer container)
        {
            container?.Add(this);
        }

        public event CancelEventHandler FileOk;

        public string FileName { get; set; } = "";
        public string[] FileNames { get; protected set; } = new string[0];
        public string Filter { get; set; } = "";
        public int FilterIndex { get; set; } = 1;
        public string InitialDirectory { get; set; } = "";
        public string Title { get; set; } = "";
        public string DefaultExt { get; set; } = "";
        public bool AddExtension { get; set; } = true;
        public bool CheckFileExists { get; set; }
        public bool CheckPathExists { get; set; } = true;
        public bool RestoreDirectory { get; set; }

        protected abstract FileDialog CreateDialog();

        public DialogResult ShowDialog()
        {
            return ShowDialog(null);
        }

        public DialogResult ShowDialog(IWin32Window owner)
        {
            using (var dialog = CreateDialog())
            {
                dialog.FileName = FileName;
                dialog.Filter = Filter;
                dialog.FilterIndex = FilterIndex;
                dialog.InitialDirectory = InitialDirectory;
                dialog.Title = Title;
                dialog.DefaultExt = DefaultExt;
                dialog.AddExtension = AddExtension;
                dialog.CheckFileExists = CheckFileExists;
                dialog.CheckPathExists = CheckPathExists;
                dialog.RestoreDirectory = RestoreDirectory;
                dialog.FileOk += (s, e) => FileOk?.Invoke(this, e);
                var result = owner == null ? dialog.ShowDialog() : dialog.ShowDialog(owner);
                if (result == DialogResult.OK)
                {
                    FileName = dialog.FileName;
                    FileNames = dialog.FileNames;
                    FilterIndex = dialog.FilterIndex;
                }
                return result;
            }
        }
    }

    public class XtraOpenFileDialog : XtraFileDialog
    {
        public XtraOpenFileDialog() : this(null)
        {
        }

        public XtraOpenFileDialog(IContainer container) : base(container)
        {
            CheckFileExists = true;
        }

        public bool Multiselect { get; set; }

        protected override FileDialog CreateDialog()
        {
            return new OpenFileDialog { Multiselect = Multiselect };
        }
    }

    public class XtraSaveFileDialog : XtraFileDialog
    {
        public XtraSaveFileDialog() : this(null)
        {
        }

        public XtraSaveFileDialog(IContainer container) : base(container)
        {
        }

        public bool OverwritePrompt { get; set; } = true;
        public bool CreatePrompt { get; set; }

        protected override FileDialog CreateDialog()
        {
            return new SaveFileDialog { OverwritePrompt = OverwritePrompt, CreatePrompt = CreatePrompt };
        }
    }

    public class XtraFolderBrowserDialog : Component
    {
        public XtraFolderBrowserDialog() : this(null)
        {
        }

        public XtraFolderBrowserDialog(IContainer container)
        {
            container?.Add(this);
        }

        public string SelectedPath { get; set; } = "";
        public string Description { get; set; } = "";
        public string Title { get; set; } = "";
        public bool ShowNewFolderButton { get; set; } = true;
        public Environment.SpecialFolder RootFolder { get; set; } = Environment.SpecialFolder.Desktop;

        public DialogResult ShowDialog()
        {
            return ShowDialog(null);
        }

        public DialogResult ShowDialog(IWin32Window owner)
        {
            using (var dialog = new FolderBrowserDialog { SelectedPath = SelectedPath, Description = string.IsNullOrEmpty(Description) ? Title : Description, ShowNewFolderButton = ShowNewFolderButton, RootFolder = RootFolder })
            {
                var result = owner == null ? dialog.ShowDialog() : dialog.ShowDialog(owner);
                if (result == DialogResult.OK)
                    SelectedPath = dialog.SelectedPath;
                return result;
            }
        }
    }
}

namespace DevExpress.XtraEditors.DXErrorProvider
{
    public enum ErrorType
    {
        None,
        Default,
        Information,
        Warning,
        Critical,
        User1,
        User2,
        User3,
        User4,
        User5,
        User6,
        User7,
        User8,
        User9
    }

    /// <summary>Shows an error icon with its text beside controls (a Windows Forms ErrorProvider) and remembers them.</summary>
    public class DXErrorProvider : Component, ISupportInitialize
    {
        private readonly ErrorProvider provider = new ErrorProvider { BlinkStyle = ErrorBlinkStyle.NeverBlink };
        private readonly Dictionary<Control, Tuple<string, ErrorType>> errors = new Dictionary<Control, Tuple<string, ErrorType>>();

        public DXErrorProvider()
        {
        }

        public DXErrorProvider(IContainer container)
        {
            container?.Add(this);
        }

        public DXErrorProvider(ContainerControl parentControl)
        {
            ContainerControl = parentControl;
        }

        public ContainerControl ContainerControl
        {
            get { return provider.ContainerControl; }
            set { provider.ContainerControl = value; }
        }

        public object DataSource
        {
            get { return provider.DataSource; }
            set { provider.DataSource = value; }
        }

        public string DataMember
        {
            get { return provider.DataMember; }
            set { provider.DataMember = value; }
        }

        public bool HasErrors
        {
            get { return errors.Count > 0; }
        }

        public void SetError(Control control, string errorText)
        {
            SetError(control, errorText, ErrorType.Default);
        }

        public void SetError(Control control, string errorText, ErrorType errorType)
        {
            if (control == null)
                return;
            if (string.IsNullOrEmpty(errorText) || errorType == ErrorType.None)
                errors.Remove(control);
            else
                errors[control] = Tuple.Create(errorText, errorType);
            provider.SetError(control, errorType == ErrorType.None ? "" : errorText ?? "");
        }

        public void SetErrorEx(Control control, string errorText, ErrorType errorType)
        {
            SetError(control, errorText, errorType);
        }

        public string GetError(Control control)
        {
            return control != null && errors.TryGetValue(control, out var e) ? e.Item1 : "";
        }

        public Control[] GetControlsWithError()
        {
            return errors.Keys.ToArray();
        }

        public Control[] GetControlsWithError(ErrorType errorType)
        {
            return errors.Where(e => e.Value.Item2 == errorType).Select(e => e.Key).ToArray();
        }

        public void ClearErrors()
        {
            foreach (var c in errors.Keys.ToList())
                provider.SetError(c, "");
            errors.Clear();
        }

        public void UpdateBinding()
        {
            provider.UpdateBinding();
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                provider.Dispose();
            base.Dispose(disposing);
        }
    }
}
