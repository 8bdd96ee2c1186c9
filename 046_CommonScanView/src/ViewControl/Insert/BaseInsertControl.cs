/*
 * Provides a DevExpress-based editing control for one VAT register document: a header with dates,
 * contractor, register and currency, plus a grid of VAT positions bound to
 * pozycjaVatBindingSource. LoadDataSources fills the lookups from Insert. After that, the form is
 * either filled by hand or, through GetDataFromFK, read from an existing vat__EwidVAT entry and
 * locked. CheckForm and NewDocument validate the input before saving. Subclasses hook in through
 * the empty virtual On… methods. The fields Insert, korekta_control, insertKnt, typ_rejestru, kurs
 * and okres_roboczy are shared by the whole class.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using Meltalix.Data.Items;
using Meltalix.Data.Events;
using Meltalix.Lang;
using Meltalix.Data.ProgramFkItems;
using Fk.Insert.Classes;
using Common.UI;
using Common.Enums;
using Fk.Insert.DB.V180;
using Fk.Insert;
using Meltalix.DB.Model;
using Common.FK.Items;
using Common.Core;
using Common.Scan.Classes;
using Common.Scan.View.ViewControl.Insert.Korekta;

namespace Common.Scan.View.ViewControl.Insert
{
    public partial class BaseInsertControl : CoreView, ICoreControl
	{
        protected virtual void OnPozycjaChange(PozycjaValueChange e)
        {

        }

		protected virtual void OnAddPozycje(PozycjaVat p)
		{

		}

        public void AddPozycja()
        {
            // The position is built with the VAT rate list so it can resolve its rate. The
            // subclass hook runs before the row reaches the binding source, so any defaults it
            // sets are already in place when the grid shows the row.
            var p = new PozycjaVat(Insert.NazwyStawekVat);

            OnAddPozycje(p);
            pozycjaVatBindingSource.Add(p);
            // A currency other than PLN makes SetPozycjeWaluty run again, so the new row is
            // included in the currency settings.
            if (walutaEdit.Text != "PLN")
            {
                SetPozycjeWaluty();
            }

        }

        public void DeletePozycja()
        {
            // Nothing happens when no row has focus. The row is removed only after the user
            // confirms.
            var item = pozycjeView.GetFocusedRow() as PozycjaVat;
            if (item != null && CommonDialogs.MessageBoxYesNo(MainLang.delete_row_quest) == DialogResult.Yes)
            {
                pozycjaVatBindingSource.Remove(item);
            }
        }

        public void DividePozycja()
        {
            if (pozycjeView.SelectedRowsCount <= 0)
            {
                CommonDialogs.MessageBoxInfo(MainLang.select_position_to_divide);
                return;
            }

            var item = pozycjeView.GetFocusedRow() as PozycjaVat;
            if (item == null) return;

            // Rows flagged Podzielono are skipped, so this overload splits a row at most once.
            // Both halves get the flag below.
            if (item.Podzielono)
            {
                return;
            }

            var netto = item.KwotaNetto;
            var vat = item.KwotaVat;
            // VAT is rounded half away from zero, while net uses the default decimal rounding
            // (half to even). The second row takes the remainder, so the totals are kept. Example:
            // net 100.01 and VAT 23.01 give 50.00/11.51 on this row and 50.01/11.50 on the new
            // one.
            item.KwotaVat = Math.Round(item.KwotaVat/2, 2, MidpointRounding.AwayFromZero);
            item.KwotaNetto = Math.Round(item.KwotaNetto/2, 2);

            var novaPozycja = new PozycjaVat(Insert.NazwyStawekVat);
            // The new row is a clone of the already halved row, so it carries every other
            // property. Net, VAT and possibly the rate are then overwritten.
            novaPozycja = (PozycjaVat)item.Clone();
            novaPozycja.KwotaNetto = netto- item.KwotaNetto;
            // The rate is matched case-insensitively by the name "NPO". If no such rate exists,
            // the new row keeps the cloned rate.
            var stawka = Insert.NazwyStawekVat.FirstOrDefault(p => p.Nazwa.ToUpper() == "NPO");
            if (stawka != null)
            {
                novaPozycja.IdStawka = stawka.ID;
            }

            novaPozycja.KwotaVat = vat - item.KwotaVat;
            item.Podzielono = true;
            novaPozycja.Podzielono = true;
            pozycjaVatBindingSource.Add(novaPozycja);
        }

        /// <summary>
        /// Splits the focused row by a percentage instead of in half. The given share stays on the
        /// original row and the remainder moves to a new row with the "NPO" rate. Example:
        /// procent_23 = 70 and net 100 leave 70.00 here and 30.00 on the new row. This overload
        /// neither checks nor sets Podzielono, so it can be applied to the same row again.
        /// </summary>
        public void DividePozycja(decimal procent_23)
        {
            if (pozycjeView.SelectedRowsCount <= 0)
            {
                CommonDialogs.MessageBoxInfo(MainLang.select_position_to_divide);
                return;
            }

            var item = pozycjeView.GetFocusedRow() as PozycjaVat;
            if (item == null) return;

            var netto = item.KwotaNetto;
            var vat = item.KwotaVat;
            var procent = procent_23/100m;

            // Uses the same rounding rules as the halving overload: VAT half away from zero, net
            // half to even. The new row gets the exact difference.
            item.KwotaVat = Math.Round(item.KwotaVat * procent, 2, MidpointRounding.AwayFromZero);
            item.KwotaNetto = Math.Round(item.KwotaNetto * procent, 2);

            var novaPozycja = new PozycjaVat(Insert.NazwyStawekVat);
            novaPozycja = (PozycjaVat)item.Clone();
            novaPozycja.KwotaNetto = netto - item.KwotaNetto;
            var stawka = Insert.NazwyStawekVat.FirstOrDefault(p => p.Nazwa.ToUpper() == "NPO");
            if (stawka != null)
            {
                novaPozycja.IdStawka = stawka.ID;
            }

            novaPozycja.KwotaVat = vat - item.KwotaVat;
            pozycjaVatBindingSource.Add(novaPozycja);
        }

        public void CheckZagraniczna()
        {
        }

	    protected virtual bool OnNewDocument(EwidencjaItem ewidencja)
	    {
	        return false;
	    }

	    /// <summary>
	    /// Copies the VAT-correction settings into the record that will be saved. The record is
	    /// left untouched when no correction control exists. Term and payment date are copied only
	    /// when the flag is on and the control is exactly a ZwyklyControl; the GetType comparison
	    /// does not match subclasses.
	    /// </summary>
	    protected void KorektaVoid(RejestrVatInsertItem rvat)
	    {
	        if (korekta_control == null) return;

            rvat.KorygowanieVAT = korektaVatCheck.Checked;
            if (!korektaVatCheck.Checked) return;

            if (korekta_control.GetType() == typeof(ZwyklyControl))
            {
                var z = (ZwyklyControl)korekta_control;
                rvat.TerminKorekty = z.TerminKorektyVat;
                rvat.DataZaplaty = z.DataZaplaty;
            }

	    }


        /// <summary>
        /// Returns false only when a document with the same number already exists for this
        /// contractor and the user chooses No. In every other case saving may go on.
        /// </summary>
        protected virtual bool DocumentValid(RejestrVatInsertItem rvat)
        {
            if (Insert.DocumentExist(rvat.NumerDokumentu, rvat.Podmiot.ID))
            {
                if (CommonDialogs.MessageBoxYesNo(MainLang.doc_name_exist_fk_quest) == DialogResult.No)
                {
                    return false;
                }
            }
            return true;
        }

        public bool NewDocument()
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // Only month and year are compared with the working period. A different day within
                // the same month passes without a question.
                if (dataWystawieniaEdit.DateTime.Year != okres_roboczy.Year || dataWystawieniaEdit.DateTime.Month != okres_roboczy.Month)
                {
                    if (CommonDialogs.MessageBoxYesNo(MainLang.doc_date_no_period_quest) == DialogResult.No)
                    {
                        return false;
                    }
                }

                // Without a selected register the method stops with an error. Otherwise the
                // subclass's OnNewDocument decides the result, and the base hook returns false.
                var ewidencja = ewidencjaEdit.GetSelectedDataRow() as EwidencjaItem;
                if (ewidencja == null)
                {
                    CommonDialogs.MessageBoxError(MainLang.select_ewidencja);
                    return false;
                }

                return OnNewDocument(ewidencja);
            }
            catch (Exception e)
            {
                Common.Core.ErrorsLog.AddErrorLog(e);
                CommonDialogs.MessageBoxError(e);
            }
            return false;
        }

        /// <summary>
        /// Binds the description list, VAT rates, categories and contractors from Insert.
        /// ForceInitialize makes the lookups load at once, so values can be assigned before the
        /// editors are first shown.
        /// </summary>
        public override void LoadDataSources()
        {
            opisEdit.Properties.Items.AddRange(Insert.OpisyList);
            stawkaVatItem.DataSource = Insert.NazwyStawekVat;
            stawkaVatItem.ForceInitialize();

            kategoriaEdit.Properties.DataSource = Insert.KategorieList;
            kategoriaEdit.Properties.ForceInitialize();

            kontrahentItemBindingSource.DataSource = Insert.KontrahenciList;
            kontrahentInput.SetKontrahentSource(Insert.KontrahenciList);
            kontrahentInput.Init(program, gus);
            kodyJpkInput.Init(program);
        }

        /// <summary>
        /// Lets subclasses give the grid's type column its own list of choices.
        /// </summary>
        protected void SetRodzajItemSource(List<DaneClass> source)
        {
            rodzajItem.DataSource = source;
            rodzajItem.ForceInitialize();
        }

        protected virtual void OnGetDataFromFK(vat__EwidVAT rVat)
	    {
	        
	    }

        /// <summary>
        /// Fills the form from an existing register entry and locks it first through SetReadOnly.
        /// The entry is found by comparing its id as text with IdDokProgramFK. If no entry matches,
        /// only the read-only state is applied.
        /// </summary>
        public virtual void GetDataFromFK(DaneFaktury dane_fvat)
        {
            SetReadOnly();
            using (var entities = Insert.InitEntities())
            {

                var vat = entities.vat__EwidVAT.FirstOrDefault(r => r.ev_Id.ToString() == dane_fvat.IdDokProgramFK);
                if (vat != null)
                {
                    // The contractor is chosen by id when the entry has one and by NIP when it
                    // does not. Its input is then made read-only.
                    if (vat.ev_IdKh.HasValue)
                    {
                        kontrahentInput.SetSelectedKontahent(vat.ev_IdKh.Value);
                    }
                    else
                    {
                        kontrahentInput.SetSelectedKontahentByNip(vat.ev_NIPKh);
                    }
                    kontrahentInput.ReadOnly();

                    fvatNrEdit.Text = vat.ev_NrDokumentu;
                    ewidencjaEdit.EditValue = vat.ev_IdTypuEwidVAT;
                    // The "not for posting" checkbox holds the inverse of ev_Ksiegowany.
                    niePodlegaKsiegowaniuCheck.Checked = !vat.ev_Ksiegowany;
                    opisEdit.Text = vat.ev_Opis;

                    // The received date is assigned before the issue and purchase dates.
                    // DataOtrzymaniaEdit_EditValueChanged copies the received date into those
                    // editors, so assigning them afterwards keeps the stored values.
                    dataOtrzymaniaEdit.DateTime = vat.ev_DataWpisu;
                    dataWystawieniaEdit.DateTime = vat.ev_DataSZ;
                    dataZakupuEdit.DateTime = vat.ev_DataZakDostawy.Value;

                    if (vat.ev_IdKategorii.HasValue)
                    {
                        kategoriaEdit.EditValue = vat.ev_IdKategorii.Value;
                    }

                    if (vat.ev_TerminPlatnosci.HasValue)
                    {
                        terminEdit.EditValue = vat.ev_TerminPlatnosci.Value;
                        // The day count is the gap between due date and issue date, for example a
                        // due date 14 days after issue gives 14. terminCheck is set from the
                        // stored flag afterwards, so that flag takes effect after the day-count
                        // change.
                        var r = vat.ev_TerminPlatnosci.Value - vat.ev_DataSZ;
                        dniEdit.Value = r.Days;
                    }

                    terminCheck.Checked = vat.ev_PlatnoscKredyt;

                    korektaVatCheck.Checked = vat.ev_WlaczKorygowanieVAT;
                    // This is set before the payment date and settlement month/year are restored.
                    // Checking odliczajPoZaplaceniuEdit clears those editors, so the stored values
                    // assigned afterwards are kept.
                    odliczajPoZaplaceniuEdit.Checked = vat.ev_VatMetodaKasowa;

                    if (vat.ev_KorektaVATDataPlatnosci.HasValue)
                    {
                        dataZaplatyEdit.DateTime = vat.ev_KorektaVATDataPlatnosci.Value;
                    }

                    if (vat.ev_MiesiacOdliczVAT.HasValue)
                    {
                        miesiacRozlEdit.EditValue = vat.ev_MiesiacOdliczVAT.Value.Month;
                        rokRozlEdit.EditValue = vat.ev_MiesiacOdliczVAT.Value.Year;
                    }

                    vatRozlPrzezUslugobiorceCheck.Checked = vat.ev_RozliczanaUsluga;

                    // The document-marking lookup is read from the purchase or the sales marking
                    // table, depending on the register type. Only the first marking row is used,
                    // and the stored number is converted to its enum name.
                    if (typ_rejestru == TypRejestru.zakupu)
                    {
                        var oznaczenie = vat.vat_OznaczeniaJPKZakup.FirstOrDefault();
                        if (oznaczenie != null)
                        {
                            if (oznaczenie.vjz_OznaczenieDowodu != null)
                            {
                                oznaczenieLookUpEdit.EditValue = ((JpkOznaczenieDowoduZakupu) oznaczenie.vjz_OznaczenieDowodu).ToString();
                            }
                        }
                    }
                    else if (typ_rejestru == TypRejestru.sprzedazy)
                    {
                        var oznaczenie = vat.vat_OznaczeniaJPKSprzedaz.FirstOrDefault();
                        if (oznaczenie != null)
                        {
                            if (oznaczenie.vjs_OznaczenieDowodu != null)
                            {
                                oznaczenieLookUpEdit.EditValue = ((JpkOznaczenieDowoduSprzedazy)oznaczenie.vjs_OznaczenieDowodu).ToString();
                            }
                        }
                    }

                    kodyJpkInput.SelectItemsByKod(GetKodyJpkFromFK(vat));

                    // Each stored VAT line becomes one grid position with net, VAT, gross, rate
                    // and type copied as stored.
                    foreach (var vat_dv in vat.vat_DaneVAT)
                    {
                        var poz = new PozycjaVat(Insert.NazwyStawekVat)
                        {
                            KwotaNetto = vat_dv.dv_Netto,
                            KwotaVat = vat_dv.dv_KwotaVAT,
                            IdStawka = vat_dv.dv_IdStawkiVAT,
                            KwotaBrutto = vat_dv.dv_Brutto,
                            RodzajID = vat_dv.dv_Typ
                        };

                        pozycjaVatBindingSource.Add(poz);
                    }

                    OnGetDataFromFK(vat);

                    // Pending UI messages are processed before korekta_control is read, because
                    // checking korektaVatCheck above can rebuild that control through its change
                    // handler.
                    Application.DoEvents();
                    if (korekta_control != null && vat.ev_WlaczKorygowanieVAT)
                    {
                        if (korekta_control.GetType() == typeof(ZwyklyControl))
                        {
                            var k = (ZwyklyControl)korekta_control;
                            if (vat.ev_TerminPlatnosci.HasValue)
                            {
                                k.TerminPlatnosci = vat.ev_TerminPlatnosci.Value;
                            }

                            if (vat.ev_KorektaVATDataPlatnosci.HasValue)
                            {
                                k.DataZaplaty = vat.ev_KorektaVATDataPlatnosci.Value;
                            }

                            if (vat.ev_KorektaVATTerminKorekty.HasValue)
                            {
                                k.TerminKorektyVat = vat.ev_KorektaVATTerminKorekty.Value;
                            }

                            k.SetReadOnly();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Turns the boolean columns of the first JPK marking row into code strings for
        /// kodyJpkInput. A null column counts as false because of the == true comparison. An empty
        /// list is returned when there is no marking row or the register is neither purchase nor
        /// sales.
        /// </summary>
        private List<string> GetKodyJpkFromFK(vat__EwidVAT vat)
        {
            var kody = new List<string>();
            if (typ_rejestru == TypRejestru.zakupu)
            {
                var oznaczenie = vat.vat_OznaczeniaJPKZakup.FirstOrDefault();
                if (oznaczenie == null)
                {
                    return kody;
                }

                if (oznaczenie.vjz_MPP == true)
                {
                    kody.Add("MPP");
                }

                if (oznaczenie.vjz_IMP == true)
                {
                    kody.Add("IMP");
                }
            }
            else if (typ_rejestru == TypRejestru.sprzedazy)
            {
                var oznaczenie = vat.vat_OznaczeniaJPKSprzedaz.FirstOrDefault();
                if (oznaczenie == null)
                {
                    return kody;
                }

                if (oznaczenie.vjs_GTU_01 == true)
                {
                    kody.Add("GTU_01");
                }

                if (oznaczenie.vjs_GTU_02 == true)
                {
                    kody.Add("GTU_02");
                }

                if (oznaczenie.vjs_GTU_03 == true)
                {
                    kody.Add("GTU_03");
                }

                if (oznaczenie.vjs_GTU_04 == true)
                {
                    kody.Add("GTU_04");
                }

                if (oznaczenie.vjs_GTU_05 == true)
                {
                    kody.Add("GTU_05");
                }

                if (oznaczenie.vjs_GTU_06 == true)
                {
                    kody.Add("GTU_06");
                }

                if (oznaczenie.vjs_GTU_07 == true)
                {
                    kody.Add("GTU_07");
                }

                if (oznaczenie.vjs_GTU_08 == true)
                {
                    kody.Add("GTU_08");
                }

                if (oznaczenie.vjs_GTU_09 == true)
                {
                    kody.Add("GTU_09");
                }

                if (oznaczenie.vjs_GTU_10 == true)
                {
                    kody.Add("GTU_10");
                }

                if (oznaczenie.vjs_GTU_11 == true)
                {
                    kody.Add("GTU_11");
                }

                if (oznaczenie.vjs_GTU_12 == true)
                {
                    kody.Add("GTU_12");
                }

                if (oznaczenie.vjs_GTU_13 == true)
                {
                    kody.Add("GTU_13");
                }

                if (oznaczenie.vjs_SW == true)
                {
                    kody.Add("SW");
                }

                if (oznaczenie.vjs_EE == true)
                {
                    kody.Add("EE");
                }

                if (oznaczenie.vjs_TP == true)
                {
                    kody.Add("TP");
                }

                if (oznaczenie.vjs_TT_WNT == true)
                {
                    kody.Add("TT_WNT");
                }

                if (oznaczenie.vjs_TT_D == true)
                {
                    kody.Add("TT_D");
                }

                if (oznaczenie.vjs_MR_T == true)
                {
                    kody.Add("MR_T");
                }

                if (oznaczenie.vjs_MR_UZ == true)
                {
                    kody.Add("MR_UZ");
                }

                if (oznaczenie.vjs_I_42 == true)
                {
                    kody.Add("I_42");
                }

                if (oznaczenie.vjs_I_63 == true)
                {
                    kody.Add("I_63");
                }

                if (oznaczenie.vjs_B_SPV == true)
                {
                    kody.Add("B_SPV");
                }

                if (oznaczenie.vjs_B_SPV_DOSTAWA == true)
                {
                    kody.Add("B_SPV_DOSTAWA");
                }

                if (oznaczenie.vjs_B_MPV_PROWIZJA == true)
                {
                    kody.Add("B_MPV_PROWIZJA");
                }

                if (oznaczenie.vjs_MPP == true)
                {
                    kody.Add("MPP");
                }
            }

            return kody;
        }
        
        protected virtual void OnCheckForm(ref string msg, ref bool check)
        {
            
        }

        /// <summary>
        /// Collects every problem into one message instead of stopping at the first one. The
        /// message is shown once, after the subclass's OnCheckForm has added its own checks.
        /// </summary>
        public bool CheckForm()
        {
            var check = true;
            var msg = string.Empty;

            if (insertKnt == null)
            {
                msg += MainLang.customer_check + "\n";
                check = false;
            }

            if (string.IsNullOrEmpty(fvatNrEdit.Text))
            {
                msg += MainLang.invoice_number_empty + "\n";
                check = false;
            }

            if (ewidencjaEdit.EditValue == null)
            {
                msg += MainLang.select_ewidencja + "\n";
                check = false;
            }

            // An empty currency is silently set to PLN here. Validation therefore also changes the
            // form.
            if (string.IsNullOrEmpty(walutaEdit.Text))
            { 
                walutaEdit.Text = "PLN";
            }

            // Deducting VAT after payment and VAT correction cannot both be on. That message is
            // appended without a trailing newline.
            if (odliczajPoZaplaceniuEdit.Checked)
            {
                if (korektaVatCheck.Checked)
                {
                    msg += MainLang.error_vat_select;
                    check = false;
                }
            }

            OnCheckForm(ref msg, ref check);

	        // The error box depends on msg while the result depends on check. If the hook adds
	        // text without clearing check, the box appears and the method still returns true.
	        if (!string.IsNullOrEmpty(msg))
	        {
                CommonDialogs.MessageBoxError(MainLang.error + ":\n" + msg);
	        }
 
            return check;
        }

        /// <summary>
        /// A new received date becomes the issue, purchase, payment and posting date, and also the
        /// settlement month and year. The payment date copies the issue date, which has just been
        /// set to the same value.
        /// </summary>
        private void DataOtrzymaniaEdit_EditValueChanged(object sender, EventArgs e)
        {
            dataWystawieniaEdit.DateTime = dataOtrzymaniaEdit.DateTime;
            dataZakupuEdit.DateTime = dataOtrzymaniaEdit.DateTime;
            dataZaplatyEdit.DateTime = dataWystawieniaEdit.DateTime;
            dataDekretacjiEdit.DateTime = dataOtrzymaniaEdit.DateTime;

            miesiacRozlEdit.Text = dataOtrzymaniaEdit.DateTime.Month.ToString();
            rokRozlEdit.Text = dataOtrzymaniaEdit.DateTime.Year.ToString();

            OnData1Changed();
        }

        protected virtual void OnData1Changed()
        {
 
        }

        /// <summary>
        /// Ticking deduction after payment enables the payment date and clears it together with the
        /// settlement month and year, so they must be entered by hand. Unticking restores them from
        /// the issue and received dates.
        /// </summary>
        private void OdliczajPoZaplaceniuEdit_EditValueChanged(object sender, EventArgs e)
        {
            dataZaplatyEdit.Enabled = odliczajPoZaplaceniuEdit.Checked;

            if (odliczajPoZaplaceniuEdit.Checked)
            {
                dataZaplatyEdit.EditValue = "";
                miesiacRozlEdit.EditValue = "";
                rokRozlEdit.EditValue = "";
            }
            else
            {
                dataZaplatyEdit.DateTime = dataWystawieniaEdit.DateTime;

                miesiacRozlEdit.Text = dataOtrzymaniaEdit.DateTime.Month.ToString();
                rokRozlEdit.Text = dataOtrzymaniaEdit.DateTime.Year.ToString();
            }
        }

        private void PozycjeView_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            if (e.Info.IsRowIndicator)
            {
                // Negative handles belong to non-data rows and keep their default text. Data rows
                // are numbered starting from 1.
                if (e.RowHandle >= 0)
                {
                    e.Info.DisplayText = (e.RowHandle + 1).ToString();
                }
            }
        }

        private void DodajPozButton_Click(object sender, EventArgs e)
        {
            AddPozycja();
        }

        private void DeletePozButton_Click(object sender, EventArgs e)
        {
            DeletePozycja();
        }

        private void PodzielButton_Click(object sender, EventArgs e)
        {
            DividePozycja();
        }

        /// <summary>
        /// Groups the layout groups, position buttons, group controls, category lookup and
        /// positions view, and hands them to SetReadOnly2 in one call. Subclasses can override this
        /// to lock more editors.
        /// </summary>
        public virtual void SetReadOnly()
        {
            var gl = new[] { layoutControlGroup1, layoutControlGroup2, layoutControlGroup3, layoutControlGroup4, layoutControlGroup5 };
            var buton = new List<SimpleButton>() { podzielButton, dodajPozButton, deletePozButton };
            var gc = new List<GroupControl>() { basicGroupControl, daneGroupControl };
            var lib = new List<DevExpress.XtraEditors.LookUpEdit>() { kategoriaEdit };
            var gv = new List<DevExpress.XtraGrid.Views.Grid.GridView>() { pozycjeView };
            SetReadOnly2(gl, buton, gc, lib, gv);
        }

        private void BaseInsertControl_Load(object sender, EventArgs e)
        {
            LoadPozycjeView(pozycjeGrid);
        }

        public void OnClose()
        {
        }

        /// <summary>
        /// Finds the first position in the binding source whose rate name equals stawka. Then it
        /// searches the grid rows for that same object by reference, so the result is a view row
        /// index. It returns -1 when no position has that rate or the grid does not show the
        /// position.
        /// </summary>
        protected int GetRowFromDataSourceByStawka(string stawka)
        {
            var poz = pozycjaVatBindingSource.List.Cast<Fk.Insert.Classes.PozycjaVat>().ToList().FirstOrDefault(a => a.StawkaVat.Nazwa == stawka);
            if (poz == null) return -1;

            for (var i = 0; i < pozycjeView.RowCount; i++)
            {
                var p = pozycjeView.GetRow(i) as Fk.Insert.Classes.PozycjaVat;
                if (p == poz)
                {
                    return i;
                }
            }
            return -1;
        }

        private void TerminCheck_CheckedChanged(object sender, EventArgs e)
        {
            dniEdit.Enabled = terminCheck.Checked;
            terminEdit.Enabled = terminCheck.Checked;
        }

        /// <summary>
        /// The due date is the issue date plus the entered number of days, for example 14 days
        /// after issue. Entering days also ticks the payment-term checkbox.
        /// </summary>
        private void DniEdit_EditValueChanged(object sender, EventArgs e)
        {
            var rr = Convert.ToDouble(dniEdit.Value);
            terminEdit.DateTime = dataWystawieniaEdit.DateTime.AddDays(rr);
            terminCheck.Checked = true;
        }

        protected void SetRodzajColumnReadOnly(bool read_only)
        {
            colRodzaj.OptionsColumn.ReadOnly = read_only;
        }

        /// <summary>
        /// Passes the group's enabled state on to each of its child controls.
        /// </summary>
        private void KorektaVatGroup_EnabledChanged(object sender, EventArgs e)
        {

            var en = korektaVatGroup.Enabled;
            foreach (var t in korektaVatGroup.Controls)
            {
                ((Control) t).Enabled = en;
            }
        }

        private void KorektaVatCheck_CheckedChanged(object sender, EventArgs e)
        {
            // Every toggle rebuilds the correction control from the variant checkbox.
            korektaVatGroup.Enabled = korektaVatCheck.Checked;

           AddKorektaControl();
        }

        /// <summary>
        /// Builds the contractor from insertKnt, which must not be null. CheckForm reports that
        /// case. The acronym comes from the contractor input's current selection instead.
        /// </summary>
        public KontrahentItem GetKontrahent()
        {
            var knt = new KontrahentItem()
                {
                    ID = insertKnt.adr_IdObiektu,
                };
            knt.UstawNazwe(insertKnt.adr_NazwaPelna);
            knt.NIP = insertKnt.adr_NIP;
            knt.Ulica = insertKnt.adr_Ulica;
            knt.NrDomu = insertKnt.adr_NrDomu;
            knt.NrLokalu = insertKnt.adr_NrLokalu;
            knt.Adres = insertKnt.adr_Adres;
            knt.KodPocztowy = insertKnt.adr_Kod;
            knt.Miejscowosc = insertKnt.adr_Miejscowosc;
            knt.Akronim = kontrahentInput.SelectedKnt.Akronim;
            return knt;
        }

        /// <summary>
        /// The current correction control is dropped first. A new ZwyklyControl is created only
        /// when the ordinary variant is ticked, and it is linked to the due-date editor. When no
        /// variant is ticked the field stays null and the panel is left as it is.
        /// </summary>
        private void AddKorektaControl()
        {
            korekta_control = null;
            if (korygowanieZwyklyCheck.Checked)
            {
                korekta_control = new ZwyklyControl(terminEdit);
            }

            if (korekta_control == null) return;

            korygowaniePanel.Controls.Clear();
            korekta_control.Dock = DockStyle.Fill;
            korygowaniePanel.Controls.Add(korekta_control);
        }

        private void Korygowanie_CheckedChanged(object sender, EventArgs e)
        {
            AddKorektaControl();
        }

        private void WalutaEdit_SelectedIndexChanged(object sender, EventArgs e)
        {
            // For a foreign currency the rate-date editor is enabled and its handler is called
            // directly to load the rate. For PLN the rate is fixed at 1 and the accounts are reset
            // through SetKontaWaluty.
            dataKursyEdit.Enabled = walutaEdit.Text != "PLN";
            if (dataKursyEdit.Enabled)
            {
                DataKursyEdit_EditValueChanged(sender, e);
            }
            else
            {
                kurs = 1.0000m;
                SetKontaWaluty();
            }
        }

        /// <summary>
        /// The exchange rate follows the issue date, so changing that date updates the rate.
        /// </summary>
        private void DataWystawieniaEdit_EditValueChanged(object sender, EventArgs e)
        {
            SetKursWalutyDate(dataWystawieniaEdit.DateTime);
        }
    }
   
}
