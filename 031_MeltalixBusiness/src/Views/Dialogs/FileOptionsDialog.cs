using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Meltalix.Business.Views.Dialogs
{
    /// <summary>
    /// Asks which files to add to a client's documents, whether they are sales or purchases, their
    /// language and whether the source files are deleted afterwards.
    /// </summary>
    public class FileOptionsDialog : Form
    {
        private readonly RadioButton zakupRadio = new RadioButton { Text = "Zakup", AutoSize = true };
        private readonly RadioButton sprzedazRadio = new RadioButton { Text = "Sprzedaż", AutoSize = true };
        private readonly ComboBox langCombo = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 150 };
        private readonly CheckBox deleteCheck = new CheckBox { Text = "Usuń pliki źródłowe", AutoSize = true };
        private readonly DataGridView filesGrid = new DataGridView { Dock = DockStyle.Fill, AllowUserToAddRows = false, AutoGenerateColumns = false, RowHeadersVisible = false };
        private readonly BindingSource filesSource = new BindingSource { DataSource = new List<FileDocItem>() };

        private static readonly string[][] langs =
        {
            new[] { "pol", "Polski" }, new[] { "pol_2", "Polski 2" }, new[] { "eng", "Angielski" }, new[] { "deu", "Niemiecki" }, new[] { "ces", "Czeski" }
        };

        public FileOptionsDialog(bool scanSale, string login, bool wyciag)
        {
            Text = "Dodaj pliki - " + login;
            Width = 640;
            Height = 420;
            StartPosition = FormStartPosition.CenterParent;
            TmpDir = Path.Combine(Path.GetTempPath(), "meltalix_files_" + Guid.NewGuid().ToString("N"));

            sprzedazRadio.Checked = scanSale;
            zakupRadio.Checked = !scanSale;
            langCombo.Items.AddRange(langs.Select(a => (object)a[1]).ToArray());
            langCombo.SelectedIndex = 0;

            filesGrid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = nameof(FileDocItem.FilePath), HeaderText = "Plik", AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill, ReadOnly = true });
            filesGrid.Columns.Add(new DataGridViewCheckBoxColumn { DataPropertyName = nameof(FileDocItem.HanrWrite), HeaderText = "Odręczny", Width = 80 });
            filesGrid.DataSource = filesSource;

            var top = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 34 };
            var addButton = new Button { Text = "Dodaj pliki...", AutoSize = true };
            addButton.Click += AddButton_Click;
            top.Controls.Add(addButton);
            if (!wyciag)
            {
                top.Controls.Add(zakupRadio);
                top.Controls.Add(sprzedazRadio);
            }
            top.Controls.Add(new Label { Text = "Język:", AutoSize = true, Padding = new Padding(0, 6, 0, 0) });
            top.Controls.Add(langCombo);

            var bottom = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            var cancelButton = new Button { Text = "Anuluj", DialogResult = DialogResult.Cancel };
            var okButton = new Button { Text = "OK", DialogResult = DialogResult.OK };
            bottom.Controls.Add(cancelButton);
            bottom.Controls.Add(okButton);
            bottom.Controls.Add(deleteCheck);

            Controls.Add(filesGrid);
            Controls.Add(top);
            Controls.Add(bottom);
            AcceptButton = okButton;
            CancelButton = cancelButton;
        }

        public ContextApp Context { get; set; }

        public bool IsSale => sprzedazRadio.Checked;

        public string Lang => langs[Math.Max(0, langCombo.SelectedIndex)][0];

        public bool DeleteFiles => deleteCheck.Checked;

        /// <summary>
        /// A working folder of the dialog; the caller deletes it when the files are copied.
        /// </summary>
        public string TmpDir { get; private set; }

        public List<FileDocItem> Files => (List<FileDocItem>)filesSource.DataSource;

        public void AddFiles(IEnumerable<string> files)
        {
            foreach (var f in files)
            {
                filesSource.Add(new FileDocItem { FilePath = f });
            }
        }

        private void AddButton_Click(object sender, EventArgs e)
        {
            using (var ofd = new OpenFileDialog { Multiselect = true, Filter = "Dokumenty (*.pdf;*.jpg;*.jpeg;*.png;*.tif;*.tiff)|*.pdf;*.jpg;*.jpeg;*.png;*.tif;*.tiff|Wszystkie pliki|*.*" })
            {
                if (ofd.ShowDialog(this) == DialogResult.OK)
                {
                    AddFiles(ofd.FileNames);
                }
            }
        }
    }
}
