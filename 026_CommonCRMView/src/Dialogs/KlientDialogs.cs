using Common.CRM.Items;
using Common.UI;
using Common.UI.Dialogs;
using DevExpress.XtraEditors;
using Meltalix.Data.Interfaces;
using Meltalix.DB;
using Meltalix.DB.Model;
using NHibernate.Linq;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Common.CRM.View.Dialogs
{
    /// <summary>
    /// Adds clients from the companies of the accounting program that are not clients yet, with
    /// their folders.
    /// </summary>
    public class AddKntDialog : BaseOkCancelDialog
    {
        private readonly IProgramFKClass program;
        private readonly BindingSource binding;
        private readonly CheckedListBox firmyList;
        private readonly CheckEdit scanSaleCheck;
        private readonly CheckEdit bezNipCheck;
        private readonly ListBox logList;

        public AddKntDialog(IProgramFKClass program, BindingSource binding) : base("Dodaj")
        {
            this.program = program;
            this.binding = binding;
            Text = "Dodaj klientów z programu FK";
            DialogRows.Size(this, 560, 460);
            firmyList = DialogRows.Add(mainPanel, "Firmy", new CheckedListBox { CheckOnClick = true }, 220);
            scanSaleCheck = DialogRows.Add(mainPanel, "Skanowanie sprzedaży", new CheckEdit());
            bezNipCheck = DialogRows.Add(mainPanel, "Dodaj bez poprawnego NIP", new CheckEdit());
            logList = DialogRows.Add(mainPanel, "Wynik", new ListBox(), 120);
        }

        protected override void LoadForm()
        {
            base.LoadForm();
            var klienci = Context.DbSession.Query<Kontrahenci>().Select(k => k.PritenoLogin).ToList();
            foreach (var firma in program.FirmyAll.Where(f => !klienci.Contains(f)))
            {
                firmyList.Items.Add(firma);
            }
        }

        protected override void OnOkClick()
        {
            base.OnOkClick();
            if (firmyList.CheckedItems.Count == 0)
            {
                CommonDialogs.MessageBoxInfo("Zaznacz firmy do dodania");
                return;
            }
            var obj = new KontrahenciObject(program, binding, Context);
            obj.KntEvent += (s, e) => logList.Items.Add(e.Msg);
            foreach (var firma in firmyList.CheckedItems.Cast<string>().ToList())
            {
                if (obj.InsertKontrahent(firma, Context.LoginUser, scanSaleCheck.Checked, false, false, bezNipCheck.Checked, Context.Vars.EvaEnable))
                {
                    firmyList.Items.Remove(firma);
                }
                else
                {
                    logList.Items.Add(firma + ": " + obj.Message);
                }
                if (obj.TypBledu == TypBledu.Critical)
                    break;
            }
            // With every checked company added the dialog closes; otherwise it stays open on the
            // log of those that were not.
            if (firmyList.CheckedItems.Count == 0)
            {
                DialogResult = DialogResult.OK;
            }
        }
    }

    /// <summary>
    /// Picks the company of the accounting program a client is linked to.
    /// </summary>
    public class UpdateNazwaFkDialog : BaseOkCancelDialog
    {
        private readonly ComboBoxEdit firmaEdit;

        public string NowaNazwa { get; private set; }

        public UpdateNazwaFkDialog(IProgramFKClass program, string nazwa)
        {
            Text = "Zmień login firmy FK";
            DialogRows.Size(this, 460, 150);
            firmaEdit = DialogRows.Add(mainPanel, "Firma w programie FK", new ComboBoxEdit());
            firmaEdit.Properties.Items.AddRange(program.FirmyAll.Cast<object>().ToArray());
            firmaEdit.Text = nazwa;
        }

        protected override void OnOkClick()
        {
            base.OnOkClick();
            if (string.IsNullOrEmpty(firmaEdit.Text))
                return;
            NowaNazwa = firmaEdit.Text;
            DialogResult = DialogResult.OK;
        }
    }

    /// <summary>
    /// Changes the folder the client's scans are read from.
    /// </summary>
    public class EditClientPathDialog : BaseOkCancelDialog
    {
        private readonly Kontrahenci knt;
        private readonly ButtonEdit pathEdit;

        public EditClientPathDialog(Kontrahenci knt)
        {
            this.knt = knt;
            Text = "Folder skanów klienta " + knt.PritenoLogin;
            DialogRows.Size(this, 560, 150);
            pathEdit = DialogRows.Add(mainPanel, "Folder skanów", new ButtonEdit());
            pathEdit.Text = knt.FolderPath;
            pathEdit.ButtonClick += (s, e) =>
            {
                using (var dlg = new FolderBrowserDialog { SelectedPath = pathEdit.Text })
                {
                    if (dlg.ShowDialog() == DialogResult.OK)
                        pathEdit.Text = dlg.SelectedPath;
                }
            };
        }

        protected override void OnOkClick()
        {
            base.OnOkClick();
            if (string.IsNullOrEmpty(pathEdit.Text))
                return;
            Directory.CreateDirectory(pathEdit.Text);
            using (var tr = Context.DbSession.BeginTransaction())
            {
                knt.FolderPath = pathEdit.Text;
                Context.DbSession.Update(knt);
                tr.Commit();
            }
            DialogResult = DialogResult.OK;
        }
    }

    /// <summary>
    /// Picks a user of the program.
    /// </summary>
    public class SelectUserDialog : BaseOkCancelDialog
    {
        private readonly LookUpEdit userEdit;

        public Users Uzytkownik { get; private set; }

        public SelectUserDialog()
        {
            Text = "Wybierz użytkownika";
            DialogRows.Size(this, 420, 150);
            userEdit = DialogRows.Add(mainPanel, "Użytkownik", new LookUpEdit());
            userEdit.Properties.DisplayMember = "Name";
        }

        protected override void LoadForm()
        {
            base.LoadForm();
            userEdit.Properties.DataSource = UserExtension.LoadUsers(Context.DbSession);
        }

        protected override void OnOkClick()
        {
            base.OnOkClick();
            Uzytkownik = userEdit.GetSelectedDataRow() as Users;
            if (Uzytkownik == null)
                return;
            DialogResult = DialogResult.OK;
        }
    }

    /// <summary>
    /// The fee tiers (document count from-to, amount) added to many clients at once.
    /// </summary>
    public class AddZakresyPlatnSeryjnieDialog : BaseOkCancelDialog
    {
        private readonly DataGridView zakresyGrid;

        public List<PlatnosciKntElement> PlatnosciElementy { get; private set; } = new List<PlatnosciKntElement>();

        public AddZakresyPlatnSeryjnieDialog()
        {
            Text = "Dodaj zakresy płatności";
            DialogRows.Size(this, 520, 320);
            zakresyGrid = DialogRows.Add(mainPanel, "Zakresy", new DataGridView { AllowUserToAddRows = true }, 220);
            zakresyGrid.Columns.Add("od", "Od (szt.)");
            zakresyGrid.Columns.Add("do", "Do (szt.)");
            zakresyGrid.Columns.Add("kwota", "Kwota netto");
        }

        protected override void OnOkClick()
        {
            base.OnOkClick();
            var list = new List<PlatnosciKntElement>();
            foreach (DataGridViewRow row in zakresyGrid.Rows)
            {
                if (row.IsNewRow)
                    continue;
                list.Add(new PlatnosciKntElement
                {
                    ZakresOd = Convert.ToInt32(row.Cells[0].Value ?? 0),
                    ZakresDo = Convert.ToInt32(row.Cells[1].Value ?? 0),
                    Kwota = Common.Functions.Converters.DecimalToLong(Common.Functions.Converters.StringToDecimal(Convert.ToString(row.Cells[2].Value)))
                });
            }
            if (list.Count == 0)
                return;
            PlatnosciElementy = list;
            DialogResult = DialogResult.OK;
        }
    }

    /// <summary>
    /// The documents listed in a hand-over protocol and the file it is saved to.
    /// </summary>
    public class ProtokolPrzekazDokDialog : BaseOkCancelDialog
    {
        private readonly DateEdit dataEdit;
        private readonly MemoEdit pozycjeEdit;
        private readonly ButtonEdit fileEdit;

        public ProtokolPrzekazDokParam Params { get; private set; }

        public string FileName => fileEdit.Text;

        public ProtokolPrzekazDokDialog(Kontrahenci knt)
        {
            Text = "Protokół przekazania dokumentów";
            DialogRows.Size(this, 560, 360);
            Params = new ProtokolPrzekazDokParam { NazwaFirmy = knt.Nazwa };
            dataEdit = DialogRows.Add(mainPanel, "Data", new DateEdit());
            dataEdit.DateTime = DateTime.Today;
            pozycjeEdit = DialogRows.Add(mainPanel, "Dokumenty (jeden w wierszu)", new MemoEdit(), 180);
            fileEdit = DialogRows.Add(mainPanel, "Plik", new ButtonEdit());
            fileEdit.Text = Path.Combine(Path.GetTempPath(), "Protokół przekazania dokumentów.pdf");
            fileEdit.ButtonClick += (s, e) =>
            {
                using (var dlg = new SaveFileDialog { FileName = fileEdit.Text, Filter = "Plik pdf (*.pdf)|*.pdf" })
                {
                    if (dlg.ShowDialog() == DialogResult.OK)
                        fileEdit.Text = dlg.FileName;
                }
            };
        }

        protected override void OnOkClick()
        {
            base.OnOkClick();
            Params.Data = dataEdit.DateTime;
            Params.Pozycje = pozycjeEdit.Text.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(a => new ProtokolPrzekDokPozycja { Nazwa = a.Trim() }).ToList();
            if (Params.Pozycje.Count == 0 || string.IsNullOrEmpty(FileName))
                return;
            DialogResult = DialogResult.OK;
        }
    }
}

namespace Common.CRM.View.Dialogs
{
    /// <summary>
    /// The personal and address data of a new partner of the client.
    /// </summary>
    public class WspolnikCustomDialog : BaseOkCancelDialog
    {
        private readonly TextEdit[] pola;

        public WspolnikCustomDialog()
        {
            Text = "Nowy wspólnik";
            DialogRows.Size(this, 460, 400);
            pola = new[] { "Imię", "Nazwisko", "NIP", "PESEL", "Ulica", "Nr domu", "Nr lokalu", "Kod pocztowy", "Miejscowość", "Województwo", "Państwo" }
                .Select(a => DialogRows.Add(mainPanel, a, new TextEdit())).ToArray();
            pola[10].Text = "Polska";
        }

        public string Imie => pola[0].Text;
        public string Nazwisko => pola[1].Text;
        public string Nip => pola[2].Text;
        public string Pesel => pola[3].Text;
        public string Ulica => pola[4].Text;
        public string NrDomu => pola[5].Text;
        public string NrLokalu => pola[6].Text;
        public string KodPocztowy => pola[7].Text;
        public string Miejscowosc => pola[8].Text;
        public string Wojewodztwo => pola[9].Text;
        public string Panstwo => pola[10].Text;

        protected override void OnOkClick()
        {
            base.OnOkClick();
            if (string.IsNullOrEmpty(Imie) || string.IsNullOrEmpty(Nazwisko))
            {
                m_ErrorProvider.SetError(pola[string.IsNullOrEmpty(Imie) ? 0 : 1], "Podaj imię i nazwisko");
                return;
            }
            DialogResult = DialogResult.OK;
        }
    }
}
