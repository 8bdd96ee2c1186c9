using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using Common.UI.Dialogs;
using DevExpress.XtraEditors;
using Meltalix.Lang;
using Xunit;

namespace Program.Tests
{
    public class CommonUiTests
    {
        /// <summary>A dialog written as the parts write theirs: designer code that fills mainPanel, a validation and an OK handler.</summary>
        private class KontaktDialog : BaseOkCancelDialog
        {
            private TextEdit nazwaEdit;
            private TextEdit emailEdit;

            public string Nazwa { get; private set; }
            public string Email { get; private set; }
            public bool Loaded { get; private set; }

            public KontaktDialog() : base("Zapisz")
            {
                InitializeComponent();
            }

            protected override void LoadForm()
            {
                base.LoadForm();
                Loaded = true;
                nazwaEdit.Text = "Biuro";
            }

            protected override bool IsFormValid()
            {
                m_ErrorProvider.ClearErrors();
                if (string.IsNullOrEmpty(emailEdit.Text))
                {
                    m_ErrorProvider.SetError(emailEdit, "Wpisz adres e-mail");
                }
                return !m_ErrorProvider.HasErrors;
            }

            protected override void OnOkClick()
            {
                base.OnOkClick();
                Nazwa = nazwaEdit.Text;
                Email = emailEdit.Text;
                DialogResult = DialogResult.OK;
            }

            public bool HasErrors => m_ErrorProvider.HasErrors;

            public void Wpisz(string email)
            {
                emailEdit.Text = email;
            }

            private void InitializeComponent()
            {
                nazwaEdit = new TextEdit();
                emailEdit = new TextEdit();
                ((ISupportInitialize)mainPanel).BeginInit();
                mainPanel.SuspendLayout();
                ((ISupportInitialize)m_ErrorProvider).BeginInit();
                ((ISupportInitialize)ribbonControl1).BeginInit();
                ((ISupportInitialize)nazwaEdit.Properties).BeginInit();
                ((ISupportInitialize)emailEdit.Properties).BeginInit();
                SuspendLayout();
                mainPanel.Controls.Add(emailEdit);
                mainPanel.Controls.Add(nazwaEdit);
                mainPanel.Size = new Size(400, 90);
                ribbonControl1.ExpandCollapseItem.Id = 0;
                ribbonControl1.OptionsPageCategories.ShowCaptions = false;
                ribbonControl1.Size = new Size(420, 48);
                ribbonControl1.Toolbar.ShowCustomizeItem = false;
                nazwaEdit.Location = new Point(10, 10);
                nazwaEdit.Name = "nazwaEdit";
                nazwaEdit.Size = new Size(300, 26);
                emailEdit.Location = new Point(10, 50);
                emailEdit.Name = "emailEdit";
                emailEdit.Size = new Size(300, 26);
                ClientSize = new Size(420, 220);
                Name = "KontaktDialog";
                Text = "Kontakt";
                ((ISupportInitialize)mainPanel).EndInit();
                mainPanel.ResumeLayout(false);
                ((ISupportInitialize)m_ErrorProvider).EndInit();
                ((ISupportInitialize)ribbonControl1).EndInit();
                ((ISupportInitialize)nazwaEdit.Properties).EndInit();
                ((ISupportInitialize)emailEdit.Properties).EndInit();
                ResumeLayout(false);
            }
        }

        private static void RunOnUiThread(Action body)
        {
            Exception error = null;
            var thread = new Thread(() =>
            {
                try
                {
                    body();
                }
                catch (Exception ex)
                {
                    error = ex;
                }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            Assert.True(thread.Join(TimeSpan.FromMinutes(2)), "the dialog did not close");
            if (error != null)
                throw new Exception("UI thread failed", error);
        }

        private static SimpleButton Button(Form form, string name)
        {
            return (SimpleButton)form.Controls.Find(name, true)[0];
        }

        [Fact]
        public void OkCancelDialogValidatesAndReturnsOkWithTheEnteredValues()
        {
            RunOnUiThread(() =>
            {
                using (var dialog = new KontaktDialog())
                {
                    bool stayedOpen = false, showedError = false;
                    dialog.Shown += (s, e) => dialog.BeginInvoke(new Action(() =>
                    {
                        // An empty e-mail fails the validation: the dialog stays open and marks the field.
                        Button(dialog, "okButton").PerformClick();
                        Application.DoEvents();
                        stayedOpen = dialog.Visible && dialog.DialogResult == DialogResult.None;
                        showedError = dialog.HasErrors;
                        dialog.Wpisz("biuro@example.pl");
                        Button(dialog, "okButton").PerformClick();
                    }));

                    Assert.Equal(DialogResult.OK, dialog.ShowDialog());
                    Assert.True(dialog.Loaded);
                    Assert.True(stayedOpen);
                    Assert.True(showedError);
                    Assert.False(dialog.HasErrors);
                    Assert.Equal("Biuro", dialog.Nazwa);
                    Assert.Equal("biuro@example.pl", dialog.Email);
                    Assert.Equal("Zapisz", Button(dialog, "okButton").Text);
                }
            });
        }

        [Fact]
        public void CancelButtonClosesTheDialogWithCancel()
        {
            RunOnUiThread(() =>
            {
                using (var dialog = new KontaktDialog())
                {
                    dialog.Shown += (s, e) => dialog.BeginInvoke(new Action(() => Button(dialog, "cancelButton").PerformClick()));

                    Assert.Equal(DialogResult.Cancel, dialog.ShowDialog());
                    Assert.Null(dialog.Email);
                }
            });
        }

        [Fact]
        public void LanguageResourcesGiveTheirTexts()
        {
            Assert.Equal("Wybierz", MainLang.select);
            Assert.Equal("Plik a.pdf już istnieje. Czy chcesz go zastąpić?", string.Format(MainLang.FileExistsReplaceQuery, "a.pdf"));
        }
    }
}
