using System.Drawing;
using System.Windows.Forms;
using BIRService.Models;
using Common.ApiServices.ViesItems;
using Common.Enums;
using DalreFen.DaneFaktury;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using Meltalix.Data.Interfaces;

namespace Meltalix.FK.View.Controls
{
    /// <summary>
    /// The contractor's identity in the contractor dialogs: type, acronym, NIP with its country code, name, e-mail
    /// and phone.
    /// </summary>
    public class DaneKntView : XtraUserControl
    {
        private IProgramFKClass program;
        private TypPodmiotu typPodmiotu = TypPodmiotu.Firma;
        private readonly DXErrorProvider errorProvider = new DXErrorProvider();
        private readonly TextEdit akronimEdit = new TextEdit { Name = "akronimEdit" };
        private readonly ComboBoxEdit isoCodeEdit = new ComboBoxEdit { Name = "isoCodeEdit", Text = "PL" };
        private readonly TextEdit nipEdit = new TextEdit { Name = "nipEdit" };
        private readonly LabelControl nazwaLabel = new LabelControl { Text = "Nazwa" };
        private readonly TextEdit nazwaEdit = new TextEdit { Name = "nazwaEdit" };
        private readonly TextEdit emailEdit = new TextEdit { Name = "emailEdit" };
        private readonly TextEdit telefonEdit = new TextEdit { Name = "telefonEdit" };

        public string NIP
        {
            get { return nipEdit.Text; }
            set { nipEdit.Text = value; }
        }

        public string Akronim
        {
            get { return akronimEdit.Text; }
            set { akronimEdit.Text = value; }
        }

        public string IsoCode => isoCodeEdit.Text;

        public DaneKntView()
        {
            isoCodeEdit.Properties.Items.AddRange(new object[] { "PL", "DE", "CZ", "SK", "LT", "FR", "GB", "NL", "IT", "ES" });
            AddRow(0, new LabelControl { Text = "Akronim" }, akronimEdit);
            AddRow(1, new LabelControl { Text = "NIP" }, nipEdit);
            isoCodeEdit.Bounds = new Rectangle(130, 36, 50, 24);
            nipEdit.Bounds = new Rectangle(190, 36, 230, 24);
            Controls.Add(isoCodeEdit);
            AddRow(2, nazwaLabel, nazwaEdit);
            AddRow(3, new LabelControl { Text = "E-mail" }, emailEdit);
            AddRow(4, new LabelControl { Text = "Telefon" }, telefonEdit);
        }

        private void AddRow(int row, LabelControl label, Control edit)
        {
            label.Location = new Point(8, 10 + row * 34);
            edit.Bounds = new Rectangle(130, 6 + row * 34, 290, 24);
            Controls.Add(label);
            Controls.Add(edit);
        }

        public void Init(IProgramFKClass program)
        {
            this.program = program;
        }

        public void ChangePodmiotType(TypPodmiotu typ)
        {
            typPodmiotu = typ;
            nazwaLabel.Text = typ == TypPodmiotu.Firma ? "Nazwa" : "Imię i nazwisko";
        }

        public bool ValidForm()
        {
            errorProvider.ClearErrors();
            if (string.IsNullOrWhiteSpace(Akronim))
                errorProvider.SetError(akronimEdit, "Podaj akronim");
            else if (program != null && program.KontrahentKodExist(Akronim))
                errorProvider.SetError(akronimEdit, "Kontrahent o tym akronimie już istnieje");
            if (string.IsNullOrWhiteSpace(nazwaEdit.Text))
                errorProvider.SetError(nazwaEdit, "Podaj nazwę");
            return !errorProvider.HasErrors;
        }

        public void SetDefault(Kontrahent item)
        {
            if (!string.IsNullOrEmpty(item.Kod))
                Akronim = item.Kod;
            NIP = item.NIP;
            if (!string.IsNullOrEmpty(item.CountryCode))
                isoCodeEdit.Text = item.CountryCode;
            nazwaEdit.Text = item.Nazwa;
            emailEdit.Text = item.Email;
            telefonEdit.Text = item.Telefon;
        }

        public void SetKontrahentItemValues(IKontrahentItem item)
        {
            item.TypPodmiotu = typPodmiotu;
            item.Akronim = Akronim;
            item.NIP = NIP;
            item.IsoCode = IsoCode;
            if (typPodmiotu == TypPodmiotu.Firma)
                item.UstawNazwe(nazwaEdit.Text);
            else
                item.UstawImieNazwisko(nazwaEdit.Text);
            item.Email = emailEdit.Text;
            item.Telefon = telefonEdit.Text;
        }

        public void SetFromGus(DanePodmiotu pd)
        {
            NIP = pd.Nip;
            nazwaEdit.Text = pd.Nazwa;
            emailEdit.Text = pd.Dane.Email;
            telefonEdit.Text = pd.Dane.Telefon;
        }

        public void SetFromView(ViesItem item)
        {
            nazwaEdit.Text = item.Name;
        }
    }
}
