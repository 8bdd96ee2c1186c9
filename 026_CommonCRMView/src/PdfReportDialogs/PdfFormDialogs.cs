using Common.CRM.PdfFormItems;
using Common.CRM.View.Dialogs;
using Common.UI.Dialogs;
using DevExpress.XtraEditors;
using Meltalix.Data.Interfaces;
using Meltalix.DB.Model;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Common.CRM.View.PdfReportDialogs
{
    /// <summary>
    /// An official form filled with the client's data; OK builds its item.
    /// </summary>
    public class PdfFormDialog<T> : PdfFormBaseDialog where T : IPdfFormItem
    {
        public PdfFormDialog(Kontrahenci knt, string nazwa) : base(knt)
        {
            Text = nazwa;
            destFileName = nazwa + ".pdf";
        }

        protected override void OnOkClick()
        {
            base.OnOkClick();
            if (!IsFormValid())
                return;
            Item = GetItem<T>();
            DialogResult = DialogResult.OK;
        }
    }

    public class Nip8ParamDialog : PdfFormDialog<Nip8FormItem>
    {
        public Nip8ParamDialog(Kontrahenci knt) : base(knt, "NIP-8") { }
    }

    public class VatRParamsDialog : PdfFormDialog<VatRFormItem>
    {
        public VatRParamsDialog(Kontrahenci knt) : base(knt, "VAT-R") { }
    }

    public class Pcc3ParamDialog : PdfFormDialog<PCC3FormItem>
    {
        public Pcc3ParamDialog(Kontrahenci knt) : base(knt, "PCC-3") { }
    }

    public class ZawRDParamDialog : PdfFormDialog<ZawRDFormItem>
    {
        public ZawRDParamDialog(Kontrahenci knt) : base(knt, "ZAW-RD") { }

        protected override void SetItemValues(IPdfFormItem item)
        {
            ((ZawRDFormItem)item).DataWypelnienia = DateTime.Today.ToString("dd.MM.yyyy");
        }
    }

    public class EUrzadWniosekParamsDialog : PdfFormDialog<WniosekEUrzadItem>
    {
        public EUrzadWniosekParamsDialog(Kontrahenci knt) : base(knt, "Wniosek e-Urząd") { }

        protected override void SetItemValues(IPdfFormItem item)
        {
            ((WniosekEUrzadItem)item).UsNaczelnik = item.US;
        }
    }

    /// <summary>
    /// ZAW-FA: the client authorises the accounting office, logged in as program.
    /// </summary>
    public class ZawFaParamsDialog : PdfFormDialog<ZawFAFormItem>
    {
        private readonly IProgramFKClass program;

        public ZawFaParamsDialog(Kontrahenci knt, IProgramFKClass program) : base(knt, "ZAW-FA")
        {
            this.program = program;
        }

        public ZawFaParamsDialog(Kontrahenci knt) : base(knt, "ZAW-FA") { }

        /// <summary>
        /// The person given the rights: the first owner of the office's company (identified by PESEL).
        /// </summary>
        protected override void SetItemValues(IPdfFormItem item)
        {
            var wlasciciel = program?.GetWlasciciele().FirstOrDefault();
            if (wlasciciel == null)
                return;
            var zaw = (ZawFAFormItem)item;
            zaw.P20_2 = true;
            zaw.P21 = wlasciciel.PESEL;
            zaw.P22 = wlasciciel.Nazwisko;
            zaw.P23 = wlasciciel.Imie;
        }
    }

    /// <summary>
    /// UPL-1: the client's power of attorney for the accounting office, logged in as program.
    /// </summary>
    public class Upl1ParamDialog : PdfFormDialog<Upl1FormItem>
    {
        private readonly IProgramFKClass program;

        public Upl1ParamDialog(Kontrahenci knt, IProgramFKClass program) : base(knt, "UPL-1")
        {
            this.program = program;
        }

        public Upl1ParamDialog(Kontrahenci knt) : base(knt, "UPL-1") { }

        /// <summary>
        /// The attorney: the first owner of the office's company.
        /// </summary>
        protected override void SetItemValues(IPdfFormItem item)
        {
            var wlasciciel = program?.GetWlasciciele().FirstOrDefault();
            if (wlasciciel == null)
                return;
            var upl = (Upl1FormItem)item;
            upl.PeselWlasc = wlasciciel.PESEL;
            upl.NazwiskoWlasc = wlasciciel.Nazwisko;
            upl.ImieWlasc = wlasciciel.Imie;
            upl.DataUrWlasc = wlasciciel.DataUrodzenia?.ToString("dd.MM.yyyy") ?? string.Empty;
        }
    }

    /// <summary>
    /// Several forms of the client at once, into one folder.
    /// </summary>
    public class MultiDocParamDialog : BaseOkCancelDialog
    {
        private static readonly Dictionary<string, Type> formularze = new Dictionary<string, Type>
        {
            { "NIP-8", typeof(Nip8ParamDialog) },
            { "VAT-R", typeof(VatRParamsDialog) },
            { "PCC-3", typeof(Pcc3ParamDialog) },
            { "ZAW-RD", typeof(ZawRDParamDialog) },
            { "ZAW-FA", typeof(ZawFaParamsDialog) },
            { "UPL-1", typeof(Upl1ParamDialog) },
            { "Wniosek e-Urząd", typeof(EUrzadWniosekParamsDialog) }
        };

        private readonly CheckedListBox formyList;
        private readonly CheckEdit domyslneCheck;
        private readonly ButtonEdit folderEdit;

        public List<Type> SelectedForms { get; private set; } = new List<Type>();

        public bool DefaultParams => domyslneCheck.Checked;

        public string FolderName => folderEdit.Text;

        public MultiDocParamDialog(Kontrahenci knt)
        {
            Text = "Generuj dokumenty klienta " + knt.Nazwa;
            DialogRows.Size(this, 480, 320);
            formyList = DialogRows.Add(mainPanel, "Formularze", new CheckedListBox { CheckOnClick = true }, 180);
            formyList.Items.AddRange(formularze.Keys.Cast<object>().ToArray());
            domyslneCheck = DialogRows.Add(mainPanel, "Bez pytania o parametry", new CheckEdit());
            folderEdit = DialogRows.Add(mainPanel, "Folder", new ButtonEdit());
            folderEdit.Text = Path.Combine(Path.GetTempPath(), Common.Functions.Tools.ClearStr(knt.PritenoLogin ?? "klient"));
            folderEdit.ButtonClick += (s, e) =>
            {
                using (var dlg = new FolderBrowserDialog { SelectedPath = folderEdit.Text })
                {
                    if (dlg.ShowDialog() == DialogResult.OK)
                        folderEdit.Text = dlg.SelectedPath;
                }
            };
        }

        protected override void OnOkClick()
        {
            base.OnOkClick();
            SelectedForms = formyList.CheckedItems.Cast<string>().Select(a => formularze[a]).ToList();
            if (SelectedForms.Count == 0 || string.IsNullOrEmpty(FolderName))
                return;
            Directory.CreateDirectory(FolderName);
            DialogResult = DialogResult.OK;
        }
    }
}
