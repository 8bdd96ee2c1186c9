using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CDNBase;
using CDNHeal;
using Common.Enums;
using Common.UI;
using Common.UI.Dialogs;
using DevExpress.XtraEditors;
using Fk.Insert;
using Fk.Priteno;
using Fk.Priteno.Classes;
using Meltalix.Data.Items;

namespace Common.Scan.View.Dialogs
{
    /// <summary>
    /// Base of the dialogs that split a VAT line into categories.
    /// </summary>
    public class DzielKategorieBaseDialog : BaseOkCancelDialog
    {
    }

    /// <summary>
    /// Adds a category to InsERT GT.
    /// </summary>
    public class AddKategoriaDialog : BaseOkCancelDialog
    {
        private readonly InsertClass insert;
        private readonly TextEdit nazwaEdit = new TextEdit { Location = new Point(100, 12), Width = 260 };
        private readonly TextEdit podtytulEdit = new TextEdit { Location = new Point(100, 44), Width = 260 };

        public AddKategoriaDialog(InsertClass insert)
        {
            this.insert = insert;
            Text = "Nowa kategoria";
            ClientSize = new Size(380, 120);
            StartPosition = FormStartPosition.CenterParent;
            mainPanel.Controls.Add(new Label { Text = "Nazwa", Location = new Point(12, 15), AutoSize = true });
            mainPanel.Controls.Add(nazwaEdit);
            mainPanel.Controls.Add(new Label { Text = "Podtytuł", Location = new Point(12, 47), AutoSize = true });
            mainPanel.Controls.Add(podtytulEdit);
        }

        public int IdKat { get; private set; }

        protected override bool IsFormValid()
        {
            return !string.IsNullOrWhiteSpace(nazwaEdit.Text);
        }

        protected override void OnOkClick()
        {
            try
            {
                using (var context = insert.InitEntities())
                {
                    var kategoria = new Fk.Insert.DB.V180.sl_Kategoria { kat_Nazwa = nazwaEdit.Text.Trim(), kat_Podtytul = podtytulEdit.Text };
                    context.sl_Kategoria.Add(kategoria);
                    context.SaveChanges();
                    IdKat = kategoria.kat_Id;
                }
                insert.KategorieList.Add(new KategoriaKodOpisClass { ID = IdKat, Kod = nazwaEdit.Text.Trim(), Opis = podtytulEdit.Text });
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                CommonDialogs.MessageBoxError(ex);
            }
        }
    }

    /// <summary>
    /// The Optima attributes of a VAT register entry: of the document, of JPK_VAT and of JPK_FA,
    /// each with its value.
    /// </summary>
    public class PritenoAttributesDialog : BaseOkCancelDialog
    {
        private readonly Dictionary<AtrybutPriteno, DataGridView> grids = new Dictionary<AtrybutPriteno, DataGridView>();

        public PritenoAttributesDialog(PritenoClass priteno, Dictionary<AtrybutPriteno, List<AttributePritenoClass>> wybrane, bool readOnly)
        {
            Text = "Atrybuty dokumentu";
            ClientSize = new Size(560, 380);
            StartPosition = FormStartPosition.CenterParent;
            var tabs = new TabControl { Dock = DockStyle.Fill };
            Dodaj(tabs, AtrybutPriteno.Dokument, "Dokument", priteno.AtrybutyDoc, wybrane, readOnly);
            Dodaj(tabs, AtrybutPriteno.JPK_VAT, "JPK_VAT", priteno.AtrybutyJpkVAT, wybrane, readOnly);
            Dodaj(tabs, AtrybutPriteno.JPK_FA, "JPK_FA", priteno.AtrybutyJpkFA, wybrane, readOnly);
            mainPanel.Controls.Add(tabs);
        }

        public List<AttributePritenoClass> AtrybutyDok => Wybrane(AtrybutPriteno.Dokument);

        public List<AttributePritenoClass> AtrybutyJPK_VAT => Wybrane(AtrybutPriteno.JPK_VAT);

        public List<AttributePritenoClass> AtrybutyJPK_FA => Wybrane(AtrybutPriteno.JPK_FA);

        private void Dodaj(TabControl tabs, AtrybutPriteno typ, string nazwa, List<AttributePritenoClass> definicje, Dictionary<AtrybutPriteno, List<AttributePritenoClass>> wybrane, bool readOnly)
        {
            var grid = new DataGridView { Dock = DockStyle.Fill, AllowUserToAddRows = false, RowHeadersVisible = false, AutoGenerateColumns = false, ReadOnly = readOnly };
            grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = nameof(AttributePritenoClass.Nazwa), HeaderText = "Atrybut", ReadOnly = true, AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill });
            grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = nameof(AttributePritenoClass.Wartosc), HeaderText = "Wartość", Width = 200 });
            var lista = definicje ?? new List<AttributePritenoClass>();
            if (wybrane != null && wybrane.TryGetValue(typ, out var dane))
            {
                foreach (var a in dane)
                {
                    var d = lista.FirstOrDefault(q => Equals(q.ID, a.ID));
                    if (d != null)
                    {
                        d.Wartosc = a.Wartosc;
                    }
                }
            }
            grid.DataSource = lista;
            grids[typ] = grid;
            var page = new TabPage(nazwa);
            page.Controls.Add(grid);
            tabs.TabPages.Add(page);
        }

        private List<AttributePritenoClass> Wybrane(AtrybutPriteno typ)
        {
            return ((List<AttributePritenoClass>)grids[typ].DataSource).Where(a => !string.IsNullOrEmpty(a.Wartosc?.ToString())).ToList();
        }

        protected override void OnOkClick()
        {
            DialogResult = DialogResult.OK;
        }
    }

    /// <summary>
    /// The scan shown in a window of its own (on a second screen); closing it gives the viewer
    /// back to the entry dialog.
    /// </summary>
    public class PdfViewerDialog : XtraForm
    {
        private readonly Common.Core.View.Controls.ScanViewer viewer;
        private readonly Control parent;

        public PdfViewerDialog(Common.Core.View.Controls.ScanViewer viewer, string opis)
        {
            this.viewer = viewer;
            parent = viewer.Parent;
            Text = "Podgląd dokumentu " + opis;
            Size = new Size(900, 1000);
            parent?.Controls.Remove(viewer);
            viewer.Dock = DockStyle.Fill;
            Controls.Add(viewer);
        }

        /// <summary>
        /// The document's file in a viewer of its own.
        /// </summary>
        public PdfViewerDialog(string file)
            : this(new Common.Core.View.Controls.ScanViewer(), System.IO.Path.GetFileName(file))
        {
            viewer.LoadPdf(file);
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            Controls.Remove(viewer);
            parent?.Controls.Add(viewer);
            base.OnFormClosed(e);
        }
    }
}
