/*
 * Shows a scored summary of answered test pages and lets a passing user generate a certificate.
 * LoadForm calls Initialize, so Pages must be set before the form loads. Initialize stacks one
 * TestResultView per page in the scrollable panel and tallies the correct answers. From that tally
 * it sets the score text, the header color and whether the certificate button's layout item shows.
 * The button handler then passes the logged-in user's name and the constructor's repository type
 * to CertsGenerator.
 */
using Aml.View.Controls;
using Aml.View.Forms;
using Common.Enums;
using Common.UI;
using Common.UI.Dialogs;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraTab;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Aml.View.Dialogs
{
    public partial class TestResultForm : BaseOkDialog
    {
        public List<CustomWizardPage> Pages { get; set; }

        /// <summary>
        /// Stored at construction and passed on to CertsGenerator.Generate when the certificate
        /// button is clicked.
        /// </summary>
        private readonly RepositoryType typ;
        private int poprawne = 0;

        private readonly int locX = 5;
        private int locY = 5;

        public TestResultForm(RepositoryType typ) : base("Zamknij")
        {
            this.typ = typ; 
            InitializeComponent();
        }
        protected override void LoadForm()
        {
            base.LoadForm();
            Initialize();
        }
        private void Initialize()
        {
            int ordinalNumber = 1;
            // Without pages, no views are added, and the score label and button keep their
            // designer text and visibility.
            if (Pages == null) return;
            foreach (CustomWizardPage pg in Pages)
            {
                var view = new TestResultView()
                {
                    Page = pg,
                    PytanieText = $"{ordinalNumber.ToString()}. {pg.Pytanie.Tresc}",
                    Poprawnie = pg.IsPoprawnie(),
                    Odpowiedz5Enabled = !String.IsNullOrEmpty(pg.Pytanie.Odpowiedz5),
                    Odpowiedz4Enabled = !String.IsNullOrEmpty(pg.Pytanie.Odpowiedz4),
                    Odpowiedz3Enabled = !String.IsNullOrEmpty(pg.Pytanie.Odpowiedz3),
                    Odpowiedz2Enabled = !String.IsNullOrEmpty(pg.Pytanie.Odpowiedz2),
                    Odpowiedz1Enabled = !String.IsNullOrEmpty(pg.Pytanie.Odpowiedz1),
                    Odpowiedz1Tresc = pg.Pytanie.Odpowiedz1,
                    Odpowiedz2Tresc = pg.Pytanie.Odpowiedz2,
                    Odpowiedz3Tresc = pg.Pytanie.Odpowiedz3,
                    Odpowiedz4Tresc = pg.Pytanie.Odpowiedz4,
                    Odpowiedz5Tresc = pg.Pytanie.Odpowiedz5,
                    Location = new Point(locX, locY),
                };
                poprawne += view.Poprawnie != false ? 1 : 0;
                // Each view goes below the previous one with a 10-pixel gap; for example, views
                // 120 high land at Y 5, 135 and 265.
                locY += view.PreferredSize.Height + 10;
                m_MainView.Controls.Add(view);
                ordinalNumber++;
            }
            lblWynik.Text = $"W teście zdobyto {poprawne.ToString()} na 20 możliwych punktów.";
            // Pass mark: 12 or more correct shows the certificate button and turns the header
            // green, while 11 hides it and turns the header red.
            if (poprawne >= 12)
            {
                layoutControlItem6.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                lblHeader.ForeColor = Color.Green;
            }
            else
            {
                layoutControlItem6.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                lblHeader.ForeColor = Color.Red;
            }
        }
        private void BtnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                Context.ShowWaiter("Generowanie certyfikatu", "Proszę czekać");
                new CertsGenerator(Context).Generate(Context.LoginUser.ImieNazwisko,typ);
                // Hiding the button after success stops a second generation from this form; on
                // failure it stays visible, so the user can retry.
                btnPrint.Visible = false;
                Context.CloseWaiter();
                CommonDialogs.MessageBoxInfo("Certyfikat został wygenerowany");
            }
            catch(Exception ex)
            {
                // The waiter is closed here as well, so it does not stay open after an error.
                Context.CloseWaiter();
                CommonDialogs.MessageBoxError(ex.Message);
                return;
            }
        }
        protected override void OnOkClick()
        {
            base.OnOkClick();
            DialogResult = DialogResult.OK;
        }
    }
}
