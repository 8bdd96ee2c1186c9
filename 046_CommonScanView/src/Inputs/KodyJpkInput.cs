using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Meltalix.Business;
using Meltalix.Data.Interfaces;
using Meltalix.Data.Items;

namespace Common.Scan.View.Inputs
{
    /// <summary>
    /// The JPK codes of a document (GTU, procedures, document types), ticked from the list the
    /// accounting program offers.
    /// </summary>
    public class KodyJpkInput : XtraUserControl
    {
        private readonly CheckedListBox kodyList = new CheckedListBox { Dock = DockStyle.Fill, MultiColumn = true, ColumnWidth = 70, CheckOnClick = true, BorderStyle = BorderStyle.None };
        private List<KodJPKVatItem> source = new List<KodJPKVatItem>();
        private IProgramFKClass program;

        public KodyJpkInput()
        {
            Height = 37;
            kodyList.Format += (s, e) => e.Value = ((KodJPKVatItem)e.ListItem).Kod;
            Controls.Add(kodyList);
        }

        public ContextApp Context { get; set; }

        public bool ReadOnly
        {
            get { return !kodyList.Enabled; }
            set { kodyList.Enabled = !value; }
        }

        public List<KodJPKVatItem> SelectedKodyJpk => kodyList.CheckedItems.Cast<KodJPKVatItem>().ToList();

        public void Init(IProgramFKClass program)
        {
            this.program = program;
        }

        public void SetKodyJpkSource(List<KodJPKVatItem> kody)
        {
            source = kody ?? new List<KodJPKVatItem>();
            kodyList.Items.Clear();
            kodyList.Items.AddRange(source.Cast<object>().ToArray());
        }

        public void SelectItem(List<KodJPKVatItem> kody)
        {
            SelectItemsByKod(kody?.Select(k => k.Kod).ToList());
        }

        /// <summary>
        /// Ticks the codes given (others stay as they are); codes the list lacks are skipped.
        /// </summary>
        public void SelectItemsByKod(List<string> kody)
        {
            foreach (string kod in kody ?? new List<string>())
            {
                int i = source.FindIndex(k => string.Equals(k.Kod, kod, System.StringComparison.OrdinalIgnoreCase));
                if (i >= 0)
                {
                    kodyList.SetItemChecked(i, true);
                }
            }
        }
    }
}
