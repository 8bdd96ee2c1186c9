using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Common.Types;
using DevExpress.XtraEditors;
using Xunit;

namespace Program.Tests
{
    public class CommonTypesUiTests
    {
        /// <summary>Types the text into the editor as keyboard messages to its text box, as the message loop would.</summary>
        private static void Type(TextEdit editor, string text)
        {
            editor.Focus();
            Application.DoEvents();
            editor.SelectAll();
            var box = editor.MaskBox;
            var wndProc = typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic);
            foreach (char c in text)
            {
                wndProc.Invoke(box, new object[] { Message.Create(box.Handle, 0x0102, (IntPtr)c, IntPtr.Zero) });
                Application.DoEvents();
            }
        }

        [Fact]
        public void DateRangeAndMonthEditorsReportWhatWasTyped()
        {
            DateRange zakres = default(DateRange);
            DateTime? dataDo2 = null;
            DateTime miesiac = DateTime.MinValue, pierwszy = DateTime.MinValue, ostatni = DateTime.MinValue;
            Exception error = null;
            var thread = new Thread(() =>
            {
                try
                {
                    using (var form = new XtraForm { Size = new Size(520, 160), StartPosition = FormStartPosition.Manual, Location = new Point(10, 10) })
                    {
                        var okres = new DataOdDoControl { Location = new Point(10, 10), Size = new Size(480, 30) };
                        var okresVat = new MonthYearEdit { Location = new Point(10, 60), Size = new Size(200, 24) };
                        form.Controls.AddRange(new Control[] { okres, okresVat });
                        form.Shown += (s, e) =>
                        {
                            try
                            {
                                var edits = okres.Controls[0].Controls.OfType<DateEdit>().ToArray();
                                Type(edits[0], "01.03.2024");
                                Type(edits[1], "31.03.2024");
                                zakres = okres.ZakresDat;
                                dataDo2 = okres.DataDo2;
                                Type(okresVat, "17.11.2024");
                                miesiac = okresVat.DateTime;
                                pierwszy = okresVat.FirstMonthDay;
                                ostatni = okresVat.LastMonthDay;
                            }
                            catch (Exception ex)
                            {
                                error = ex;
                            }
                            form.Close();
                        };
                        Application.Run(form);
                    }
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

            Assert.Equal(new DateTime(2024, 3, 1), zakres.Start);
            Assert.Equal(new DateTime(2024, 3, 31), zakres.End);
            Assert.Equal(new DateTime(2024, 3, 31), dataDo2);
            Assert.Equal(new DateTime(2024, 11, 1), miesiac);
            Assert.Equal(new DateTime(2024, 11, 1), pierwszy);
            Assert.Equal(new DateTime(2024, 11, 30), ostatni);
        }
    }
}
