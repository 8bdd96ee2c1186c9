using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using System.Windows.Forms;

namespace Common.CRM.View.Controls
{
    // The card's general tab: its designer part did not come with the part; this lays out the
    // editors the code reads and writes, on four tabs.
    public partial class UzytkoweView
    {
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            toolTipController1 = new DevExpress.Utils.ToolTipController();
            scanFolderDialog = new FolderBrowserDialog();
            platnosciKntBindingSource = new BindingSource(components) { DataSource = typeof(Meltalix.DB.Model.PlatnosciKnt) };
            platnoscDodatkowaKntBindingSource = new BindingSource(components) { DataSource = typeof(Meltalix.DB.Model.PlatnoscDodatkowaKnt) };
            uslugaCyklicznaBindingSource = new BindingSource(components) { DataSource = typeof(Meltalix.DB.Model.UslugaCykliczna) };

            xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl { Dock = DockStyle.Fill };
            glownaTab = new DevExpress.XtraTab.XtraTabPage { Text = "Ogólne" };
            xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage { Text = "Płatności" };
            dodatkowaTab = new DevExpress.XtraTab.XtraTabPage { Text = "Płatności dodatkowe" };
            xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage { Text = "Usługi cykliczne" };
            xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage { Text = "E-ZLA" };
            xtraTabControl1.TabPages.AddRange(new[] { glownaTab, xtraTabPage1, dodatkowaTab, xtraTabPage3, xtraTabPage2 });

            // General tab
            var ogolne = Tabela(glownaTab);
            activeEdit = Wiersz(ogolne, "Aktywny", new ToggleSwitch());
            zablokowanyCheck = Wiersz(ogolne, "Zablokowany", new ToggleSwitch());
            usersEdit = Wiersz(ogolne, "Opiekun księgowy", Opiekun("0"));
            opiekunKadryEdit = Wiersz(ogolne, "Opiekun kadrowy", Opiekun("1"));
            brakKadrCheck = Wiersz(ogolne, "Kadry nie dotyczy", new CheckEdit());
            scanPathEdit = Wiersz(ogolne, "Folder skanów", new ButtonEdit());
            scanSaleCheck = Wiersz(ogolne, "Skanowanie sprzedaży", new CheckEdit());
            salePathEdit = Wiersz(ogolne, "Folder sprzedaży", new ButtonEdit());
            salePathEdit.Properties.Buttons.Add(new EditorButton(ButtonPredefines.Ellipsis) { Visible = false });
            jpkFolderEdit = Wiersz(ogolne, "Folder JPK", new ButtonEdit());
            jpkInnyProgramCheck = Wiersz(ogolne, "JPK z innego programu", new CheckEdit());
            emailEdit = Wiersz(ogolne, "E-mail", new TextEdit());
            telefonEdit = Wiersz(ogolne, "Telefon", new TextEdit());
            emailWindykacjaEdit = Wiersz(ogolne, "E-mail windykacji", new TextEdit());
            osobaKontaktowaEdit = Wiersz(ogolne, "Osoba kontaktowa", new TextEdit());
            telOsobaKontaktowaEdit = Wiersz(ogolne, "Telefon osoby kontaktowej", new TextEdit());
            dostarczenieDokDzienEdit = Wiersz(ogolne, "Dzień dostarczenia dokumentów", new SpinEdit());
            ksefTokenEdit = Wiersz(ogolne, "Token KSeF", new TextEdit());
            languageInvoicelookUpEdit1 = Wiersz(ogolne, "Język faktur", new LookUpEdit());
            languageInvoicelookUpEdit1.Properties.DisplayMember = "Nazwa";
            languageInvoicelookUpEdit1.Properties.ValueMember = "Wartosc";
            zwolnionyZVatCheck = Wiersz(ogolne, "Zwolniony z VAT", new CheckEdit());
            sprawdzStatusVatBtn = Wiersz(ogolne, string.Empty, new SimpleButton { Text = "Sprawdź status VAT na białej liście" });
            simpleButton2 = Wiersz(ogolne, string.Empty, new SimpleButton { Text = "Wyślij do Bitrix24" });
            createUserEdit = Wiersz(ogolne, "Utworzył", new TextEdit());
            createUserEdit.Properties.ReadOnly = true;
            editUserEdit = Wiersz(ogolne, "Zmodyfikował", new TextEdit());
            editUserEdit.Properties.ReadOnly = true;

            // Fees: the basic ones with their tiers, the extra ones, the recurring services
            addEditDeleteButtonsControl1 = new Common.Types.AddEditDeleteButtonsControl { Dock = DockStyle.Top };
            platnoscGrid = new DevExpress.XtraGrid.GridControl { Dock = DockStyle.Fill, DataSource = platnosciKntBindingSource };
            platnoscView = new DevExpress.XtraGrid.Views.Grid.GridView();
            platnoscGrid.MainView = platnoscView;
            platnoscView.GridControl = platnoscGrid;
            colDataOd = Kolumna(platnoscView, "DataOd", "Od");
            colDataDo = Kolumna(platnoscView, "DataDo", "Do");
            colKwota = Kolumna(platnoscView, "Kwota", "Kwota");
            colKwotaEtat = Kolumna(platnoscView, "KwotaEtat", "Za etat");
            colKwotaZlecenie = Kolumna(platnoscView, "KwotaZlecenie", "Za zlecenie");
            colLimitFaktur = Kolumna(platnoscView, "LimitFaktur", "Limit faktur");
            colKwotaFvatPonadLimit = Kolumna(platnoscView, "KwotaFvatPonadLimit", "Ponad limit");
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            colZakresOd = Kolumna(gridView1, "ZakresOd", "Od (szt.)");
            colZakresDo = Kolumna(gridView1, "ZakresDo", "Do (szt.)");
            colKwotaZakresu = Kolumna(gridView1, "Kwota", "Kwota");
            colKwotaZakresu.Name = "colKwotaZakresu";
            xtraTabPage1.Controls.Add(platnoscGrid);
            xtraTabPage1.Controls.Add(addEditDeleteButtonsControl1);

            addEditDeleteButtonsControl2 = new Common.Types.AddEditDeleteButtonsControl { Dock = DockStyle.Top };
            platnosciDodGrid = new Common.Types.CustomGridControl { Dock = DockStyle.Fill, DataSource = platnoscDodatkowaKntBindingSource };
            platnosciDodView = new Common.Types.CustomGridView();
            platnosciDodGrid.MainView = platnosciDodView;
            platnosciDodView.GridControl = platnosciDodGrid;
            colRok = Kolumna(platnosciDodView, "Rok", "Rok");
            colMiesiac = Kolumna(platnosciDodView, "Miesiac", "Miesiąc");
            colKwota1 = Kolumna(platnosciDodView, "Kwota", "Kwota");
            dodatkowaTab.Controls.Add(platnosciDodGrid);
            dodatkowaTab.Controls.Add(addEditDeleteButtonsControl2);

            addEditDeleteButtonsControl3 = new Common.Types.AddEditDeleteButtonsControl { Dock = DockStyle.Top, ShowEditButton = false };
            uslugiCyklGrid = new Common.Types.CustomGridControl { Dock = DockStyle.Fill, DataSource = uslugaCyklicznaBindingSource };
            uslugiCyklView = new Common.Types.CustomGridView();
            uslugiCyklGrid.MainView = uslugiCyklView;
            uslugiCyklView.GridControl = uslugiCyklGrid;
            colUsluga = Kolumna(uslugiCyklView, "Usluga.Nazwa", "Usługa");
            colKwota2 = Kolumna(uslugiCyklView, "Kwota", "Kwota");
            xtraTabPage3.Controls.Add(uslugiCyklGrid);
            xtraTabPage3.Controls.Add(addEditDeleteButtonsControl3);

            // E-ZLA
            var ezla = Tabela(xtraTabPage2);
            loginEzlaEdit = Wiersz(ezla, "Login", new TextEdit());
            hasloEzlaEdit = Wiersz(ezla, "Hasło", new TextEdit());
            hasloEzlaEdit.Properties.UseSystemPasswordChar = true;
            hasloZipEzlaEdit = Wiersz(ezla, "Hasło do archiwów", new TextEdit());
            hasloZipEzlaEdit.Properties.UseSystemPasswordChar = true;
            zapiszDoDokumentowEzlaCheck = Wiersz(ezla, "Zapisuj do dokumentów klienta", new CheckEdit());
            autoEzlaCheck = Wiersz(ezla, "Pobieraj automatycznie", new CheckEdit());
            schematPobieraniaEzlaEdit = Wiersz(ezla, "Harmonogram pobierania", new LookUpEdit());
            schematPobieraniaEzlaEdit.Properties.DisplayMember = "Nazwa";
            schematPobieraniaEzlaEdit.Properties.ValueMember = "ID";
            schematPobieraniaEzlaEdit.Properties.ReadOnly = true;

            scanPathEdit.ButtonClick += ScanPathEdit_ButtonClick;
            scanPathEdit.EditValueChanged += ScanPathEdit_EditValueChanged;
            scanSaleCheck.CheckedChanged += ScanSaleCheck_CheckedChanged;
            jpkFolderEdit.ButtonClick += JpkFolderEdit_ButtonClick;
            usersEdit.ButtonClick += UsersEdit_ButtonClick;
            opiekunKadryEdit.ButtonClick += UsersEdit_ButtonClick;
            brakKadrCheck.CheckedChanged += BrakKadrCheck_CheckedChanged;
            autoEzlaCheck.CheckedChanged += AutoEzlaCheck_CheckedChanged;
            sprawdzStatusVatBtn.Click += SprawdzStatusVatBtn_Click;
            simpleButton2.Click += SimpleButton2_Click;
            addEditDeleteButtonsControl1.ButtonClickHandler += AddEditDeleteButtonsControl1_ButtonClickHandler;
            addEditDeleteButtonsControl2.ButtonClickHandler += AddEditDeleteButtonsControl2_ButtonClickHandler;
            addEditDeleteButtonsControl3.ButtonClickHandler += AddEditDeleteButtonsControl3_ButtonClickHandler;
            platnoscView.RowClick += PlatnoscView_RowClick;
            platnoscView.MasterRowGetRelationCount += PlatnoscView_MasterRowGetRelationCount;
            platnoscView.MasterRowGetRelationName += PlatnoscView_MasterRowGetRelationName;
            platnoscView.MasterRowGetChildList += PlatnoscView_MasterRowGetChildList;
            gridView1.CustomDrawCell += GridView1_CustomDrawCell;
            uslugiCyklView.CustomDrawCell += UslugiCyklView_CustomDrawCell;

            Controls.Add(xtraTabControl1);
            Name = "UzytkoweView";
            Size = new System.Drawing.Size(899, 744);
        }

        private static TableLayoutPanel Tabela(Control page)
        {
            var t = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, AutoScroll = true, Padding = new Padding(8) };
            t.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 220));
            t.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 420));
            page.Controls.Add(t);
            return t;
        }

        private static T Wiersz<T>(TableLayoutPanel t, string opis, T editor) where T : Control
        {
            t.RowStyles.Add(new RowStyle(SizeType.AutoSize));
            t.Controls.Add(new Label { Text = opis, AutoSize = true, Margin = new Padding(3, 6, 3, 3) }, 0, t.RowCount);
            editor.Dock = DockStyle.Fill;
            t.Controls.Add(editor, 1, t.RowCount);
            t.RowCount++;
            return editor;
        }

        private static LookUpEdit Opiekun(string nr)
        {
            var edit = new LookUpEdit();
            edit.Properties.DisplayMember = "Name";
            edit.Properties.ValueMember = "ID";
            edit.Properties.Buttons.Add(new EditorButton(ButtonPredefines.Combo));
            edit.Properties.Buttons.Add(new EditorButton(ButtonPredefines.Ellipsis) { Tag = "przypisz" + nr, ToolTip = "Przypisz opiekuna" });
            edit.Properties.Buttons.Add(new EditorButton(ButtonPredefines.Glyph) { Tag = "historia" + nr, ToolTip = "Historia opiekunów" });
            return edit;
        }

        private static GridColumn Kolumna(DevExpress.XtraGrid.Views.Grid.GridView view, string pole, string opis)
        {
            var col = new GridColumn { FieldName = pole, Caption = opis, Visible = true, VisibleIndex = view.Columns.Count };
            view.Columns.Add(col);
            return col;
        }
    }
}
