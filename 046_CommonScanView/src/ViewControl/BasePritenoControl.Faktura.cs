/*
 * Loads a scanned invoice into the editor's header controls and position grid, and builds a new
 * invoice object back from them. SetScanSource fills the controls while `loading` is set, so
 * KategoriaGridChange skips its lookups for status R and never sets VAT rates from a category
 * during the load. Adding, splitting and re-categorising positions all pass through
 * KategoriaGridChange, which looks the category up in Priteno and fills description, purchase
 * type, VAT rate, deduction and KPIR column. NewFaktura reads controls and grid back into a fresh
 * Faktura. NewDocument confirms duplicates and the VAT period, then writes the register entry
 * through an ADO session.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using Common.Enums;
using Common.FK.Items;
using Common.Priteno.Classes;
using Common.Scan.Classes;
using Common.Scan.View.Inputs;
using Common.UI;
using Fk.Priteno;
using Microsoft.Win32;
using Meltalix.Lang;
using System.Drawing;
using System.Runtime.InteropServices;
using Meltalix;
using Meltalix.App;
using Meltalix.Data.Items;
using Meltalix.Data.ProgramFkItems;
using Meltalix.Logic;
using Common.Functions;

namespace Common.Scan.View.ViewControl
{
    public partial class BasePritenoControl : CoreView, ICoreControl
    {
        /// <summary>
        /// Copies every scanned field into its control, marking fields the scan flagged as
        /// unreliable in red. The whole body runs with `loading` true until the end, after
        /// base.SetScanSource has run, so change handlers triggered by assignments can tell a load
        /// from a user edit.
        /// </summary>
        public override void SetScanSource(DalreFen.DaneFaktury.Faktura faktura)
        {
            // With no invoice, nothing changes, including the `loading` flag and the stored
            // `faktura`.
            if (faktura == null)
                return;

            this.faktura = faktura;
            this.loading = true;

            // The catalogue suffix is appended to the group caption on each call.
            if (!string.IsNullOrEmpty(WebKatalog))
                dokumentGroup.Text += $" [Katalog on-line: {WebKatalog}]";

            fvatNrEdit.Text = faktura.NrFaktury.NrFaktury;
            // The loaded number is kept so a later edit can be compared against the scanned value.
            nr_faktury_old = faktura.NrFaktury.NrFaktury;

            if (faktura.NrFaktury.FlagaNrFaktury == false)
            {
                fvatNrEdit.BackColor = Color.Red;
            }

            metodaKasowaCheck.Checked = faktura.MetodaKasowa;

            // The contractor is matched by NIP first; the code is used only when the NIP is empty.
            if (!string.IsNullOrEmpty(faktura.Kontrahent.NIP))
            {
                kontrahentInput.SetSelectedKontahentByNip(faktura.Kontrahent.NIP);
            }
            else if (!string.IsNullOrEmpty(faktura.Kontrahent.Kod))
            {
                kontrahentInput.SetSelectedKontahentByKod(faktura.Kontrahent.Kod);
            }

            // Category recalculation runs only once a contractor was resolved, and never for
            // status R, where the scanned values are kept as they are.
            if (kontrahentPriteno != null && StatusDaneFaktury != DaneFakturyStatus.R)
                OnKategoriaChange();

            if (!string.IsNullOrEmpty(faktura.Platnik))
            {
                platnikEdit.EditValue = faktura.Platnik;
            }

            // A category already mapped to a Priteno id is selected directly; IdFk must parse as
            // an integer or Convert throws.
            if (faktura.Kategoria != null && !faktura.Kategoria.IsNew && !string.IsNullOrEmpty(faktura.Kategoria.IdFk))
            {
                kategoriaEdit.EditValue = Convert.ToInt32(faktura.Kategoria.IdFk);
                kategoriaOpisEdit.Text = faktura.Kategoria.Nazwa;
            }

            // The category hint row is hidden from the layout when the scan has no suggested code.
            if (string.IsNullOrEmpty(faktura.KategoriaEva.Kod))
            {
                kategoriaPodpowiedzLayoutItem.HideToCustomization();
            }
            else
            {
                kategoriaPodpowiedzEdit.Text = faktura.KategoriaEva.Kod;

                // The suggested code is used only when no Priteno category was mapped. It is
                // offered through the popup and auto-selected when a category with the same code
                // exists, except for status R.
                if (string.IsNullOrEmpty(faktura.Kategoria.IdFk))
                {
                    popup.KategoriaKod = faktura.KategoriaEva.Kod;
                    popup.KategoriaOpis = faktura.KategoriaEva.Nazwa;

                    var kategApp = Priteno.KategorieAll.FirstOrDefault(q => q.Kod == faktura.KategoriaEva.Kod);
                    if (kategApp != null && StatusDaneFaktury != DaneFakturyStatus.R)
                    {
                        kategoriaEdit.EditValue = kategApp.ID;
                        OnKategoriaChange();
                    }
                }
            }

            // Captured after any auto-selection above, so it holds the category the form actually
            // shows after loading.
            kategoria_old = kategoriaEdit.EditValue;

            if (!string.IsNullOrEmpty(faktura.Rejestr))
            {
                rejestrEdit.Text = faktura.Rejestr;
            }

            korektaCheck.Checked = faktura.IsKorekta;

            if (!string.IsNullOrEmpty(faktura.KorektaNumer))
            {
                korektaEdit.Text = faktura.KorektaNumer;
            }

            // An explicit currency id wins. Otherwise the currency text is matched
            // case-insensitively against each entry's Value, so "pln" and "PLN" select the same
            // entry. With no match, the edit keeps its value.
            if (faktura.WaluteId != null)
            {
                walutaEdit.EditValue = faktura.WaluteId;
            }
            else if (!string.IsNullOrEmpty(faktura.Currency))
            {
                var waluta = Priteno.Waluty.FirstOrDefault(x => x.Value.ToString().Equals(faktura.Currency, StringComparison.CurrentCultureIgnoreCase));
                if (waluta != null)
                    walutaEdit.EditValue = waluta.Id;
            }

            jpkCheck.Checked = faktura.JPK_FA;

            // The parsed invoice date `output` is the fallback for most other dates below, whether
            // or not parsing succeeded.
            if (!Converters.ParseDateFirstMonthDay(faktura.Data.Data, out DateTime output))
            {
                dataFvatEdit.BackColor = System.Drawing.Color.Red;
            }

            dataFvatEdit.EditValue = output;
            // Purchase date falls back to the delivery date when one was read, otherwise to the
            // invoice date.
            DateTime t_value = output;

            if (faktura.DataDostawy != null)
            {
                if (faktura.DataDostawy.DataVal != null)
                    t_value = faktura.DataDostawy.DataVal.Value;
            }

            dataZakupuEdit.EditValue = !string.IsNullOrEmpty(faktura.DataZakupu)
                ? Converters.StringToDate(faktura.DataZakupu)
                : t_value;

            dataWystEdit.EditValue = !string.IsNullOrEmpty(faktura.DataWystawienia)
                ? Converters.StringToDate(faktura.DataWystawienia)
                : output;

            obowPodatEdit.EditValue = !string.IsNullOrEmpty(faktura.ObowiazekPodatkowy)
                ? Converters.StringToDate(faktura.ObowiazekPodatkowy)
                : output;

            prawoDoOdlEdit.EditValue = !string.IsNullOrEmpty(faktura.PrawoDoOdliczenia)
                ? Converters.StringToDate(faktura.PrawoDoOdliczenia)
                : output;

            // Only for status R or PritenoPismo is the scanned VAT-declaration flag used; otherwise
            // it defaults to checked, unless the invoice is marked correct.
            rozlDekVatCheck.Checked = DaneFaktury.Status.GetValueOrDefault() == DaneFakturyStatus.R ||
                                      DaneFaktury.Status.GetValueOrDefault() == DaneFakturyStatus.PritenoPismo
                ? faktura.RozliczajWDeklaracjiVAT
                : true;

            // A document already marked correct keeps its stored flag and overrides the default
            // chosen above.
            if (faktura.IsCorrect)
            {
                rozlDekVatCheck.Checked = faktura.RozliczajWDeklaracjiVAT;
            }

            // The VAT period comes from the scan only when the invoice is settled in the
            // declaration; otherwise it is set from the invoice date.
            if (faktura.RozliczajWDeklaracjiVAT)
            {
                okresVatEdit.YearMonthString = faktura.OkresVAT;
            }
            else
            {
                okresVatEdit.DataValue = output;
            }

            // Without a scanned rate date, the exchange-rate date defaults to one day before the
            // invoice date.
            dataKursuEdit.DateTime = (!string.IsNullOrEmpty(faktura.DataKursu)
                ? Converters.StringToDate(faktura.DataKursu)
                : output.AddDays(-1));

            // The first payment form whose text equals the scanned one, ignoring case, is
            // selected. If none matches, the previous selection stays.
            if (faktura.Platnosc.FlagaPlatnosc)
            {
                for (int i = 0; i < formaPlatnosciEdit.Properties.Items.Count; i++)
                {
                    if (formaPlatnosciEdit.Properties.Items[i].ToString().ToLower() == faktura.Platnosc.Platnosc.ToLower())
                    {
                        formaPlatnosciEdit.SelectedIndex = i;
                        break;
                    }
                }
            }

            if (faktura.Platnosc.FlagaPlatnosc == false)
            {
                formaPlatnosciEdit.BackColor = Color.Red;
            }

            // The due date starts at the invoice date and is replaced by the scanned term when
            // present. Without one, the field turns red and the day count is set to 0.
            terminEdit.EditValue = output;
            if (faktura.Termin.DataVal != null)
            {
                terminEdit.EditValue = faktura.Termin.DataVal;
            }
            else
            {
                terminEdit.BackColor = Color.Red;
                dniEdit.EditValue = 0;
            }

            nrRejEdit.Text = faktura.NumerRejestracyjny.Text;
            platnoscVatwPlnCheck.Checked = faktura.PlatnoscVatPLN;

            if (faktura.Data.DataVal == null)
            {
                dataFvatEdit.BackColor = Color.Red;
            }

            podzielnaPlatnoscCheck.Checked = faktura.MPP;
            rodzajTransEdit.EditValue = faktura.Export;

            // Extra flags travel in Items by name; NewFaktura writes them back under the same
            // names.
            var itempMpp = faktura.Items.FirstOrDefault(q => q.Name == "OO");
            if (itempMpp != null)
            {
                odwObcCheck.Checked = Convert.ToBoolean(itempMpp.Item);
            }

            // Runs after the MPP assignment above, so a stored item with the checkbox's name
            // overrides faktura.MPP.
            var itemPodz = faktura.Items.FirstOrDefault(q => q.Name == podzielnaPlatnoscCheck.Name);
            if (itemPodz != null)
            {
                podzielnaPlatnoscCheck.Checked = Convert.ToBoolean(itemPodz.Item);
            }

            kodyJpkInput.SelectItemsByKod(faktura.KodyJpkVAT.Select(a => a.Text).ToList());

            base.SetScanSource(faktura);

            loading = false;
        }

        /// <summary>
        /// Shows a 1-based row number in the indicator column, so handle 0 shows "1". Negative
        /// handles (non-data rows) keep their default text.
        /// </summary>
        private void PozycjeView_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            if (e.Info.IsRowIndicator)
            {
                if (e.RowHandle >= 0)
                {
                    e.Info.DisplayText = (e.RowHandle + 1).ToString();
                }
            }
        }

        /// <summary>
        /// A new position takes the header category when one is selected and fills its derived
        /// fields without setting a VAT rate.
        /// </summary>
        public void AddPozycja()
        {
            PozycjaClass poz = new PozycjaClass(Priteno);
            if (kategoriaEdit.GetSelectedDataRow() is KategoriaKodOpisClass kat)
            {
                poz.Kategoria = kat.Kod;
                KategoriaGridChange(poz, false);
            }

            pozycjaClassBindingSource.Add(poz);
        }

        /// <summary>
        /// Works on the focused row only and removes it after a Yes confirmation.
        /// </summary>
        public void DeletePozycja()
        {
            PozycjaClass poz = pozycjeView.GetFocusedRow() as PozycjaClass;

            if (poz == null)
                return;

            if (CommonDialogs.MessageBoxYesNo(MainLang.delete_row_quest) == DialogResult.Yes)
                pozycjaClassBindingSource.Remove(poz);
        }

        private void PodzielButton_Click(object sender, EventArgs e)
        {
            DividePozycja();
        }

        /// <summary>
        /// At least one selected row is required, but the focused row is the one split, always at
        /// 50%.
        /// </summary>
        public void DividePozycja()
        {
            if (pozycjeView.SelectedRowsCount <= 0)
            {
                CommonDialogs.MessageBoxInfo(MainLang.select_position_to_divide);
                return;
            }

            PodzielPozycje(pozycjeView.GetFocusedRow() as PozycjaClass, 50, true);
        }

        /// <summary>
        /// Splits one position into two lines whose net and VAT amounts add up to the original. The
        /// first line gets deduction id 1 and the copy gets deduction id 0. The Podzielono flag
        /// stops a position from being split again.
        /// </summary>
        protected void PodzielPozycje(PozycjaClass poz, decimal percent, bool show_mgs)
        {
            if (poz == null)
                return;

            if (poz.Podzielono == true)
            {
                if (show_mgs)
                    CommonDialogs.MessageBoxInfo(MainLang.position_divided);

                return;
            }

            // Originals are saved before rounding, because both remainders are computed from them.
            decimal origNetto = poz.KwotaNetto;
            decimal origVat = poz.KwotaVat;

            decimal proc = percent / 100;

            // Split rounds the first line's VAT (AwayFromZero) and its net to 2
            // decimals; e.g. VAT 23.45 at 50% gives 11.73, net 100.01 gives 50.00 (banker's rounding
            // keeps the even 50.00 over 50.01).
            poz.KwotaVat = Math.Round(poz.KwotaVat * proc, 2, MidpointRounding.AwayFromZero);
            poz.KwotaNetto = Math.Round(poz.KwotaNetto * proc, 2);
            poz.Podzielono = true;
            poz.OdliczeniaID = 1;

            PozycjaClass pozDod = (PozycjaClass)poz.Clone();
            // The copy takes the net remainder, so the nets always sum to the original, e.g.
            // 100.01 - 50.00 = 50.01.
            pozDod.KwotaNetto = (origNetto - poz.KwotaNetto);

            // The copy is re-categorised before its deduction id is fixed. For purchase registers
            // that call sets OdliczeniaID from the category, so setting 0 afterwards keeps the
            // copy at 0.
            KategoriaGridChange(pozDod, false);

            pozDod.OdliczeniaID = 0;
            // VAT balance goes to the first line, not the copy: first = original VAT minus copy
            // VAT, so the two VAT amounts always sum to the original, e.g. 23.45 - 11.73 = 11.72.
            poz.KwotaVat = origVat - pozDod.KwotaVat;

            pozycjaClassBindingSource.Add(pozDod);
        }

        private void DeletePozButton_Click(object sender, EventArgs e)
        {
            DeletePozycja();
        }

        private void DodajPozButton_Click(object sender, EventArgs e)
        {
            AddPozycja();
        }

        /// <summary>
        /// Resolves the position's category code through Priteno and copies the category's
        /// description, purchase type, optional VAT rate, deduction and KPIR column onto the
        /// position. Any exception in the body is caught and clears the code and description.
        /// </summary>
        protected void KategoriaGridChange(PozycjaClass poz, bool with_stVat)
        {
            try
            {
                // While a status R document is loading, positions keep their scanned values
                // untouched.
                if (loading && StatusDaneFaktury == DaneFakturyStatus.R)
                    return;

                CDNHeal.IKategoria kategoria = Priteno.GetKategoria(poz.Kategoria);

                // An unknown code is routed to the catch block, which blanks the category cells.
                if (kategoria == null)
                    throw new Exception();

                poz.Kategoria = kategoria.Kod;
                poz.KategoriaOpis = kategoria.Opis;

                // Purchase type is taken only when positive; zero keeps the position's current
                // type.
                if (kategoria.RodzajZakupu > 0)
                    poz.RodzajID = kategoria.RodzajZakupu;

                // The category's VAT rate is applied only on request and outside loading, matched
                // by rate name; with no match, the rate is unchanged.
                if (with_stVat && !string.IsNullOrEmpty(kategoria.StawkaVat) && !loading)
                {
                    var stawka = Priteno.NazwyStawekVat.FirstOrDefault(st => st.Nazwa == kategoria.StawkaVat);

                    if (stawka != null)
                    {
                        poz.IdStawka = stawka.ID;
                    }
                }

                // Categories flagged for split deduction split the position at the category's
                // percentage when mapping is enabled, without messages.
                if (kategoria.PodzielOdliczenia == 1 && odwzorowanie_kategorii)
                {
                    PodzielPozycje(poz, kategoria.PodzielOdliczeniaProcent, false);
                }

                DaneClass kolumna = null;

                // Purchase registers also take the deduction id from the category, which replaces
                // the id a split just set on this position. Each register type looks the KPIR
                // column up in its own list.
                if (typ_rejestru == TypRejestru.Zakupowy)
                {
                    poz.OdliczeniaID = kategoria.Odliczenia;
                    kolumna = Priteno.GetItemDaneClass(Priteno.KolumnyKPRZakup, kategoria.KolumnaKPIR);
                }
                else if (typ_rejestru == TypRejestru.Sprzedazowy)
                {
                    kolumna = Priteno.GetItemDaneClass(Priteno.KolumnyKPRSprzedaz, kategoria.KolumnaKPIR);
                }

                // The column id is copied only when the lookup's value is not int.MinValue.
                if (kolumna.Wartosc != int.MinValue)
                {
                    poz.KolumnaID = kategoria.KolumnaKPIR;
                }

                // On a purchase register, a contractor whose PodatekVAT is 0 gets the rate named
                // "NP", overriding any category rate. With no contractor, the null-conditional
                // comparison is false and this is skipped.
                if (kontrahentPriteno?.PodatekVAT == 0 && typ_rejestru == TypRejestru.Zakupowy)
                {
                    var st = Priteno.NazwyStawekVat.FirstOrDefault(x => x.Nazwa == "NP");
                    if (st != null)
                    {
                        poz.IdStawka = st.ID;
                    }
                }

                pozycjeGrid.RefreshDataSource();
            }
            catch
            {
                poz.Kategoria = string.Empty;
                poz.KategoriaOpis = string.Empty;
            }
        }

        /// <summary>
        /// Same lookup for the second category, filling only code and description. An unknown code
        /// blanks both, and status R loads are skipped. The grid is not refreshed here.
        /// </summary>
        public void Kategoria2GridChange(PozycjaClass poz)
        {
            try
            {
                if (loading && StatusDaneFaktury == DaneFakturyStatus.R)
                    return;

                var kategoria = Priteno.GetKategoria(poz.Kategoria2);

                if (kategoria == null)
                    throw new Exception();

                poz.Kategoria2 = kategoria.Kod;
                poz.KategoriaOpis2 = kategoria.Opis;
            }
            catch
            {
                poz.Kategoria2 = string.Empty;
                poz.KategoriaOpis2 = string.Empty;
            }
        }

        /// <summary>
        /// Builds a new invoice marked correct from the current control values, mirroring
        /// SetScanSource field by field. Contractor and payment flags are set true because the
        /// values come from the form.
        /// </summary>
        protected override DalreFen.DaneFaktury.Faktura NewFaktura()
        {
            DalreFen.DaneFaktury.Faktura dane_faktury = new DalreFen.DaneFaktury.Faktura { IsCorrect = true };

            dane_faktury.Kontrahent.NIP = kontrahentInput.SelectedKnt.NIP;
            dane_faktury.Kontrahent.Kod = kontrahentInput.SelectedKnt.Akronim;
            dane_faktury.Kontrahent.IdFk = kontrahentInput.SelectedKnt.ID.ToString();
            dane_faktury.Kontrahent.FlagaNip = true;

            if (platnikEdit.EditValue != null)
                dane_faktury.Platnik = platnikEdit.EditValue.ToString();

            if (kategoriaEdit.GetSelectedDataRow() is KategoriaKodOpisClass kat)
            {
                dane_faktury.Kategoria = new DalreFen.DaneFaktury.KategoriaClass
                {
                    Kod = kat.Kod,
                    Nazwa = kat.Opis,
                    IdFk = kat.ID.ToString()
                };
            }

            dane_faktury.Rejestr = rejestrEdit.Text;

            dane_faktury.NrFaktury.NrFaktury = fvatNrEdit.Text;
            dane_faktury.NumerRejestracyjny.Text = nrRejEdit.Text;

            dane_faktury.IsKorekta = korektaCheck.Checked;
            dane_faktury.KorektaNumer = korektaEdit.Text;

            if (walutaEdit.EditValue != null)
                dane_faktury.WaluteId = walutaEdit.EditValue;

            if (dataKursuEdit.EditValue != null)
                dane_faktury.DataKursu = Converters.DateToString(dataKursuEdit.DateTime);

            dane_faktury.JPK_FA = jpkCheck.Checked;
            dane_faktury.MetodaKasowa = metodaKasowaCheck.Checked;

            // The invoice date is stored as a culture-dependent short date string, unlike the
            // other dates, which go through Converters.DateToString.
            dane_faktury.Data.Data = dataFvatEdit.DateTime.ToShortDateString();
            dane_faktury.DataZakupu = Converters.DateToString(dataZakupuEdit.DateTime);
            dane_faktury.DataWystawienia = Converters.DateToString(dataWystEdit.DateTime);
            dane_faktury.ObowiazekPodatkowy = Converters.DateToString(obowPodatEdit.DateTime);
            dane_faktury.PrawoDoOdliczenia = Converters.DateToString(prawoDoOdlEdit.DateTime);

            dane_faktury.RozliczajWDeklaracjiVAT = rozlDekVatCheck.Checked;
            dane_faktury.OkresVAT = Converters.DateToString(okresVatEdit.DataValue);

            dane_faktury.Platnosc.Platnosc = formaPlatnosciEdit.Text;
            dane_faktury.Platnosc.FlagaPlatnosc = true;

            // The transaction kind is the Wartosc of the selected row's DaneClass.
            dane_faktury.Export = (rodzajTransEdit.GetSelectedDataRow() as DaneClass).Wartosc;

            dane_faktury.MPP = podzielnaPlatnoscCheck.Checked;
            dane_faktury.PlatnoscVatPLN = platnoscVatwPlnCheck.Checked;

            dane_faktury.Termin = new DalreFen.DaneFaktury.TerminClass()
            {
                Name = terminEdit.DateTime.ToShortDateString()
            };

            dane_faktury.Zaplacono = zaplaconoCheck.Checked;

            // These two items are the ones SetScanSource reads back by name into the
            // reverse-charge and split-payment checkboxes.
            dane_faktury.Items.Add(new DalreFen.DaneFaktury.ValuesItems
            {
                Name = "OO",
                Item = odwObcCheck.Checked
            });

            dane_faktury.Items.Add(new DalreFen.DaneFaktury.ValuesItems
            {
                Name = podzielnaPlatnoscCheck.Name,
                Item = podzielnaPlatnoscCheck.Checked
            });

            foreach (KodJPKVatItem item in kodyJpkInput.SelectedKodyJpk)
            {
                dane_faktury.KodyJpkVAT.Add(new DalreFen.DaneFaktury.KodJpkVatClass()
                {
                    Text = item.Kod
                });
            }

            dane_faktury.PozycjeFvat = new DalreFen.DaneFaktury.PozycjeFvat();

            List<PozycjaClass> pozycje = pozycjaClassBindingSource.List.Cast<PozycjaClass>().ToList();
            // Positions are numbered from 1 in binding-list order, so the array is sized to the
            // list count.
            dane_faktury.PozycjeFvat.PozycjaNr = new DalreFen.DaneFaktury.NrPozycjiClass[pozycje.Count];

            int nr = 0;
            foreach (PozycjaClass poz in pozycje)
            {
                dane_faktury.PozycjeFvat.PozycjaNr[nr] = new DalreFen.DaneFaktury.NrPozycjiClass
                {
                    LpPozycji = nr + 1,
                    KwotaNetto = poz.KwotaNetto,
                    KwotaVat = poz.KwotaVat,
                    Kategoria = poz.Kategoria,
                    KategoriaOpis = poz.KategoriaOpis,
                    KolumnaKPR = poz.KolumnaID,
                    OdlcizeniaVatId = poz.OdliczeniaID,
                    RodzajZakupId = poz.RodzajID,
                    StawkaVatId = poz.IdStawka.ToString(),
                    Podzielono = poz.Podzielono,
                };

                // The rate value and its mobile variant are written only when the position has a
                // rate object; StawkaVatId is written either way.
                if (poz.StawkaVat != null)
                {
                    dane_faktury.PozycjeFvat.PozycjaNr[nr].StawkaVat = poz.StawkaVat.Wartosc.ToString();
                    dane_faktury.PozycjeFvat.PozycjaNr[nr].StawkaVatMob = poz.StawkaVatMob;
                }

                nr++;
            }

            return dane_faktury;
        }

        /// <summary>
        /// Applies a header category to every position not yet split and recomputes its fields. The
        /// list is copied first, so split copies added during the loop are not visited in this
        /// pass.
        /// </summary>
        protected void OnKategoriaChange(KategoriaKodOpisClass kategoria)
        {
            foreach (PozycjaClass poz in pozycjaClassBindingSource.List.Cast<PozycjaClass>().ToList())
            {
                if (poz.Podzielono == false)
                {
                    poz.Kategoria = kategoria.Kod;
                    KategoriaGridChange(poz, false);
                    // The positions control is told of each change so it stays in step with the
                    // grid.
                    pozycjeFakturyControl1.ChangeCategory(poz);
                }
            }
        }

        /// <summary>
        /// Adds the invoice to the Priteno VAT register and returns true when a row was created,
        /// storing its id and date. The user may cancel at either confirmation, and any failure
        /// shows an error and returns false.
        /// </summary>
        public bool NewDocument()
        {
            try
            {
                // The duplicate check by number and NIP is made only in edit mode and can be
                // overridden by answering Yes.
                if (edit && Priteno.DocumetnExist(NumerFaktury, KontrahentNIP, false))
                {
                    DialogResult res = CommonDialogs.MessageBoxYesNo(MainLang.doc_name_exist_fk_quest);
                    if (res == DialogResult.No)
                        return false;
                }

                //zabezpieczenie, jeżeli okres księgowy jest inny żeby sprawdzić główny
                if (RozliczajVAT)
                {
                    // Only year and month are compared, so any day within the working period
                    // passes without a question.
                    if (OkresVat.Year != okres_roboczy.Year || OkresVat.Month != okres_roboczy.Month)
                    {
                        DialogResult res = CommonDialogs.MessageBoxYesNo(MainLang.doc_date_no_period_quest);
                        if (res == DialogResult.No)
                            return false;
                    }
                }

                Cursor.Current = Cursors.WaitCursor;

                CDNBase.AdoSession session = Priteno.CreateAdoSession();
                // A null row means AddRejestr did not create an entry, and nothing is stored.
                CDNRVAT.VAT vat_row = AddRejestr(session);

                if (vat_row == null)
                    return false;

                id_wpis = vat_row.ID.ToString();
                data_dokumentu = vat_row.DataZap;

                return true;
            }
            catch (COMException ex)
            {
                // COM errors show the inner message when present, otherwise their own, followed by
                // the Priteno message mapped from the error code.
                if (ex.InnerException != null)
                {
                    CommonDialogs.MessageBoxError(MainLang.error + " Priteno: " + ex.InnerException.Message + "\n" +
                                                  PritenoClass.ToPritenoMessageId(ex.ErrorCode));
                }
                else
                {
                    CommonDialogs.MessageBoxError(MainLang.error + " Priteno: " + ex.Message + "\n" +
                                                  PritenoClass.ToPritenoMessageId(ex.ErrorCode));
                }

                return false;
            }
            catch (Exception ex)
            {
                CommonDialogs.MessageBoxError(ex);
                return false;
            }
        }
    }
}
