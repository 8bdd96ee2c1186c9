/*
 * Keeps an invoice's currency, exchange rate and rate date. Init must run before LoadSource or
 * SetScanSource, because both read insert.Waluty. Choosing a currency shows the rate and date
 * fields for anything but PLN and then fetches the rate through Pobierz. Changing the date also
 * calls Pobierz. CommitData, NewFaktura and GetDataFromFK copy the currency and rate between the
 * editors and the invoice or register records.
 */
using Common.ApiServices;
using Common.Functions;
using Fk.InsertNexo;
using Fk.InsertNexo.Classes;
using DalreFen.DaneFaktury;
using Meltalix.Data.Items;
using System;
using System.Linq;

namespace Common.Scan.View.ViewControl.InsertNexo.Controls {
    public partial class WalutaControl : DevExpress.XtraEditors.XtraUserControl {
        private InsertNexoClass insert;
        private NBPRestApi api;
        public int TextToControlDistance {
            get => this.layoutControlItem1.TextToControlDistance;
            set => layoutControlItem1.TextToControlDistance = value;
        }

        public WalutaControl() {
            this.InitializeComponent();
            this.InitNBPApi();
        }

        private void InitNBPApi() {
            try {
                // If the constructor throws, the exception is swallowed and api stays null;
                // Pobierz then catches the failure and clears the rate.
                this.api = new NBPRestApi();
            }
            catch {

            }
        }
        public void Init(InsertNexoClass insert) {
            this.insert = insert;
        }
        private void WalutaEdit_EditValueChanged(object sender, EventArgs e) {
            if (!(this.walutaEdit.GetSelectedDataRow() is ValueItem a)) {
                this.walutaLayoutItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                this.dataKursuLayoutItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                return;
            }
            // Uppercasing makes the test case-insensitive, so "pln" also hides the rate and date
            // fields; the date item always mirrors the rate item.
            this.walutaLayoutItem.Visibility = a.Value.ToString().ToUpper() == "PLN" ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never : DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            this.dataKursuLayoutItem.Visibility = walutaLayoutItem.Visibility;
            if (this.walutaLayoutItem.Visibility == DevExpress.XtraLayout.Utils.LayoutVisibility.Always) {
                this.walutaLayoutItem.Text = $"1 {a.Value}=";
                this.Pobierz();
            }
        }
        public void PobierzKurs(DateTime dt) {
            // When the date differs from the current one, its change handler calls Pobierz, so
            // this also fetches the rate.
            dataKursuEdit.DateTime = dt;

        }
        public void LoadSource() {
            this.walutaEdit.Properties.DataSource = this.insert.Waluty;
            this.walutaEdit.Properties.ForceInitialize();
        }
        public void CommitData(RejestrVatInsertNexoItem rvat) {
            // GetSelectedDataRow gives null when nothing is picked, so Waluta may be set to null.
            rvat.Waluta = this.walutaEdit.GetSelectedDataRow() as ValueItem;
            rvat.KursWaluty = this.kursEdit.Text.StringToDecimal();
        }
        public void SetScanSource(Faktura f) {
            // When the invoice has no currency, the Id of the PLN entry is used, so Waluty must
            // contain PLN.
            this.walutaEdit.EditValue = f.WaluteId ?? this.insert.Waluty.FirstOrDefault(a => a.Value.Equals("PLN")).Id;
            // The rate is looked up for the day before DataVal.
            if(f.Data.DataVal != null)
            this.PobierzKurs(f.Data.DataVal.Value.AddDays(-1));
        }
        public void NewFaktura(Faktura f) {
            // The rate is stored as text under the editor's name, "kursEdit".
            f.WaluteId = this.walutaEdit.EditValue;
            f.Items.Add(new ValuesItems() {
                Name = this.kursEdit.Name,
                Item = this.kursEdit.Text
            });
        }
        public void GetDataFromFK(RejestrVatInsertNexoItem r) {
            this.walutaEdit.EditValue = r.Waluta?.Id;
            // f4 gives four decimals, e.g. 4.3 becomes "4.3000".
            this.kursEdit.Text = r.KursWaluty.DecimalToString("f4");
        }

        public void SetReadOnly() {
            this.layoutControl1.SetReadOnly();

        }

        private void DataKursuEdit_EditValueChanged(object sender, EventArgs e) {
            Pobierz();
        }

        /// <summary>
        /// Fetches the rate for the selected currency on the rate date. PLN is fixed at 1.0000 with
        /// no lookup; if the service call fails, kursEdit is cleared.
        /// </summary>
        private void Pobierz() {
            if (this.walutaEdit.EditValue == null) {
                return;
            }
            var w = this.walutaEdit.GetSelectedDataRow() as ValueItem;
            if (w == null) {
                return;
            }
            if (w.Value.ToString().ToUpper() == "PLN") {
                this.kursEdit.Text = "1.0000";
                return;
            }
            try {

                var res = this.api.GetKursFromDate(w.Value.ToString(), this.dataKursuEdit.DateTime);
                // n4 keeps four decimals and adds the culture's group separators, e.g. 4321.5
                // becomes "4,321.5000" in an en-US culture.
                this.kursEdit.Text = res.Kurs.DecimalToString("n4");
            }
            catch {
                // Any failure here leaves the rate empty, and CommitData then parses that empty
                // text.
                this.kursEdit.Text = string.Empty;
            }
        }
    }
}
