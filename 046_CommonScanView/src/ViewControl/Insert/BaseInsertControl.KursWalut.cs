/*
 * Handles edits on a document-entry control. When the exchange-rate date changes, it fetches a
 * currency rate from the NBP API, stepping back one day per failed attempt. It then rebuilds each
 * VAT line's single currency entry from that rate, and lets subclasses update accounts through
 * SetKontaWaluty. Other handlers keep dependent fields in step: payment days from the due and
 * issue dates, settlement month and year from the payment date, and the visibility of one layout
 * item from the selected register.
 */
using Common.ApiServices;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraLayout;
using Meltalix.Business.ExternalApiResults;
using Meltalix.Data;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Fk.Insert;
using Fk.Insert.Classes;
using Meltalix.Data.ProgramFkItems;
using NHibernate;

namespace Common.Scan.View.ViewControl.Insert
{
    public partial class BaseInsertControl : CoreView, Classes.ICoreControl
    {
        protected virtual void OnData2Changed()
        { }

        #region Kurs walut
        private void DataKursyEdit_EditValueChanged(object sender, EventArgs e)
        {
            // If the control is disabled, the method returns after master view mode has already
            // been switched off.
            try
            {
                // Master-detail mode is switched off while the currency lines are rebuilt. On
                // failure it is switched back on, and the waiter is closed, in the catch.
                this.pozycjeView.OptionsDetail.EnableMasterViewMode = false;
                if (!dataKursyEdit.Enabled)
                    return;
                context_app.ShowWaiter("Pobieranie kursu waluty", "Proszę czekać", null);
                PobierzKurszNBP(dataKursyEdit.DateTime);
                context_app.CloseWaiter();
                this.pozycjeView.OptionsDetail.EnableMasterViewMode = true;
            }
            catch (Exception ex)
            {
                context_app.CloseWaiter();
                this.pozycjeView.OptionsDetail.EnableMasterViewMode = true;
                Common.UI.CommonDialogs.MessageBoxError(ex);
                this.kursLabel.Text = "Brak";
            }
        }

        private void PobierzKurszNBP(DateTime dataKursu)
        {
            bool success = false;
            // Each failed call moves the date back one day, so at most 20 consecutive days are
            // tried. For example, if the 10th and 9th fail, the 8th is tried next.
            for (var i = 0; i < 20; i++)
            {
                try
                {
                    NBPApiResult result = new NBPRestApi().GetKursFromDate(this.walutaEdit.Text, dataKursu);
                    // The edit is set to the date the API reports, which may differ from the date
                    // requested.
                    this.dataKursyEdit.EditValue = result.Data;

                    kurs = result.Kurs;
                    this.kursLabel.Text = String.Format("{0} PLN", kurs);

                    // Runs only after kurs is set, because both currency setters read it.
                    SetPozycjeWaluty();
                    SetKontaWaluty();

                    success = true;
                }
                catch
                {
                    dataKursu = dataKursu.AddDays(-1);
                    continue;
                }

                // Reached only on success, so the first date that works ends the loop.
                break;
            }

            if (!success)
                throw new Exception("Błąd pobierania kursu waluty");
        }

        protected virtual void SetKontaWaluty()
        { }

        private void SetPozycjeWaluty()
        {
            foreach (PozycjaVat item in pozycjaVatBindingSource.List)
            {
                // Clearing first keeps exactly one currency entry per VAT line, however often the
                // rate is fetched.
                item.PozycjeWaluta.Clear();
                item.PozycjeWaluta.Add(new PozycjaVatWaluta(item.StawkaVat.Wartosc, kurs, item.KwotaNetto));
            }
            gridView2.RefreshEditor(true);
        }

        protected void SetKursWalutyDate(DateTime d)
        {
            // An unset date leaves the rate date unchanged.
            if (d == DateTime.MinValue)
                return;
            DateTime d2 = d.AddDays(-1);
            // Finds the nearest preceding weekday within three days. For a Monday, it checks
            // Sunday, then Saturday, then stops at Friday; for a Tuesday, it stops at Monday. Two
            // weekend days in a row means a weekday is always reached.
            for (int i = 1; i <= 3; i++)
            {
                d2 = d.AddDays(i * -1);
                if (d2.DayOfWeek != DayOfWeek.Saturday && d2.DayOfWeek != DayOfWeek.Sunday)
                    break;
            }
            this.dataKursyEdit.DateTime = d2;
        }
        #endregion

        public void AddAttributes()
        { }

        private void TerminEdit_EditValueChanged(object sender, EventArgs e)
        {
            // Without a correction control, the day count below is not updated either.
            if(korekta_control == null)
                return;
            // An exact type match, so subclasses of ZwyklyControl do not receive the due date.
            if (korekta_control.GetType() == typeof(Korekta.ZwyklyControl))
                ((Korekta.ZwyklyControl)korekta_control).TerminPlatnosci = terminEdit.DateTime;


            var d = terminEdit.DateTime - dataWystawieniaEdit.DateTime;
            // TimeSpan.Days drops partial days, and a due date before the issue date gives 0.
            dniEdit.Value = d.Days > 0 ? d.Days : 0;
        }

        private void EwidencjaEdit_EditValueChanged(object sender, EventArgs e)
        {
            EwidencjaItem ewidencja = ewidencjaEdit.GetSelectedDataRow() as EwidencjaItem;
            if (ewidencja == null)
                return;
            // Layout item 32 is shown only for registers with ID 13 or 9.
            if (ewidencja.ID == 13 || ewidencja.ID == 9)
            {
                layoutControlItem32.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
            else
            {
                layoutControlItem32.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
        }

        public void DivideKategoria()
        { }

        private void DataZaplatyEdit_EditValueChanged(object sender, EventArgs e)
        {
            // Written without zero padding, so March gives "3".
            this.miesiacRozlEdit.Text = this.dataZaplatyEdit.DateTime.Month.ToString();
            this.rokRozlEdit.Text = this.dataZaplatyEdit.DateTime.Year.ToString();
        }

        protected void DataDekretacjiLayoutControlItemEnable(bool enable)
        {
            dataDekretacjiLayoutControlItem.Enabled = enable;
        }

        protected virtual void OpisChange() { }

        private void OpisEdit_EditValueChanged(object sender, EventArgs e)
        {
            OpisChange();
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the designer components before the base control is disposed.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
