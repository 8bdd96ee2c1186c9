/*
 * Builds VAT register entries in the accounting program from the scan form's controls, and fills
 * the form back from an existing entry. NewDocument copies header fields, dates, flags, payer,
 * currency, attributes and JPK codes into a new entry from the session's register collection,
 * while DodajElementyDoRejestru or ZmienPozycjeWNT add its positions. GetDataFromFK runs the other
 * way: it reads an entry into the controls and fills atrybuty_priteno, the shared map that
 * AddAttributes later writes back group by group. CheckForm gathers every missing required field
 * into one error message and returns false if any is missing. The remaining handlers keep the
 * editors consistent: sign of net amounts, currency-dependent fields, category and counterparty
 * creation.
 */
using Common.Core;
using Common.Core.View;
using Common.Enums;
using Common.FK.Items;
using Common.Priteno.Classes;
using Common.Priteno.Dialogs.UI;
using Common.Scan;
using Common.Scan.Classes;
using Common.Scan.View;
using Common.Scan.View.ViewControl;
using Common.UI;
using DevExpress.Data.Filtering;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ButtonPanel;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraLayout;
using Fk.Insert.DB;
using Fk.Priteno;
using Fk.Priteno.Classes;
using Fk.Priteno.Creators;
using Meltalix.Data.Items;
using Meltalix.Data.ProgramFkItems;
using Meltalix.Lang;
using DalreFen.DaneFaktury;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Common.Scan.View.ViewControl
{
    public partial class BasePritenoControl : CoreView, ICoreControl
    {
        /// <summary>
        /// Creates the entry in the register collection of the given session and copies form and
        /// parameter values onto it. Positions are not added here; DodajElementyDoRejestru or
        /// ZmienPozycjeWNT add them. When edit is false it throws before any entry is added, so a
        /// caller gets either a filled entry or an exception.
        /// </summary>
        public virtual CDNRVAT.VAT NewDocument(CDNBase.AdoSession Sesja, int wewnetrzny, CDNRVAT.VAT powiazany_dok, string rejestr, int rozliczac_vat, bool jpk, int typ, int export, int rozliczac_ue, ValueItem waluta, KategoriaKodOpisClass kategoria, string kategoria_opis)
        {
            // The collection comes from the session passed in, so the new entry belongs to that
            // session and not to Priteno's own.
            CDNBase.ICollection obj = (CDNBase.ICollection)Sesja.CreateObject("CDN.RejestryVAT");

            // The payment form is looked up from the combo's text now and assigned to the entry
            // further down.
            var forma = Priteno.GetFormaPlatnosci(formaPlatnosciEdit.Text);

            CDNRVAT.VAT rejestrVat;
            if (edit)
            {
                rejestrVat = (CDNRVAT.VAT)obj.AddNew();
            }
            else
            {
                throw new Exception("Nie można zapisać faktury z obecnym statusem");
            }

            // kontrahentPriteno must already be set; CheckForm reports a missing counterparty
            // before saving.
            rejestrVat.Podmiot = kontrahentPriteno;

            if (edit)
                rejestrVat.Typ = typ;

            if (kategoria != null)
            {
                rejestrVat.Kategoria = (CDNHeal.Kategoria)Priteno.GetKategoriaByID(kategoria.ID);
                rejestrVat.KategoriaOpis = kategoria_opis;
            }

            rejestrVat.Rejestr = rejestr;
            rejestrVat.Dokument = fvatNrEdit.Text;

            // Purchase entries take five dates from five separate editors. Sale entries use
            // dataFvatEdit for both DataZap and DataWys and never set DataPrawaOdliczenia.
            if (typ_rejestru == TypRejestru.Zakup)
            {
                rejestrVat.DataZap = dataFvatEdit.DateTime;
                rejestrVat.DataOpe = dataZakupuEdit.DateTime;
                rejestrVat.DataWys = dataWystEdit.DateTime;
                rejestrVat.DataObowiazkuPodatkowego = obowPodatEdit.DateTime;
                rejestrVat.DataPrawaOdliczenia = prawoDoOdlEdit.DateTime;
            }
            else
            {
                rejestrVat.DataObowiazkuPodatkowego = obowPodatEdit.DateTime;
                rejestrVat.DataZap = dataFvatEdit.DateTime;
                rejestrVat.DataWys = dataFvatEdit.DateTime;
                rejestrVat.DataOpe = dataZakupuEdit.DateTime;
            }

            // The entry stores these flags as integers, so each checkbox or bool becomes 0 or 1
            // through Convert.ToInt32.
            rejestrVat.JPK_FA = Convert.ToInt32(jpk);

            rejestrVat.CzyZaplacono = Convert.ToInt32(zaplaconoCheck.Checked);
            rejestrVat.Wewnetrzna = wewnetrzny;
            rejestrVat.RozliczacVATUE = rozliczac_ue;
            rejestrVat.MetodaKasowa = Convert.ToInt32(metodaKasowaCheck.Checked);
            rejestrVat.SplitPay = Convert.ToInt32(podzielnaPlatnoscCheck.Checked);
            // Attribute groups are written here, before the payer, currency and positions. Each
            // group present in atrybuty_priteno replaces the document's whole group.
            AddAttributes(rejestrVat);

            // The payer is set only when a row is selected, it is a KontrahentItem and its akronim
            // resolves to a counterparty; otherwise Platnik stays as AddNew left it.
            if (platnikEdit.EditValue != null)
            {
                KontrahentItem kontrahent_item = platnikEdit.GetSelectedDataRow() as KontrahentItem;
                if (kontrahent_item != null)
                {
                    var platnik = Priteno.GetKontrahentByAkronim(kontrahent_item.Akronim);

                    if (platnik != null)
                    {
                        rejestrVat.Platnik = platnik;
                    }
                }
            }

            rejestrVat.FormaPlatnosci = forma;

            // Currency fields are written only when waluta is non-null and its Id resolves (see
            // UstawWalute).
            UstawWalute(rejestrVat, waluta, DataKursu);

            // The comparison lowercases the selected item, so any casing of "przelew" matches. The
            // counterparty's account number is copied only when it is non-empty.
            if (formaPlatnosciEdit.SelectedItem.ToString().ToLower() == "przelew" && !string.IsNullOrEmpty(kontrahentPriteno.RachunekNr))
            {
                rejestrVat.PlatnikRachunekNr = kontrahentPriteno.RachunekNr;
            }

            // Korekta is set to 1 only when the box is checked; unchecked leaves both fields at
            // their defaults.
            if (korektaCheck.Checked)
            {
                rejestrVat.Korekta = 1;
                rejestrVat.KorektaDo = korektaEdit.Text;
            }

            // Links the new entry to the related document by that document's ID.
            if (powiazany_dok != null)
            {
                rejestrVat.VanOrgID = powiazany_dok.ID;
            }

            rejestrVat.Export = export;

            if (!edit)
            {
                foreach (CDNRVAT.VATElement Element in rejestrVat.Elementy)
                {
                    rejestrVat.Elementy.Delete(Element);
                }
            }

            rejestrVat.Termin = terminEdit.DateTime;
            rejestrVat.RozliczacVAT = rozliczac_vat;
            // The declaration period is written only when the box is checked, independently of the
            // rozliczac_vat value passed in.
            if (rozlDekVatCheck.Checked)
                rejestrVat.DeklRokMies = okresVatEdit.RokMiesiac;

            // JPK codes chosen in kodyJpkInput are attached last, after all header fields are set.
            RejestrVatCretor.AddKodyJpkVAT(rejestrVat, kodyJpkInput.SelectedKodyJpk);

            return rejestrVat;
        }

        /// <summary>
        /// Sets the VAT currency, rate date and the VAT-in-PLN mode together, and only when waluta
        /// is non-null and GetWalutaByID finds it. Otherwise all three keep their existing values.
        /// </summary>
        protected void UstawWalute(CDNRVAT.VAT rejestr_vat, ValueItem waluta, DateTime data_kursu)
        {
            if (waluta != null)
            {
                CDNHeal.Waluta wal = Priteno.GetWalutaByID((int)waluta.Id);

                if (wal != null)
                {
                    rejestr_vat.WalutaDoVAT = wal;
                    rejestr_vat.DataKurDoVAT = data_kursu;
                    rejestr_vat.TrybNettoVAT = Convert.ToInt32(platnoscVatwPlnCheck.Checked);
                }
            }
        }

        /// <summary>
        /// Adds one new element per item of pozycje, in list order. The foreach casts each item to
        /// PozycjaClass, so any other item type throws InvalidCastException, and the elements added
        /// before it stay in the collection.
        /// </summary>
        protected void DodajElementyDoRejestru(CDNRVAT.VAT RejestrVAT, System.Collections.IList pozycje)
        {
            CDNBase.ICollection Elementy = RejestrVAT.Elementy;

            foreach (PozycjaClass poz in pozycje)
            {
                CDNRVAT.VATElement element = (CDNRVAT.VATElement)Elementy.AddNew();
                DodajJeden(element, poz);
            }
        }

        /// <summary>
        /// Copies one position onto an element. Each category is looked up and written only when
        /// its code is non-empty, so a blank category leaves the element's category and description
        /// untouched.
        /// </summary>
        protected void DodajJeden(CDNRVAT.VATElement Element, PozycjaClass poz)
        {
            if (!string.IsNullOrEmpty(poz.Kategoria))
            {
                CDNHeal.Kategoria kat = (CDNHeal.Kategoria)Priteno.GetKategoria(poz.Kategoria);
                Element.Kategoria = kat;
                Element.KatOpis = poz.KategoriaOpis;
            }

            if (!string.IsNullOrEmpty(poz.Kategoria2))
            {
                CDNHeal.Kategoria kat2 = (CDNHeal.Kategoria)Priteno.GetKategoria(poz.Kategoria2);
                Element.Kategoria2 = kat2;
                Element.Kat2Opis = poz.KategoriaOpis2;
            }

            Element.Netto = poz.KwotaNetto;

            // The rate object is loaded through the session with a Kon_KonID filter built from
            // IdStawka. A null IdStawka becomes an empty value between the quotes.
            Element.StawkaObj = (CDNHeal2.CfgStawka)Priteno.Sesja.CreateObject(@"CDN.CfgStawki", @"Kon_KonID='" + poz.IdStawka?.ToString() + "'");

            Element.VAT = poz.KwotaVat;
            Element.RodzajZakupu = poz.RodzajID;
            Element.Odliczenia = poz.OdliczeniaID;
            Element.KolumnaKPR = poz.KolumnaID;
        }

        /// <summary>
        /// Adds to rejestr one new element for each element of base_rejestr, in the same order,
        /// filled by ZmienJedenWNT.
        /// </summary>
        protected void ZmienPozycjeWNT(CDNRVAT.VAT rejestr, CDNRVAT.VAT base_rejestr)
        {
            foreach (CDNRVAT.IVATElement element_base in base_rejestr.Elementy)
            {
                CDNRVAT.IVATElement element = (CDNRVAT.IVATElement)rejestr.Elementy.AddNew();
                ZmienJedenWNT(element, element_base);
            }
        }

        /// <summary>
        /// Copies one element from base_rejestr. The net amount comes from NettoSys, category,
        /// purchase type and deductions are copied, and the rate is replaced by the configured rate
        /// whose Wartosc is 23.
        /// </summary>
        protected void ZmienJedenWNT(CDNRVAT.IVATElement element, CDNRVAT.IVATElement element_base)
        {
            // Failures while reading or assigning the category are swallowed, so the element is
            // still created without a category.
            try
            {
                if (element_base.Kategoria != null)
                {
                    element.Kategoria = element_base.Kategoria;
                    element.KatOpis = element_base.KatOpis;

                }
            }
            catch { }

            element.Netto = element_base.NettoSys;
            // Picks the first configured rate with Wartosc 23. If none exists, StawkaObj keeps
            // whatever AddNew gave the element.
            var vat23 = Priteno.NazwyStawekVat.FirstOrDefault(t => t.Wartosc == 23);
            if (vat23 != null)
            {
                element.StawkaObj = (CDNHeal2.CfgStawka)Priteno.Sesja.CreateObject(@"CDN.CfgStawki", @"Kon_KonID='" + vat23.ID?.ToString() + "'");
            }

            element.RodzajZakupu = element_base.RodzajZakupu;
            element.Odliczenia = element_base.Odliczenia;
            element.Netto = element_base.NettoSys;
        }

        /// <summary>
        /// Only groups present in atrybuty_priteno are touched; a missing key leaves that group on
        /// the document as it is.
        /// </summary>
        protected void AddAttributes(CDNRVAT.VAT rvat)
        {
            // The three groups are independent: for example, a map holding only JpkVat rewrites
            // AtrybutyJPKVAT and leaves Atrybuty and AtrybutyJPKFA unchanged.
            if (atrybuty_priteno.ContainsKey(AtrybutPriteno.Doc))
            {
                AddAtrybutDoc(atrybuty_priteno[AtrybutPriteno.Doc], rvat);
            }

            if (atrybuty_priteno.ContainsKey(AtrybutPriteno.JpkVat))
            {
                AddAtrybutyJpkVAT(atrybuty_priteno[AtrybutPriteno.JpkVat], rvat);
            }

            if (atrybuty_priteno.ContainsKey(AtrybutPriteno.JpkFA))
            {
                AddAtrybutyJpkFA(atrybuty_priteno[AtrybutPriteno.JpkFA], rvat);
            }
        }

        /// <summary>
        /// Deletes every existing document attribute, then adds one per item in dane. An empty list
        /// therefore clears the group. The item's ID is converted to int for DeAID, and its value
        /// is stored as text.
        /// </summary>
        protected void AddAtrybutDoc(List<AttributePritenoClass> dane, CDNRVAT.VAT rvat)
        {
            foreach (CDNRVAT.AtrybutVAT item in rvat.Atrybuty)
            {
                rvat.Atrybuty.Delete(item);
            }

            foreach (DaneIdKodClass item in dane)
            {
                CDNRVAT.AtrybutVAT atrybut = (CDNRVAT.AtrybutVAT)rvat.Atrybuty.AddNew();
                atrybut.DeAID = Convert.ToInt32(item.ID);
                atrybut.WartoscTxt = item.Wartosc.ToString();
            }
        }

        /// <summary>
        /// Same replace-all as AddAtrybutDoc, but on AtrybutyJPKVAT, with TypJPK set to 1 on each
        /// new attribute.
        /// </summary>
        protected void AddAtrybutyJpkVAT(List<AttributePritenoClass> dane, CDNRVAT.VAT rvat)
        {
            foreach (CDNRVAT.AtrybutVAT item in rvat.AtrybutyJPKVAT)
            {
                rvat.AtrybutyJPKVAT.Delete(item);
            }

            foreach (DaneIdKodClass item in dane)
            {
                CDNRVAT.AtrybutVAT atrybut = (CDNRVAT.AtrybutVAT)rvat.AtrybutyJPKVAT.AddNew();
                atrybut.DeAID = Convert.ToInt32(item.ID);
                atrybut.TypJPK = 1;
                atrybut.WartoscTxt = item.Wartosc.ToString();
            }
        }

        /// <summary>
        /// Same replace-all on AtrybutyJPKFA, with TypJPK set to 2 on each new attribute.
        /// </summary>
        protected void AddAtrybutyJpkFA(List<AttributePritenoClass> dane, CDNRVAT.VAT rvat)
        {
            foreach (CDNRVAT.AtrybutVAT item in rvat.AtrybutyJPKFA)
            {
                rvat.AtrybutyJPKFA.Delete(item);
            }

            foreach (DaneIdKodClass item in dane)
            {
                CDNRVAT.AtrybutVAT atrybut = (CDNRVAT.AtrybutVAT)rvat.AtrybutyJPKFA.AddNew();
                atrybut.DeAID = Convert.ToInt32(item.ID);
                atrybut.TypJPK = 2;
                atrybut.WartoscTxt = item.Wartosc.ToString();
            }
        }

        /// <summary>
        /// Checks all fields rather than stopping at the first failure. For example, no
        /// counterparty plus an empty number gives one box with "Sprawdź dane kontrahenta" and
        /// "Numer faktury jest pusty" on separate lines, and returns false.
        /// </summary>
        public bool CheckForm()
        {
            bool correct = true;
            string message = string.Empty;

            if (kontrahentPriteno == null)
            {
                message += "Sprawdź dane kontrahenta\n";
                correct = false;
            }


            if (String.IsNullOrEmpty(fvatNrEdit.Text))
            {
                message += "Numer faktury jest pusty\n";
                correct = false;
            }

            if (String.IsNullOrEmpty(formaPlatnosciEdit.Text))
            {
                message += "Pusta forma płatności\n";
                correct = false;
            }

            if (rodzajTransEdit.EditValue == null)
            {
                message += "Wybierz rodzaj transakcji";
                correct = false;
            }

            // Counts positions through the grid's binding source, so only rows present in that
            // source count.
            if (pozycjaClassBindingSource.Count == 0)
            {
                message += "Brak pozycji dokumentu\n";
                correct = false;
            }

            if (Waluta == null)
            {
                message += "Wybierz walutę\n";
                correct = false;
            }

            if (!string.IsNullOrEmpty(message))
            {
                CommonDialogs.MessageBoxError(message);
            }

            return correct;
        }

        /// <summary>
        /// The base version returns a new VATClass and ignores Sesja; derived controls can override
        /// it.
        /// </summary>
        public virtual CDNRVAT.VAT AddRejestr(CDNBase.AdoSession Sesja)
        {
            return new CDNRVAT.VATClass();
        }

        /// <summary>
        /// Enables the correction number editor only while the box is checked, and flips the sign
        /// of all net amounts to match.
        /// </summary>
        private void KorektaCheck_CheckedChanged(object sender, EventArgs e)
        {
            korektaEdit.Enabled = korektaCheck.Checked;
            AbsPozycje(korektaCheck.Checked ? -1 : 1);
        }

        /// <summary>
        /// Forces every net amount to the sign of c. With c = -1, 100 becomes -100 and -100 stays
        /// -100; with c = 1 both become 100. RefreshData makes the grid show the new values.
        /// </summary>
        protected void AbsPozycje(int c)
        {
            foreach (PozycjaClass poz in pozycjaClassBindingSource.List)
            {
                poz.KwotaNetto = Math.Abs(poz.KwotaNetto) * c;
            }
            pozycjeView.RefreshData();
        }


        /// <summary>
        /// Only a button tagged "AddKnt" reacts; untagged buttons are ignored.
        /// </summary>
        private void KontrahentEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Tag == null) return;

            if (e.Button.Tag.ToString() == "AddKnt")
            {
                CreateKontrahent();
            }
        }

        public void CreateKontrahent()
        {
            CreateKontrahent(null);
        }

        /// <summary>
        /// Does nothing when a counterparty is already chosen. Otherwise it creates one through
        /// kontrahentInput, seeded with knt when it is non-null.
        /// </summary>
        public void CreateKontrahent(Kontrahent knt)
        {
            if (kontrahentPriteno != null)
                return;

            if(knt != null)
            {
                kontrahentInput.CreateKontrahent(knt);
            }
            else
            {
                kontrahentInput.CreateKontrahent();
            }
        }

        

        /// <summary>
        /// "AddKat" opens the new-category dialog. "katToKnt" links the selected category to the
        /// current counterparty, which needs both a selected category and a counterparty, and asks
        /// for confirmation first.
        /// </summary>
        private void KategoriaEdit_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Tag == null) return;

            if (e.Button.Tag.ToString() == "AddKat")
            {
                CreateKategoria();
            }
            else if (e.Button.Tag.ToString() == "katToKnt")
            {
                var kategoriaItem = kategoriaEdit.GetSelectedDataRow() as KategoriaKodOpisClass;
                if (kategoriaItem == null || kontrahentPriteno == null)
                {
                    CommonDialogs.MessageBoxInfo(MainLang.category_add_customer_info);
                    return;
                }
                else
                {
                    if(CommonDialogs.MessageBoxYesNo(string.Format(MainLang.category_add_customer_quest, kategoriaItem.Kod, kontrahentPriteno.Akronim)) == DialogResult.No)
                        return;
                    else
                    {
                        // AddKategoriaToKnt also receives the register type, and its bool result
                        // picks the info or the error message.
                        if (Priteno.AddKategoriaToKnt(kontrahentPriteno.Akronim, kategoriaItem.Kod, typ_rejestru))
                        {
                            CommonDialogs.MessageBoxInfo(MainLang.category_add_customer);
                        }
                        else
                            CommonDialogs.MessageBoxError(MainLang.error_category_add);
                    }
                }
            }
        }

        /// <summary>
        /// Refreshes the category list only when the dialog closes with OK, then selects the new
        /// category by its ID.
        /// </summary>
        public void CreateKategoria()
        {
            KategoriaDialog kat = new KategoriaDialog(Priteno);
            if (kat.ShowDialog() == DialogResult.OK)
            {
                CreateKategoriaAfter(kat.Kategoria.ID);
            }
        }

        /// <summary>
        /// Rebinds the category editor to the purchase or sale list that matches typ_rejestru, and
        /// refills kategoriaItem with the codes of that same list.
        /// </summary>
        protected void CreateKategoriaAfter(int kntId)
        {
            // The data source is cleared first so that assigning the list below rebinds the editor
            // even when the same list object is assigned again.
            kategoriaEdit.Properties.DataSource = null;

            List<KategoriaKodOpisClass> kategorie = null;

            if (typ_rejestru == TypRejestru.Zakup)
            {
                kategorie = Priteno.KategorieListZakup;
            }
            else
            {
                kategorie = Priteno.KategorieListSprzedaz;
            }

            kategoriaEdit.Properties.DataSource = kategorie;
            kategoriaEdit.Properties.ForceInitialize();
            kategoriaItem.Items.Clear();
            kategoriaItem.Items.AddRange(kategorie.Select(k => k.Kod).ToList());

            // The editor's value is set after ForceInitialize, so the ID is matched against the
            // freshly bound list.
            kategoriaEdit.EditValue = kntId;
        }

        /// <summary>
        /// With no currency row selected, the VAT-in-PLN box is cleared and disabled, and the rate
        /// date editor keeps its current state.
        /// </summary>
        private void WalutaEdit_EditValueChanged(object sender, EventArgs e)
        {
            DaneClass w = walutaEdit.GetSelectedDataRow() as DaneClass;
            if (w == null)
            {
                platnoscVatwPlnCheck.Checked = false;
                platnoscVatwPlnCheck.Enabled = false;
                return;
            }

            // The default currency needs no exchange rate, so the rate date and VAT-in-PLN options
            // are disabled. Any other currency enables both.
            if (w.Wartosc == (int)Priteno.WalutaDomyslna.Id)
            {
                dataKursuEdit.Enabled = false;
                platnoscVatwPlnCheck.Checked = false;
                platnoscVatwPlnCheck.Enabled = false;
            }
            else
            {
                platnoscVatwPlnCheck.Enabled = true;
                dataKursuEdit.Enabled = true;
            }
        }

        /// <summary>
        /// Sets the exchange-rate date to the day before the issue date; an issue date on the 10th
        /// gives a rate date on the 9th. The MinValue check skips an empty date.
        /// </summary>
        private void DataWystEdit_EditValueChanged(object sender, EventArgs e)
        {
            if (dataWystEdit?.DateTime > DateTime.MinValue)
            {
                dataKursuEdit.DateTime = dataWystEdit.DateTime.AddDays(-1);
            }
        }

        /// <summary>
        /// "Calc" fetches the day's rate for the selected currency at the rate date and shows it
        /// followed by " PLN". Nothing is shown if the currency is not found.
        /// </summary>
        private void DataKursuEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Tag == null) return;

            if (e.Button.Tag.ToString() == "Calc")
            {
                var waluta = Priteno.GetWalutaClassByID((int)Waluta.Id);
                if (waluta != null)
                {
                    kwotaKursuLabel.Text = Priteno.PobierzKursDnia(waluta, dataKursuEdit.DateTime).ToString() + " PLN";
                }
            }
        }

        /// <summary>
        /// The button's Tag holds a bool that toggles on each click. When it is true, image 1 is
        /// shown and the Tag becomes false; when it is false, image 0 is shown and the Tag becomes
        /// true.
        /// </summary>
        private void GroupControl2_CustomButtonClick(object sender, BaseButtonEventArgs e)
        {
            if (e.Button.Properties.Tag == null) return;

            if ((bool)e.Button.Properties.Tag)
            {
                e.Button.Properties.Image = imageCollection1.Images[1];
            }
            else
            {
                e.Button.Properties.Image = imageCollection1.Images[0];
            }
            e.Button.Properties.Tag = !((bool)e.Button.Properties.Tag);
        }

        /// <summary>
        /// Fills the screen from an existing register entry found by df.IdDokProgramFK. If no entry
        /// is found, the screen is left unchanged. Any exception ends loading and is shown to the user,
        /// leaving the fields filled so far.
        /// </summary>
        public void GetDataFromFK(Meltalix.DB.Model.DaneFaktury df)
        {
            try
            {
                // Outside edit mode the form is locked before any data is loaded.
                if (!edit)
                {
                    SetReadOnly();
                }

                CDNBase.AdoSession Sesja = Priteno.CreateAdoSession();
                // The entry is read through a new session created here, not the one later passed
                // to NewDocument.
                rejestrVat_Edit = Priteno.GetRejestrVatByID(df.IdDokProgramFK, Sesja);

                if (rejestrVat_Edit == null)
                    return;

                // Each stored attribute group is kept under its key, so a later AddAttributes
                // rewrites all three groups from these lists.
                atrybuty_priteno.Add(AtrybutPriteno.Doc, GetAttributesFromFK(rejestrVat_Edit.Atrybuty, Priteno.AtrybutyDoc));
                atrybuty_priteno.Add(AtrybutPriteno.JpkVat, GetAttributesFromFK(rejestrVat_Edit.AtrybutyJPKVAT, Priteno.AtrybutyJpkVAT));
                atrybuty_priteno.Add(AtrybutPriteno.JpkFA, GetAttributesFromFK(rejestrVat_Edit.AtrybutyJPKFA, Priteno.AtrybutyJpkFA));

                // The counterparty is fixed from the entry and its selector is made read-only, so
                // it cannot be changed while viewing this document.
                kontrahentPriteno = (CDNHeal.IKontrahent)rejestrVat_Edit.Podmiot;
                kontrahentInput.SetSelectedKontahent(kontrahentPriteno.ID);

                kontrahentInput.ReadOnly();

                rejestrEdit.Text = rejestrVat_Edit.Rejestr;
                fvatNrEdit.Text = rejestrVat_Edit.NumerPelny;
                korektaCheck.Checked = rejestrVat_Edit.Korekta == 1;
                korektaEdit.Text = rejestrVat_Edit.KorektaDo;
                dataFvatEdit.EditValue = rejestrVat_Edit.DataZap;
                dataZakupuEdit.EditValue = rejestrVat_Edit.DataOpe;
                dataWystEdit.EditValue = rejestrVat_Edit.DataWys;
                prawoDoOdlEdit.EditValue = rejestrVat_Edit.DataPrawaOdliczenia;
                obowPodatEdit.EditValue = rejestrVat_Edit.DataObowiazkuPodatkowego;
                terminEdit.EditValue = rejestrVat_Edit.Termin;
                rozlDekVatCheck.Checked = rejestrVat_Edit.RozliczacVAT == 1;
                platnoscVatwPlnCheck.Checked = rejestrVat_Edit.TrybNettoVAT == 1;
                // The period is built as the first day of the declared year and month. A year or
                // month outside DateTime's range throws, and the outer catch then ends loading.
                okresVatEdit.DataValue = new DateTime(rejestrVat_Edit.DeklRokVAT, rejestrVat_Edit.DeklMiesiacVAT, 1);

                formaPlatnosciEdit.SelectedItem = rejestrVat_Edit.FormaPlatnosci.Nazwa;
                rodzajTransEdit.EditValue = rejestrVat_Edit.Export;
                zaplaconoCheck.Checked = Convert.ToBoolean(rejestrVat_Edit.CzyZaplacono);
                jpkCheck.Checked = Convert.ToBoolean(rejestrVat_Edit.JPK_FA);
                metodaKasowaCheck.Checked = Convert.ToBoolean(rejestrVat_Edit.MetodaKasowa);

                if (rejestrVat_Edit.Waluta != null)
                {
                    walutaEdit.EditValue = rejestrVat_Edit.Waluta.ID;
                }

                // This sets only the header button's image; the button's Tag is left as it was.
                if (!Convert.ToBoolean(rejestrVat_Edit.JPK_FA))
                {
                    dokumentGroup.CustomHeaderButtons[0].Properties.Image = imageCollection1.Images[1];
                }

                List<string> kody = new List<string>();
                foreach (CDNHeal.DokKodyJPKV7 item in rejestrVat_Edit.KodyJPKV7)
                {
                    kody.Add(item.Kod);
                }

                kodyJpkInput.SelectItemsByKod(kody);

                // A missing header category throws here and is swallowed, leaving the category
                // editors unchanged.
                try
                {
                    kategoriaEdit.EditValue = rejestrVat_Edit.Kategoria.ID;
                    kategoriaOpisEdit.Text = rejestrVat_Edit.KategoriaOpis;
                }
                catch { }

                pozycjaClassBindingSource.Clear();
                foreach (CDNRVAT.VATElement item in rejestrVat_Edit.Elementy)
                {
                    // Each position takes the header category from the editor, not the element's
                    // own Kategoria. Only Kategoria2 is read from the element itself.
                    PozycjaClass poz = new PozycjaClass(Priteno)
                    {
                        KwotaNetto = item.Netto,
                        Kategoria = kategoriaEdit.Text,
                        IdStawka = ((CDNHeal2.ICfgStawka)item.StawkaObj).ID,
                        KategoriaOpis = kategoriaOpisEdit.Text,
                        OdliczeniaID = item.Odliczenia,
                        RodzajID = item.RodzajZakupu,
                        KolumnaID = item.KolumnaKPR,
                        KwotaVat = item.VAT
                    };

                    try
                    {
                        if (item.Kategoria2 != null)
                        {
                            poz.Kategoria2 = item.Kategoria2.Kod;
                            poz.KategoriaOpis2 = item.Kat2Opis;
                        }
                    }
                    catch { }

                    pozycjaClassBindingSource.Add(poz);
                }

                // Any entry with a positive KprID locks the form, even in edit mode.
                if (rejestrVat_Edit.KprID > 0)
                {
                    SetReadOnly();
                }
            }
            catch (Exception ex)
            {
                CommonDialogs.MessageBoxError(ex);
            }
        }

        /// <summary>
        /// Keeps only stored attributes whose DeAID matches the int value of a source item's ID.
        /// Each match gets the stored value; attributes with no match are dropped, and the result
        /// follows the entry's order.
        /// </summary>
        private List<AttributePritenoClass> GetAttributesFromFK(CDNBase.ICollection list, List<AttributePritenoClass> source)
        {
            List<AttributePritenoClass> res = new List<AttributePritenoClass>();
            foreach (CDNRVAT.AtrybutVAT item in list)
            {
                AttributePritenoClass source_item = source.FirstOrDefault(q => Convert.ToInt32(q.ID) == item.DeAID);

                if (source_item != null)
                {
                    source_item.Wartosc = item.Wartosc;
                    res.Add(source_item);
                }
            }

            return res;
        }
    }
}
