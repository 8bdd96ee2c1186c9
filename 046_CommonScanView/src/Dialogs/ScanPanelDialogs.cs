using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Common.Enums;
using Common.FK.Core;
using Common.FK.Items;
using Common.Scan.Workers;
using Common.UI;
using Common.UI.Dialogs;
using DevExpress.XtraEditors;
using Meltalix.DB;
using Meltalix.DB.Model;
using Meltalix.Data.Interfaces;
using Meltalix.Data.Items;
using NHibernate.Linq;

namespace Common.Scan.View.Dialogs
{
    /// <summary>
    /// A dialog whose only field is a list of rows to pick from (a grid with a search row).
    /// </summary>
    public class WyborZListyDialog<T> : BaseOkCancelDialog where T : class
    {
        protected readonly DataGridView grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, RowHeadersVisible = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, AutoGenerateColumns = false };
        private readonly TextEdit szukajEdit = new TextEdit { Dock = DockStyle.Top };
        private readonly List<T> source;

        public WyborZListyDialog(string title, List<T> source, params (string pole, string naglowek)[] kolumny)
        {
            Text = title;
            ClientSize = new Size(620, 420);
            StartPosition = FormStartPosition.CenterParent;
            this.source = source ?? new List<T>();
            foreach (var (pole, naglowek) in kolumny)
            {
                grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = pole, HeaderText = naglowek, AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill });
            }
            grid.DataSource = this.source;
            grid.CellDoubleClick += (s, e) => okButton.PerformClick();
            szukajEdit.EditValueChanged += (s, e) => Filtruj(szukajEdit.Text);
            mainPanel.Controls.Add(grid);
            mainPanel.Controls.Add(szukajEdit);
        }

        protected T Wybrany => grid.CurrentRow?.DataBoundItem as T;

        protected override bool IsFormValid()
        {
            return Wybrany != null;
        }

        protected override void OnOkClick()
        {
            DialogResult = DialogResult.OK;
        }

        private void Filtruj(string text)
        {
            grid.DataSource = string.IsNullOrEmpty(text)
                ? source
                : source.Where(r => grid.Columns.Cast<DataGridViewColumn>().Any(c => (typeof(T).GetProperty(c.DataPropertyName)?.GetValue(r)?.ToString() ?? string.Empty).IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0)).ToList();
        }
    }

    /// <summary>
    /// Picks one of the office's clients.
    /// </summary>
    public class ClientsListDialog : WyborZListyDialog<Kontrahenci>
    {
        public ClientsListDialog()
            : base("Wybierz klienta", null, (nameof(Kontrahenci.PritenoLogin), "Login"), (nameof(Kontrahenci.Nazwa), "Nazwa"), (nameof(Kontrahenci.NIP), "NIP"))
        {
        }

        public Kontrahenci Client => Wybrany;

        protected override void OnContextSet()
        {
            base.OnContextSet();
            grid.DataSource = DataLoaders.LoadKontrahenci(Context.DbSession);
        }
    }

    /// <summary>
    /// Picks a contractor of the accounting program.
    /// </summary>
    public class ListaKntDialog : WyborZListyDialog<IKontrahentItem>
    {
        public ListaKntDialog(List<IKontrahentItem> kontrahenci)
            : base("Kontrahenci", kontrahenci, (nameof(IKontrahentItem.Akronim), "Kod"), (nameof(IKontrahentItem.Nazwa), "Nazwa"), (nameof(IKontrahentItem.NIP), "NIP"))
        {
        }

        public IKontrahentItem WybranyKnt => Wybrany;
    }

    /// <summary>
    /// Picks the category given to all selected documents.
    /// </summary>
    public class PrzypiszKategorieDialog : WyborZListyDialog<KategoriaKodOpisClass>
    {
        public PrzypiszKategorieDialog(List<KategoriaKodOpisClass> kategorie)
            : base("Przypisz kategorię", kategorie, (nameof(KategoriaKodOpisClass.Kod), "Kod"), (nameof(KategoriaKodOpisClass.Opis), "Opis"))
        {
        }

        public KategoriaKodOpisClass Kategoria => Wybrany;
    }

    /// <summary>
    /// Edits the note of a document.
    /// </summary>
    public class DokNoteDialog : BaseOkCancelDialog
    {
        private readonly MemoEdit notatkaEdit = new MemoEdit { Dock = DockStyle.Fill };

        public DokNoteDialog()
        {
            Text = "Notatka";
            ClientSize = new Size(420, 240);
            StartPosition = FormStartPosition.CenterParent;
            mainPanel.Controls.Add(notatkaEdit);
        }

        public string Notatka
        {
            get { return notatkaEdit.Text; }
            set { notatkaEdit.Text = value; }
        }

        protected override void OnOkClick()
        {
            DialogResult = DialogResult.OK;
        }
    }

    /// <summary>
    /// Asks for a date (the scan date given to loaded documents).
    /// </summary>
    public class DateTimeChooseDialog : BaseOkCancelDialog
    {
        private readonly DateEdit dataEdit = new DateEdit { Location = new Point(12, 12), Width = 200 };

        public DateTimeChooseDialog()
        {
            Text = "Wybierz datę";
            ClientSize = new Size(240, 110);
            StartPosition = FormStartPosition.CenterParent;
            dataEdit.DateTime = DateTime.Now;
            mainPanel.Controls.Add(dataEdit);
        }

        public DateTime SelectedDate => dataEdit.DateTime;

        protected override void OnOkClick()
        {
            DialogResult = DialogResult.OK;
        }
    }

    /// <summary>
    /// Looks for a text in the recognised invoices; SearchTxt is what the list is then filtered
    /// by.
    /// </summary>
    public class SearchInInvoicesDialog : BaseOkCancelDialog
    {
        private readonly TextEdit szukajEdit = new TextEdit { Location = new Point(12, 12), Width = 360 };
        private readonly List<ScanDataClass> dokumenty;

        public SearchInInvoicesDialog(List<ScanDataClass> dokumenty, DaneFakturyType typ)
        {
            this.dokumenty = dokumenty;
            Text = "Szukaj w dokumentach";
            ClientSize = new Size(390, 80);
            StartPosition = FormStartPosition.CenterParent;
            mainPanel.Controls.Add(szukajEdit);
        }

        public string SearchTxt => szukajEdit.Text;

        protected override bool IsFormValid()
        {
            return !string.IsNullOrEmpty(SearchTxt);
        }

        /// <summary>
        /// The documents whose OCR text holds the phrase get it as SearchCol, which the list is
        /// filtered by.
        /// </summary>
        protected override void OnOkClick()
        {
            var found = SearchInInvoice.Search(Context.DbSession, dokumenty.Select(d => d.DaneFaktury).ToList(), SearchTxt);
            dokumenty.ForEach(d => d.SearchCol = found.Contains(d.DaneFaktury) ? SearchTxt : string.Empty);
            DialogResult = DialogResult.OK;
        }
    }

    /// <summary>
    /// Shows the client's OCR errors not yet looked at; closing it marks them as seen.
    /// </summary>
    public class ClientErrorsDialog : BaseOkDialog
    {
        private readonly Kontrahenci klient;
        private readonly DataGridView grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, RowHeadersVisible = false };
        private List<Meltalix.DB.Model.ErrorsLog> bledy = new List<Meltalix.DB.Model.ErrorsLog>();
        private ClientErrorsItem errors;

        public ClientErrorsDialog(Kontrahenci klient)
        {
            this.klient = klient;
            Text = "Błędy klienta " + klient?.PritenoLogin;
            ClientSize = new Size(640, 360);
            StartPosition = FormStartPosition.CenterParent;
            mainPanel.Controls.Add(grid);
        }

        /// <summary>
        /// True when the client has errors to show.
        /// </summary>
        public bool Show_Form => bledy.Count > 0;

        protected override void OnContextSet()
        {
            base.OnContextSet();
            errors = new ClientErrorsItem(klient, Context);
            bledy = errors.GetErrors();
            grid.DataSource = bledy;
        }

        protected override void OnOkClick()
        {
            errors.CheckErrors(bledy);
            DialogResult = DialogResult.OK;
        }
    }

    /// <summary>
    /// Adds the contractors of the selected documents to the accounting program in one go (their
    /// data read from the invoices).
    /// </summary>
    public class AddMultiClientsDialog : BaseOkCancelDialog
    {
        private readonly IProgramFKClass program;
        private readonly ListBox logList = new ListBox { Dock = DockStyle.Fill };
        private readonly List<ScanDataClass> dokumenty;

        public AddMultiClientsDialog(IProgramFKClass program, List<ScanDataClass> dokumenty)
            : base("Dodaj")
        {
            this.program = program;
            this.dokumenty = dokumenty;
            Text = "Dodaj kontrahentów";
            ClientSize = new Size(520, 320);
            StartPosition = FormStartPosition.CenterParent;
            foreach (var k in Nowi())
            {
                logList.Items.Add(k.NIP + " " + k.Nazwa);
            }
            mainPanel.Controls.Add(logList);
        }

        private List<DalreFen.DaneFaktury.Kontrahent> Nowi()
        {
            return dokumenty.Select(d => d.Faktura.Kontrahent)
                .Where(k => !string.IsNullOrEmpty(k.NIP) && !program.KontrahenciList.Any(q => q.NIP.Replace("-", "") == k.NIP.Replace("-", "")))
                .GroupBy(k => k.NIP).Select(g => g.First()).ToList();
        }

        protected override void OnOkClick()
        {
            logList.Items.Clear();
            foreach (var k in Nowi())
            {
                try
                {
                    var creator = new KntCreatorWorker();
                    creator.Create(k, program, Context);
                    program.KontrahenciList.Add(creator.Kontrahent);
                    logList.Items.Add("Dodano " + k.NIP + " " + k.Nazwa);
                }
                catch (Exception ex)
                {
                    logList.Items.Add("Błąd " + k.NIP + ": " + ex.Message);
                }
            }
        }
    }

    /// <summary>
    /// Picks the files sent to the client's folder on the online platform, with a note and the
    /// kind of document.
    /// </summary>
    public class SendToClientDirDialog : BaseOkCancelDialog
    {
        private readonly MemoEdit notatkaEdit = new MemoEdit { Location = new Point(12, 40), Size = new Size(400, 80) };
        private readonly LookUpEdit typEdit = new LookUpEdit { Location = new Point(12, 12), Width = 400 };

        public SendToClientDirDialog(Kontrahenci kontrahent)
        {
            Kontrahent = kontrahent;
            Text = "Wyślij do klienta " + kontrahent?.PritenoLogin;
            ClientSize = new Size(430, 180);
            StartPosition = FormStartPosition.CenterParent;
            typEdit.Properties.DisplayMember = nameof(DaneClass.Nazwa);
            typEdit.Properties.ValueMember = nameof(DaneClass.Wartosc);
            typEdit.Properties.DataSource = new List<DaneClass> { new DaneClass("Dokument", 0), new DaneClass("Faktura", 1), new DaneClass("Deklaracja", 2), new DaneClass("Inne", 3) };
            typEdit.EditValue = 0;
            mainPanel.Controls.Add(typEdit);
            mainPanel.Controls.Add(notatkaEdit);
        }

        public Kontrahenci Kontrahent { get; }

        public string Notatka => notatkaEdit.Text;

        public DaneClass TypDok => typEdit.GetSelectedDataRow() as DaneClass;

        protected override void OnOkClick()
        {
            DialogResult = DialogResult.OK;
        }
    }

    /// <summary>
    /// Gives the document to the chosen users to accept (the acceptance scheme of EOD).
    /// </summary>
    public class PrzypiszSchematEODDialog : BaseOkCancelDialog
    {
        private readonly DaneFaktury dokument;
        private readonly CheckedListBox usersList = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true, DisplayMember = nameof(Users.Name) };

        public PrzypiszSchematEODDialog(DaneFaktury dokument)
        {
            this.dokument = dokument;
            Text = "Schemat akceptacji";
            ClientSize = new Size(360, 300);
            StartPosition = FormStartPosition.CenterParent;
            mainPanel.Controls.Add(usersList);
        }

        protected override void OnContextSet()
        {
            base.OnContextSet();
            usersList.Items.Clear();
            usersList.Items.AddRange(Context.DbSession.Query<Users>().ToList().Cast<object>().ToArray());
        }

        protected override bool IsFormValid()
        {
            return usersList.CheckedItems.Count > 0;
        }

        protected override void OnOkClick()
        {
            try
            {
                new PrzypiszSchematAkceptacjiWorker().Przypisz(new List<DaneFaktury> { dokument }, usersList.CheckedItems.Cast<Users>().ToList(), Context);
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                CommonDialogs.MessageBoxError(ex);
            }
        }
    }
}
