using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Meltalix.Data.Items;

namespace Common.Core.View.Controls
{
    /// <summary>
    /// Filters of an FK login: the range of documents read, the working period and the modes chosen at login;
    /// LoginFkDialogResult hands them to the module.
    /// </summary>
    public class FiltryLoginFkControl : XtraUserControl
    {
        private LayoutControl layoutControl1;
        private LayoutControlGroup Root;
        private DateEdit dataOdEdit;
        private DateEdit dataDoEdit;
        private DateEdit okresRoboczyEdit;
        private CheckEdit niezatwierdzoneCheck;
        private CheckEdit trybPoprawianiaCheck;
        private CheckEdit odwzorowanieKategoriiCheck;

        public FiltryLoginFkControl()
        {
            InitializeComponent();
        }

        public DateTime DataOd
        {
            get { return dataOdEdit.DateTime; }
            set { dataOdEdit.DateTime = value; }
        }

        public DateTime DataDo
        {
            get { return dataDoEdit.DateTime; }
            set { dataDoEdit.DateTime = value; }
        }

        public DateTime OkresRoboczy
        {
            get { return okresRoboczyEdit.DateTime; }
            set { okresRoboczyEdit.DateTime = value; }
        }

        public bool OdwzorowanieKategorii
        {
            get { return odwzorowanieKategoriiCheck.Checked; }
            set { odwzorowanieKategoriiCheck.Checked = value; }
        }

        /// <summary>
        /// A new result on each read; the dialog attaches the logged-in program.
        /// </summary>
        public LoginFkDialogResult LoginFkDialogResult => new LoginFkDialogResult
        {
            DataOd = DataOd,
            DataDo = DataDo,
            OkresRoboczy = OkresRoboczy,
            Niezatwierdzone = niezatwierdzoneCheck.Checked,
            TrybPoprawiania = trybPoprawianiaCheck.Checked,
            OdwzorowanieKategorii = OdwzorowanieKategorii
        };

        private void InitializeComponent()
        {
            layoutControl1 = new LayoutControl();
            Root = new LayoutControlGroup();
            dataOdEdit = new DateEdit();
            dataDoEdit = new DateEdit();
            okresRoboczyEdit = new DateEdit();
            niezatwierdzoneCheck = new CheckEdit();
            trybPoprawianiaCheck = new CheckEdit();
            odwzorowanieKategoriiCheck = new CheckEdit();
            ((System.ComponentModel.ISupportInitialize)layoutControl1).BeginInit();
            layoutControl1.SuspendLayout();
            SuspendLayout();
            //
            // layoutControl1
            //
            layoutControl1.Controls.Add(dataOdEdit);
            layoutControl1.Controls.Add(dataDoEdit);
            layoutControl1.Controls.Add(okresRoboczyEdit);
            layoutControl1.Controls.Add(niezatwierdzoneCheck);
            layoutControl1.Controls.Add(trybPoprawianiaCheck);
            layoutControl1.Controls.Add(odwzorowanieKategoriiCheck);
            layoutControl1.Dock = DockStyle.Fill;
            layoutControl1.Name = "layoutControl1";
            layoutControl1.Root = Root;
            //
            // editors
            //
            dataOdEdit.Name = "dataOdEdit";
            dataDoEdit.Name = "dataDoEdit";
            okresRoboczyEdit.Name = "okresRoboczyEdit";
            niezatwierdzoneCheck.Name = "niezatwierdzoneCheck";
            niezatwierdzoneCheck.Text = "Pokaż dokumenty niezatwierdzone";
            trybPoprawianiaCheck.Name = "trybPoprawianiaCheck";
            trybPoprawianiaCheck.Text = "Tryb poprawiania faktur";
            odwzorowanieKategoriiCheck.Name = "odwzorowanieKategoriiCheck";
            odwzorowanieKategoriiCheck.Text = "Odwzorowanie kategorii";
            //
            // Root
            //
            Root.GroupBordersVisible = false;
            Root.Name = "Root";
            Root.TextVisible = false;
            Root.Items.AddRange(new BaseLayoutItem[]
            {
                new LayoutControlItem { Control = dataOdEdit, Name = "dataOdItem", Text = "Dokumenty od:" },
                new LayoutControlItem { Control = dataDoEdit, Name = "dataDoItem", Text = "Dokumenty do:" },
                new LayoutControlItem { Control = okresRoboczyEdit, Name = "okresRoboczyItem", Text = "Okres roboczy:" },
                new LayoutControlItem { Control = niezatwierdzoneCheck, Name = "niezatwierdzoneItem", Text = " " },
                new LayoutControlItem { Control = trybPoprawianiaCheck, Name = "trybPoprawianiaItem", Text = " " },
                new LayoutControlItem { Control = odwzorowanieKategoriiCheck, Name = "odwzorowanieKategoriiItem", Text = " " }
            });
            //
            // FiltryLoginFkControl
            //
            Controls.Add(layoutControl1);
            Name = "FiltryLoginFkControl";
            Size = new System.Drawing.Size(595, 262);
            ((System.ComponentModel.ISupportInitialize)layoutControl1).EndInit();
            layoutControl1.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
