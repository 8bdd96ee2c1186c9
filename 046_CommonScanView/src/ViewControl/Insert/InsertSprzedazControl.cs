/*
 * Sales-register variant of the shared insert control. It relabels the base date fields, loads
 * sales-specific registers and JPK code lists, and turns the form's fields into a
 * RejestrVatInsertItem that MainRejestrVatCreator saves. A successful save stores the new entry's
 * id and issue date in id_wpis and data_faktury. For the register with ID 9, a linked
 * purchase-type copy is saved as well. The vatZwroconyPodroznymCheck state is carried in the
 * Faktura Items list: NewFaktura writes it and OnSetScanSource reads it back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Common.Enums;
using Common.FK.Core;
using DevExpress.XtraEditors;
using Meltalix.Business;
using Meltalix.Data;
using Fk.Insert.Classes;
using Meltalix.DB;
using Common.UI;
using Meltalix.Lang;
using DalreFen.DaneFaktury;
using Common.JpkProgram;
using Meltalix.App;
using Common.FK.Items;
using Ksef.Logic;
using Common.Functions;
using Common.Priteno.Classes;
using Common.Settings;
using Telrivan.API;
using Meltalix.Data.Items;
using Meltalix.Data.Interfaces;

namespace Common.Scan.View.ViewControl.Insert;

public partial class InsertSprzedazControl : BaseInsertControl
{
    public InsertSprzedazControl(FkViewParams p) : base(p)
    {
        InitializeComponent();
        // Reuses the base layout items under sales labels, so the item captions differ from the
        // editors' field names.
        DataOtrzymaniaLayoutItemText = "Data wystawienia:";
        DataWystawieniaLayoutControlText = "Data magazynowa:";
        odliczajPoZaplaceniuEdit.Text = "Naliczaj VAT po otrzymaniu zapłaty";
    }



    public override void LoadDataSources()
    {
        base.LoadDataSources();
        // The data source is assigned and initialised before the default EditValue of 1 is set.
        ewidencjaEdit.Properties.DataSource = Insert.EwidencjeSprzedaz;
        ewidencjaEdit.Properties.ForceInitialize();
        ewidencjaEdit.EditValue = 1;

        var kodyJpk = Insert.GetKodyJpkByType(JpkKodRodzaj.Sprzedaz, TypRejestru.Sprzedaz);
        // The Inne codes are appended to the list returned for Sprzedaz, so the input receives a
        // single merged list.
        kodyJpk.AddRange(Insert.GetKodyJpkByType(JpkKodRodzaj.Inne, TypRejestru.Sprzedaz));
        kodyJpkInput.SetKodyJpkSource(kodyJpk);

        oznaczenieLookUpEdit.Properties.DataSource = Insert.GetKodyJpkByType(JpkKodRodzaj.Sprzedaz_RodzajKontraktu, TypRejestru.Sprzedaz); 
        SetRodzajItemSource(Insert.RodzajPozycjeSprzedaz);
        // Scanned rows get RodzajID 0 in OnSetScanSourcePoz, and users cannot change the type
        // column here.
        SetRodzajColumnReadOnly(true);
    }

    protected override bool OnNewDocument(EwidencjaItem ewidencja)
    {
        var creator = MainRejestrVatCreator.GetRvatCreator(Insert);
        var doc = new RejestrVatInsertItem
        {
            EwidencjaID = ewidencja.ID,
            TransakcjaVat = ewidencja.TransakcjaVat,
            Typ = TypRejestru.Sprzedaz,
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
            Termin = terminEdit.DateTime,
            TerminCheck = terminCheck.Checked,
            NiePodlegaKsiegowaniu = niePodlegaKsiegowaniuCheck.Checked,
            VatZwroconyPodroznym = vatZwroconyPodroznymCheck.Checked,
            Waluta = walutaEdit.Text,
            Pozycje = pozycjaVatBindingSource.List.Cast<PozycjaVat>().ToList(),
            KodyJpkVat = kodyJpkInput.SelectedKodyJpk,
            OznaczenieDokumentu = oznaczenieLookUpEdit.EditValue?.ToString()
        };

        // Validation runs first. KorektaVoid is applied only to a valid document, and only then is
        // it passed to the creator.
        if (!DocumentValid(doc)) return false;
        KorektaVoid(doc);
        if (creator.Create(doc))
        {
            id_wpis = creator.ReturnObject.ToString();
            data_faktury = dataWystawieniaEdit.DateTime;
            // For register ID 9, a clone is saved as a Zakup entry in register 13, with
            // PowiazaniaId set to the id just returned. If register 13 is not among
            // EwidencjeSprzedaz, an exception is thrown, after the first entry has already been
            // saved.
            if (ewidencja.ID == 9)
            {
                var newWnt = (RejestrVatInsertItem)doc.Clone();
                var ev = Insert.EwidencjeSprzedaz.FirstOrDefault(q => q.ID == 13) ??
                         throw new Exception(MainLang.error_no_get_sales_retrieve);
                newWnt.EwidencjaID = ev.ID;
                newWnt.TransakcjaVat = ev.TransakcjaVat;
                newWnt.Typ = TypRejestru.Zakup;
                newWnt.DodajPowiazania = true;
                newWnt.PowiazaniaId = id_wpis;
                creator.Create(newWnt);
                creator.ReturnObject.ToString();
            }

            return true;
        }

        // When no ErrorSource is set, only the error is shown. Otherwise ErrorSource is wrapped in
        // an exception and shown with it.
        if (string.IsNullOrEmpty(creator.ErrorSource))
            CommonDialogs.MessageBoxError(creator.Error);
        else
            CommonDialogs.MessageBoxError(new Exception(creator.ErrorSource), creator.Error);
        return false;
    }

    protected override void OnSetScanSourcePoz(PozycjaVat poz)
    {
        // Every position from a scan starts with RodzajID 0, whatever the scan held.
        poz.RodzajID = 0;
    }

    protected override void OnSetReadOnly()
    {
        base.OnSetReadOnly();
        vatZwroconyPodroznymCheck.Properties.ReadOnly= true;
        proporcjaBazowaCheck.Properties.ReadOnly = true;
    }

    protected override void OnData1Changed()
    {
    }

    protected override Faktura NewFaktura()
    {
        var faktura = base.NewFaktura();
        // Replaces any Items list set by the base, leaving one entry keyed by the checkbox's Name
        // and holding its bool state.
        faktura.Items = new List<ValuesItems>
        {
            new()
            {
                Name = vatZwroconyPodroznymCheck.Name,
                Item = vatZwroconyPodroznymCheck.Checked
            }
        };
        return faktura;
    }

    protected override void OnSetScanSource(Faktura f)
    {
        base.OnSetScanSource(f);
        if(f.Items != null)
        {
            // Matches the entry by the same Name key that NewFaktura writes. Item must hold a
            // boxed bool for the cast below to succeed.
            var vatZwr = f.Items.FirstOrDefault(q => q.Name == vatZwroconyPodroznymCheck.Name);
            if (vatZwr != null)
            {
                vatZwroconyPodroznymCheck.Checked = (Boolean)vatZwr.Item;
            }
        }
    }
}
