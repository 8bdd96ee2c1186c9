/*
 * Sales-register version of the decree insert control. It renames some date captions, loads sales
 * registers, JPK codes and position kinds, and on save gathers every editor into a
 * RejestrVatInsertItem that is validated and passed to DekretInsertCretor. If dekretCheckEdit is
 * checked, the item also carries the account lines, the decree type chosen by symbol and the
 * balance-check setting. The vatZwroconyPodroznymCheck state travels with scanned invoices in
 * Faktura.Items under the checkbox's Name. NewFaktura writes that entry and OnSetScanSource reads
 * it back.
 */
namespace Common.Scan.View.ViewControl.Insert.Dekret
{
    using Fk.Insert;
    using Fk.Insert.Classes;
    using Fk.Insert.Creators;
    using Meltalix.Data.Interfaces;
    using Meltalix.Data.Items;
    using Meltalix.Data.ProgramFkItems;
    using Meltalix.Lang;
    using DalreFen.DaneFaktury;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Windows.Forms;

    public partial class InsertDekretSprzedazControl : BaseInsertDekretControl
    {
        private IContainer components = null;

        public InsertDekretSprzedazControl(FkViewParams p) : base(p)
        {
            // Runs first, because the captions and text set below need the designer-created
            // controls.
            InitializeComponent();
            DataOtrzymaniaLayoutItemText = "Data wystawienia:";
            DataWystawieniaLayoutControlText = "Data magazynowa:";
            odliczajPoZaplaceniuEdit.Text = "Naliczaj VAT po otrzymaniu zapłaty";
        }

        public override void LoadDataSources()
        {
            base.LoadDataSources();

            ewidencjaEdit.Properties.DataSource = Insert.EwidencjeSprzedaz;
            // Makes the lookup load its data now, so setting EditValue to 1 selects the register
            // with key 1 at once.
            ewidencjaEdit.Properties.ForceInitialize();
            ewidencjaEdit.EditValue = 1;

            var kody = Insert.GetKodyJpkByType(Common.Enums.JpkKodRodzaj.WydrukSprzedaz, Common.Enums.TypRejestru.Sprzedaz);
            // AddRange extends the list returned by the first call, so the JPK input offers
            // sales-printout and WNT codes together.
            kody.AddRange(Insert.GetKodyJpkByType(Common.Enums.JpkKodRodzaj.WydrukWNT, Common.Enums.TypRejestru.Sprzedaz));
            kodyJpkInput.SetKodyJpkSource(kody);

            oznaczenieLookUpEdit.Properties.DataSource = Insert.GetKodyJpkByType(Common.Enums.JpkKodRodzaj.WewnetrzneOznaczenieDokumentu, Common.Enums.TypRejestru.Sprzedaz);

            SetRodzajItemSource(Insert.RodzajPozycjeSprzedaz);
            // Scanned positions get RodzajID 0 in OnSetScanSourcePoz, and the kind column cannot
            // be edited.
            SetRodzajColumnReadOnly(true);
        }

        protected override bool OnNewDocument(EwidencjaItem ewidencja)
        {
            DekretInsertCretor cretor = new DekretInsertCretor(Insert, context_app);
            var pdsp = new RejestrVatInsertItem()
            {
                EwidencjaID = ewidencja.ID,
                TransakcjaVat = ewidencja.TransakcjaVat,
                Typ = Common.Enums.TypRejestru.Sprzedaz,
                NumerDokumentu = fvatNrEdit.Text,
                Opis = opisEdit.Text,
                Uwagi = uwagiEdit.Text,
                DataWystawienia = dataWystawieniaEdit.DateTime,
                Podmiot = GetKontrahent(),
                Kategoria = kategoriaEdit.GetSelectedDataRow() as KategoriaKodOpisClass,
                OdliczajVatPoZaplaceniu = odliczajPoZaplaceniuEdit.Checked,
                DataOtrzymania = dataOtrzymaniaEdit.DateTime,
                RokVat = Convert.ToInt32(rokRozlEdit.Text),
                MiesiacVat = Convert.ToInt32(miesiacRozlEdit.Text),
                DataZaplaty = dataZaplatyEdit.DateTime,
                DataZakDostawy = dataZakupuEdit.DateTime,
                DataKursu = dataKursyEdit.DateTime,
                KursWaluty = kurs,
                Termin = terminEdit.DateTime,
                TerminCheck = terminCheck.Checked,
                NiePodlegaKsiegowaniu = niePodlegaKsiegowaniuCheck.Checked,
                VatZwroconyPodroznym = vatZwroconyPodroznymCheck.Checked,
                Waluta = walutaEdit.Text,
                Pozycje = pozycjaVatBindingSource.Cast<PozycjaVat>().ToList(),
                KodyJpkVat = kodyJpkInput.SelectedKodyJpk,
                OznaczenieDokumentu = oznaczenieLookUpEdit.EditValue?.ToString(),
                Dekretuj = dekretCheckEdit.Checked
            };

            // Account lines, decree type and decree date are filled only when decreeing. Otherwise
            // they keep their defaults.
            if (pdsp.Dekretuj)
            {
                pdsp.PozycjeKontowe = kontoItemBindingSource.Cast<KontoItem>().ToList();
                // First throws if no decree type's Symbol matches the combo selection, including
                // when nothing is selected. OnSetScanSource fills the combo with the symbols of
                // types whose TypEwidencji is 1.
                var typ = Insert.TypyDekretow.First(x => x.Symbol.Equals(typDekretuComboBoxEdit1.SelectedItem));
                pdsp.DekretTyp = typ;
                pdsp.KontrolaBilansowania = KontrolaBilansowania;
                pdsp.DataDekretacji = dataDekretacjiEdit.DateTime;
            }

            // Validation runs before KorektaVoid and before anything is created. A failed check
            // returns false with nothing written.
            if (!DocumentValid(pdsp))
                return false;

            KorektaVoid(pdsp);

            if (cretor.Create(pdsp))
            {
                // On success the creator's ReturnObject holds the new entry's id, which is kept
                // with the invoice date.
                id_wpis = cretor.ReturnObject.ToString();
                data_faktury = dataWystawieniaEdit.DateTime;
                // For register 9, a clone is also saved as a purchase entry in sales register 13,
                // without decreeing. The two entries are then linked both ways. If register 13 is
                // missing, the exception comes after the first entry already exists.
                if (ewidencja.ID == 9)
                {
                    var spd = (RejestrVatInsertItem)pdsp.Clone();
                    var ew = ((Fk.Insert.InsertClass)program).EwidencjeSprzedaz.FirstOrDefault(q => q.ID == 13) ?? throw new Exception(MainLang.error_no_get_sales_retrieve);
                    spd.EwidencjaID = ew.ID;
                    spd.TransakcjaVat = ew.TransakcjaVat;
                    spd.Typ = Common.Enums.TypRejestru.Zakup;
                    spd.Dekretuj = false;
                    cretor.Create(spd);
                    string id2 = cretor.ReturnObject.ToString();
                    cretor.DodajPowiazania(id_wpis, id2);
                    cretor.DodajPowiazania(id2, id_wpis);
                }
                return true;
            }

            // Without an ErrorSource only the message is shown. With one, the source is wrapped in
            // an exception and shown with it.
            if (string.IsNullOrEmpty(cretor.ErrorSource))
            {
                Common.UI.CommonDialogs.MessageBoxError(cretor.Error);
            }
            else
            {
                Common.UI.CommonDialogs.MessageBoxError(new Exception(cretor.ErrorSource), cretor.Error);
            }

            return false;
        }

        protected override void OnSetScanSourcePoz(PozycjaVat poz)
        {
            poz.RodzajID = 0;
        }

        public override void SetReadOnly()
        {
            base.SetReadOnly();

            // The two sales-only checkboxes are locked on top of the base read-only state.
            vatZwroconyPodroznymCheck.Properties.ReadOnly = true;
            proporcjaBazowaCheck.Properties.ReadOnly = true;
        }

        protected override void OnData1Changed()
        {
        }

        protected override Faktura NewFaktura()
        {
            Faktura f = base.NewFaktura();
            // Replaces any items from the base with one entry, keyed by the checkbox's Name and
            // holding its boxed bool.
            f.Items = new List<ValuesItems>() {
                new ValuesItems()
                {
                    Name = vatZwroconyPodroznymCheck.Name,
                    Item = vatZwroconyPodroznymCheck.Checked
                }
            };

            return f;
        }

        protected override void OnSetScanSource(Faktura f)
        {
            base.OnSetScanSource(f);

            if (f.Items != null)
            {
                // Looks up the entry NewFaktura stores under vatZwroconyPodroznymCheck's Name. The
                // cast below expects the bool written there.
                var vatRozlPrzezUslugobiorcy = f.Items.FirstOrDefault(q => q.Name == vatZwroconyPodroznymCheck.Name);
                if (vatRozlPrzezUslugobiorcy != null)
                {
                    vatZwroconyPodroznymCheck.Checked = (bool)vatRozlPrzezUslugobiorcy.Item;
                }
            }

            // Clearing first avoids duplicate symbols when several invoices are loaded one after
            // another.
            typDekretuComboBoxEdit1.Properties.Items.Clear();
            foreach (var item in Insert.TypyDekretow.Where(x => x.TypEwidencji == 1))
            {
                typDekretuComboBoxEdit1.Properties.Items.Add(item.Symbol);
            }
        }
    }
}
