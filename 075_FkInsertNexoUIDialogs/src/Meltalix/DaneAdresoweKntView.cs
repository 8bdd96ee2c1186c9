using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using BIRService.Models;
using Common.ApiServices.ViesItems;
using DalreFen.DaneFaktury;
using DevExpress.XtraEditors;
using Meltalix.Data.Interfaces;
using Meltalix.Data.Items;

namespace Meltalix.FK.View.Controls
{
    /// <summary>
    /// The contractor's address in the contractor dialogs: street, house and flat number, postcode, town, post
    /// office and country.
    /// </summary>
    public class DaneAdresoweKntView : XtraUserControl
    {
        private readonly TextEdit ulicaEdit = new TextEdit { Name = "ulicaEdit" };
        private readonly TextEdit nrDomuEdit = new TextEdit { Name = "nrDomuEdit" };
        private readonly TextEdit nrLokaluEdit = new TextEdit { Name = "nrLokaluEdit" };
        private readonly TextEdit kodPocztowyEdit = new TextEdit { Name = "kodPocztowyEdit" };
        private readonly TextEdit miejscowoscEdit = new TextEdit { Name = "miejscowoscEdit" };
        private readonly TextEdit pocztaEdit = new TextEdit { Name = "pocztaEdit" };
        private readonly ComboBoxEdit krajEdit = new ComboBoxEdit { Name = "krajEdit" };

        public DaneAdresoweKntView()
        {
            AddRow(0, "Ulica", ulicaEdit);
            AddRow(1, "Nr domu / lokalu", nrDomuEdit);
            nrDomuEdit.Width = 140;
            nrLokaluEdit.Bounds = new Rectangle(280, 40, 140, 24);
            Controls.Add(nrLokaluEdit);
            AddRow(2, "Kod pocztowy", kodPocztowyEdit);
            AddRow(3, "Miejscowość", miejscowoscEdit);
            AddRow(4, "Poczta", pocztaEdit);
            AddRow(5, "Kraj", krajEdit);
        }

        private void AddRow(int row, string label, Control edit)
        {
            Controls.Add(new LabelControl { Text = label, Location = new Point(8, 10 + row * 34) });
            edit.Bounds = new Rectangle(130, 6 + row * 34, 290, 24);
            Controls.Add(edit);
        }

        public void Init(IProgramFKClass program)
        {
        }

        public void SetKrajeSource(List<string> kraje)
        {
            krajEdit.Properties.Items.Clear();
            krajEdit.Properties.Items.AddRange(kraje.ToArray());
        }

        public void SetDefault(Kontrahent item)
        {
            ulicaEdit.Text = item.Ulica;
            nrDomuEdit.Text = item.NrDomu;
            nrLokaluEdit.Text = item.NrLokalu;
            kodPocztowyEdit.Text = item.KodPocztowy;
            miejscowoscEdit.Text = item.Miejscowosc;
            pocztaEdit.Text = item.Poczta;
        }

        public void SetKontrahentItemValues(IKontrahentItem item)
        {
            var knt = (KontrahentItem)item;
            knt.Ulica = ulicaEdit.Text;
            knt.NrDomu = nrDomuEdit.Text;
            knt.NrLokalu = nrLokaluEdit.Text;
            knt.KodPocztowy = kodPocztowyEdit.Text;
            knt.Miejscowosc = miejscowoscEdit.Text;
            knt.Poczta = pocztaEdit.Text;
            knt.Kraj = krajEdit.Text;
        }

        public void SetFromGus(DanePodmiotu pd)
        {
            ulicaEdit.Text = pd.Dane.Ulica;
            nrDomuEdit.Text = pd.Dane.NrDomu;
            nrLokaluEdit.Text = pd.Dane.NrLokalu;
            kodPocztowyEdit.Text = pd.Dane.KodPocztowyKreska;
            miejscowoscEdit.Text = pd.Miejscowosc;
            pocztaEdit.Text = pd.Dane.Poczta;
        }

        /// <summary>
        /// VIES gives the address as lines: the street first, the postcode with the town last.
        /// </summary>
        public void SetFromView(ViesItem item)
        {
            var linie = (item.Address ?? string.Empty).Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
            if (linie.Length == 0)
                return;
            ulicaEdit.Text = linie[0].Trim();
            nrDomuEdit.Text = string.Empty;
            nrLokaluEdit.Text = string.Empty;
            var ostatnia = linie[linie.Length - 1].Trim();
            var spacja = ostatnia.IndexOf(' ');
            kodPocztowyEdit.Text = spacja > 0 ? ostatnia.Substring(0, spacja) : string.Empty;
            miejscowoscEdit.Text = spacja > 0 ? ostatnia.Substring(spacja + 1) : ostatnia;
        }
    }
}
