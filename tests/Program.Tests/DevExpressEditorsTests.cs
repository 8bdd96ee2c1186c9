using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraWaitForm;
using Xunit;

namespace Program.Tests
{
    public class DevExpressEditorsTests
    {
        public class Waluta
        {
            public int Id { get; set; }
            public string Symbol { get; set; }
        }

        private const int WM_KEYDOWN = 0x0100, WM_KEYUP = 0x0101, WM_CHAR = 0x0102;

        private static Control FocusedControl(Control parent)
        {
            if (parent.Focused)
                return parent;
            foreach (Control c in parent.Controls)
            {
                var f = FocusedControl(c);
                if (f != null)
                    return f;
            }
            return null;
        }

        /// <summary>Hands a keyboard message to the control that has the focus, as the message loop does.</summary>
        private static void Send(Form form, int msg, int wParam)
        {
            var target = FocusedControl(form);
            Assert.NotNull(target);
            var m = Message.Create(target.Handle, msg, (IntPtr)wParam, IntPtr.Zero);
            typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(target, new object[] { m });
            Application.DoEvents();
        }

        private static void Type(Form form, string text)
        {
            foreach (char c in text)
                Send(form, WM_CHAR, c);
        }

        private static void Press(Form form, Keys key)
        {
            Send(form, WM_KEYDOWN, (int)key);
            Send(form, WM_KEYUP, (int)key);
        }

        private static void FocusEditor(Control editor)
        {
            editor.Focus();
            Application.DoEvents();
        }

        /// <summary>Runs the body on its own window thread, as a program's main thread would.</summary>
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
            Assert.True(thread.Join(TimeSpan.FromMinutes(2)), "the form did not close");
            if (error != null)
                throw new Exception("UI thread failed", error);
        }

        [Fact]
        public void FormOfEditorsTakesTypedInputAndReportsItThroughEditValue()
        {
            var results = new Dictionary<string, object>();
            RunOnUiThread(() =>
            {
                using (var form = new XtraForm { Text = "Edytory", Size = new Size(420, 300), StartPosition = FormStartPosition.Manual, Location = new Point(10, 10) })
                {
                    var nazwa = new TextEdit { Location = new Point(10, 10), Size = new Size(200, 24) };
                    var kwota = new SpinEdit { Location = new Point(10, 40), Size = new Size(200, 24) };
                    var data = new DateEdit { Location = new Point(10, 70), Size = new Size(200, 24) };
                    data.Properties.MaskSettings.Set("mask", "yyyy-MM-dd");
                    data.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.DateTimeMaskManager));
                    var waluta = new LookUpEdit { Location = new Point(10, 100), Size = new Size(200, 24) };
                    waluta.Properties.DataSource = new List<Waluta> { new Waluta { Id = 1, Symbol = "PLN" }, new Waluta { Id = 2, Symbol = "EUR" }, new Waluta { Id = 3, Symbol = "USD" } };
                    waluta.Properties.DisplayMember = "Symbol";
                    waluta.Properties.ValueMember = "Id";
                    waluta.Properties.NullText = "";
                    var rodzaj = new ComboBoxEdit { Location = new Point(10, 130), Size = new Size(200, 24) };
                    rodzaj.Properties.Items.AddRange(new object[] { "zakup", "sprzedaż" });
                    rodzaj.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
                    var zaplacono = new CheckEdit { Location = new Point(10, 160), Size = new Size(200, 24) };
                    zaplacono.Properties.Caption = "Zapłacono";
                    var grupa = new GroupControl { Location = new Point(220, 10), Size = new Size(180, 120), Text = "Faktura" };
                    grupa.Controls.Add(new LabelControl { Text = "Dane faktury", Location = new Point(8, 40) });
                    grupa.Controls.Add(new SimpleButton { Text = "Zapisz", Dock = DockStyle.Bottom });
                    form.Controls.AddRange(new Control[] { nazwa, kwota, data, waluta, rodzaj, zaplacono, grupa });

                    int nazwaChanges = 0, checkedChanges = 0;
                    nazwa.EditValueChanged += (s, e) => nazwaChanges++;
                    zaplacono.CheckedChanged += (s, e) => checkedChanges++;

                    form.Shown += (s, e) =>
                    {
                        try
                        {
                            FocusEditor(nazwa);
                            Type(form, "Faktura 1/2024");
                            results["nazwa"] = nazwa.EditValue;
                            results["nazwaChanges"] = nazwaChanges;

                            FocusEditor(kwota);
                            kwota.SelectAll();
                            Type(form, "125");
                            Press(form, Keys.Up);
                            results["kwota"] = kwota.EditValue;

                            FocusEditor(data);
                            data.SelectAll();
                            Type(form, "2024-03-05");
                            results["data"] = data.EditValue;

                            FocusEditor(waluta);
                            Type(form, "EU");
                            results["walutaPopup"] = waluta.IsPopupOpen;
                            Press(form, Keys.Enter);
                            results["waluta"] = waluta.EditValue;
                            results["walutaText"] = waluta.Text;
                            results["walutaRow"] = ((Waluta)waluta.GetSelectedDataRow())?.Symbol;

                            FocusEditor(rodzaj);
                            Press(form, Keys.F4);
                            Press(form, Keys.Down);
                            Press(form, Keys.Down);
                            Press(form, Keys.Enter);
                            results["rodzaj"] = rodzaj.EditValue;
                            results["rodzajIndex"] = rodzaj.SelectedIndex;

                            FocusEditor(zaplacono);
                            Press(form, Keys.Space);
                            results["zaplacono"] = zaplacono.EditValue;
                            results["checkedChanges"] = checkedChanges;

                            FocusEditor(nazwa);
                            results["dataText"] = data.Text;

                            SplashScreenManager.ShowForm(form, typeof(WaitForm), true, true, false);
                            SplashScreenManager.Default.SetWaitFormCaption("Proszę czekać");
                            SplashScreenManager.Default.SetWaitFormDescription("Zapisywanie faktury");
                            var waiter = Application.OpenForms.OfType<WaitForm>().Single();
                            results["waiterShown"] = waiter.Visible;
                            results["waiterText"] = string.Join("|", waiter.Controls.OfType<ProgressPanel>().Select(p => p.Caption + "/" + p.Description));
                            SplashScreenManager.CloseForm();
                            results["waiterClosed"] = SplashScreenManager.Default == null && waiter.IsDisposed;
                        }
                        catch (Exception ex)
                        {
                            results["error"] = ex;
                        }
                        form.Close();
                    };
                    Application.Run(form);
                }
            });

            Assert.False(results.ContainsKey("error"), results.ContainsKey("error") ? results["error"].ToString() : "");
            Assert.Equal("Faktura 1/2024", results["nazwa"]);
            Assert.Equal("Faktura 1/2024".Length, results["nazwaChanges"]);
            Assert.Equal(126m, results["kwota"]);
            Assert.Equal(new DateTime(2024, 3, 5), results["data"]);
            Assert.Equal(true, results["walutaPopup"]);
            Assert.Equal(2, results["waluta"]);
            Assert.Equal("EUR", results["walutaText"]);
            Assert.Equal("EUR", results["walutaRow"]);
            Assert.Equal("sprzedaż", results["rodzaj"]);
            Assert.Equal(1, results["rodzajIndex"]);
            Assert.Equal(true, results["zaplacono"]);
            Assert.Equal(1, results["checkedChanges"]);
            Assert.Equal("2024-03-05", results["dataText"]);
            Assert.Equal(true, results["waiterShown"]);
            Assert.Equal("Proszę czekać/Zapisywanie faktury", results["waiterText"]);
            Assert.Equal(true, results["waiterClosed"]);
        }

        [Fact]
        public void RepositoryItemsShowValuesAndCriteriaSelectRows()
        {
            var kwota = new RepositoryItemTextEdit();
            kwota.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            kwota.Mask.EditMask = "f2";
            kwota.Mask.UseMaskAsDisplayFormat = true;
            Assert.Equal(12.5m.ToString("f2"), kwota.GetDisplayText(12.5m));
            Assert.True(kwota.TryParse(3.25m.ToString("f2"), null, out var parsed));
            Assert.Equal(3.25m, parsed);

            var waluta = new RepositoryItemLookUpEdit { DataSource = new[] { new Waluta { Id = 7, Symbol = "CHF" } }, DisplayMember = "Symbol", ValueMember = "Id" };
            Assert.Equal("CHF", waluta.GetDisplayText(7));
            Assert.Equal(7, waluta.GetKeyValueByDisplayValue("CHF"));

            var rows = new[] { new Waluta { Id = 1, Symbol = "PLN" }, new Waluta { Id = 2, Symbol = "EUR" }, new Waluta { Id = 3, Symbol = "USD" } };
            var parsedCriteria = CriteriaOperator.Parse("([Id] = 1 OR [Id] >= 3) AND Contains([Symbol], 'S')");
            Assert.Equal(new[] { false, false, true }, Array.ConvertAll(rows, r => parsedCriteria.Fit(r)));
            var built = new GroupOperator(GroupOperatorType.Or, new BinaryOperator("Symbol", "EUR"), new OperandProperty("Id") < 2);
            Assert.Equal(new[] { true, true, false }, Array.ConvertAll(rows, r => built.Fit(r)));
        }
    }
}
