/*
 * Builds the certificate report: the designer layout is created first, then the certificate
 * number, holder name, issue date and the licensed company's details from the context are written
 * into its labels and cells.
 */
using System;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using Meltalix.Business;
using Aml.Items;
using Common.Functions;
using Meltalix.App;

namespace Aml.Reports
{
    public partial class CertyfikatReport : DevExpress.XtraReports.UI.XtraReport
    {
        public CertyfikatReport(ContextApp context, string certNr, string imieNaz, System.DateTime dataWyst)
        {
            // Must run first, because the labels and cells assigned below are created there.
            InitializeComponent();
            
            certNrLabel.Text = certNr;
            imieNazLabel.Text = imieNaz;
            dataWystLabel.Text = $"Data wystawienia: {dataWyst:dd.MM.yyyy}";

            nazwaFirmyCell.Text = context.Licencja.DaneFirmy.Nazwa;
			ulicaCell.Text = context.Licencja.DaneFirmy.Ulica;
			miejscowoscCell.Text = context.Licencja.DaneFirmy.Miasto;
			nipCell.Text = context.Licencja.DaneFirmy.Nip;
			krsCell.Text = context.Licencja.DaneFirmy.Krs;
		}
    }
}
