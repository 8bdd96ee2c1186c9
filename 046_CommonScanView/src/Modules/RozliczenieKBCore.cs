using System.Linq;
using System.Windows.Forms;
using Common.UI;
using DevExpress.XtraEditors;
using Meltalix.Business;
using Meltalix.Data.Interfaces;
using Meltalix.Data.Items;

namespace Common.Scan.View.Modules
{
    /// <summary>
    /// Settling a posted invoice with the contractor's bank entries: a single full match is
    /// settled at once, otherwise the user ticks the entries from the candidates.
    /// </summary>
    public class RozliczenieKBCore
    {
        private readonly IWin32Window panel;

        public RozliczenieKBCore(IWin32Window panel)
        {
            this.panel = panel;
        }

        /// <summary>
        /// Whether posted invoices are settled with the bank entries (the login's option).
        /// </summary>
        public bool IsRozliczKB { get; set; }

        public void RozliczKB(ScanDataClass row, ContextApp context, IProgramFKClass program)
        {
            var rozliczenie = new KbRozliczenie(program, context);
            var result = rozliczenie.PobierzListeZB(row);
            if (result.Ok)
            {
                CommonDialogs.MessageBoxInfo("Rozliczono z:<br/>" + result.Message);
                return;
            }
            if (result.Items.Count == 0)
            {
                return;
            }

            using (var form = new XtraForm { Text = "Rozlicz dokument " + row.NumerDokumentu, Width = 520, Height = 320, StartPosition = FormStartPosition.CenterParent })
            {
                var list = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };
                list.Items.AddRange(result.Items.Cast<object>().ToArray());
                var ok = new SimpleButton { Text = "Rozlicz", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
                form.Controls.Add(list);
                form.Controls.Add(ok);
                if (form.ShowDialog(panel) != DialogResult.OK || list.CheckedItems.Count == 0)
                {
                    return;
                }
                var ids = list.CheckedItems.Cast<ZapisKBItem>().Select(z => z.ID).ToArray();
                CommonDialogs.MessageBoxInfo("Rozliczono z:<br/>" + rozliczenie.Rozlicz(row, ids));
            }
        }

        public void Close()
        {
            IsRozliczKB = false;
        }
    }
}
