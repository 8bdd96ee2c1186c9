/*
 * Shows sales invoices that a SOAP service holds for the logged-in accounting firm and turns them
 * into sales VAT register entries in the program chosen by ContextApp.PROGRAM_TYP. After login,
 * LoadSource has two creators download the month picked in okresEdit into the local database, then
 * binds what the database holds for that month to the grid. A save button opens a type-specific
 * dialog that fills importParams, and DoImport runs ImportDocs in a progress dialog. ImportDocs
 * calls AddOne for each not-yet-imported invoice; AddOne finds or creates the counterparty, builds
 * the register object and marks the row imported. The fields soap, program and importParams are
 * shared, so CreateMenu must run before any handler that uses soap.
 */
using Common.Core.Interfaces;
using Common.Core.Items;
using Common.Core.View.Dialogs;
using Common.Enums;
using Common.Functions;
using Common.Functions.Validators;
using Common.FK.Core;
using Fk.Core.Interfaces;
using Common.FK.Items;
using Common.Konektor.Creators;
using Common.Konektor.Interfaces;
using Common.Konektor.Langs;
using Common.Konektor.View.Dialogs;
using Common.UI;
using DevExpress.Data.Filtering;
using DevExpress.Data.Filtering.Helpers;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Fk.Enova;
using Fk.Enova.Classes;
using Fk.Insert;
using Fk.Insert.Classes;
using Fk.InsertNexo;
using Fk.InsertNexo.Dialogs;
using Meltalix.Business.ExternalApi;
using Meltalix.Data;
using Meltalix.Data.Interfaces;
using Meltalix.Data.Items;
using Meltalix.Data.ProgramFkItems;
using Meltalix.DB;
using Meltalix.DB.Model;
using Meltalix.Lang;
using Meltalix.Utils;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using Meltalix.Business;
using System.ComponentModel;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Layout.Events;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using DevExpress.XtraLayout.Resizing;
using Common.Core.View.Views;
using Common.Konektor.Classes;
using Common.Types;
using Fk.Enova.Classes;
using Fk.InsertNexo;
using Fk.Insert;

namespace Common.Konektor.View.Modules
{
    /// <summary>
    /// Ribbon panel built on BaseGridFkView: the grid lists FakturyOnline rows, with their VAT
    /// lines as a detail level, and the ribbon group g1 holds the actions.
    /// </summary>
    public class FakturyOnlinePanel : BaseGridFkView
    {

        /// <summary>
        /// Records how AddOne recognised the buyer's identifier, and so which fields CreateKntItem
        /// fills. It is only compared, never used as a number.
        /// </summary>
        enum SposobDodaniaKnt : int
        {
            Nip = 0,
            Pesel = 10,
            NipZagr = 20,
            Inny = 30,

        }

        /// <summary>
        /// Created in CreateMenu, not in the constructor. It supplies session keys, invoice status
        /// changes and PDF downloads.
        /// </summary>
        Meltalix.Business.ExternalApi.SOAPMeltalix soap;

        /// <summary>
        /// Filled by whichever save dialog was confirmed last, just before DoImport. ImportDocs,
        /// the CreateRVat builders and CreateKntItem read it during the import.
        /// </summary>
        private ImportParams importParams;

        [DllImport("user32.dll")]
        public static extern bool PostMessage(IntPtr hWnd, uint msg, IntPtr wParam, IntPtr lParam);

        /// <summary>
        /// The period defaults to one month back from today, so the first download and listing
        /// cover the previous calendar month.
        /// </summary>
        public FakturyOnlinePanel()
        {
            InitializeComponent();
            this.view_version = 2;
            okresEdit.DateTime = DateTime.Today.AddMonths(-1);

            // Only the PRITENO program type gets a specific help page.
            if (ContextApp.PROGRAM_TYP == ProgramFKTyp.PRITENO)
            {
                this.HelpUrl = "https://pomoc.example/wiedza/pobieranie-faktur-klienta-z-panelu-online-do-comarch-erp-priteno/";
            }

        }
        /// <summary>
        /// Hidden until login. EnableDisableControls toggles it and checks it for null, because
        /// that method can run before CreateMenu has built the group.
        /// </summary>
        DevExpress.XtraBars.Ribbon.RibbonPageGroup g1; 
        /// <summary>
        /// The save button is created first with no caption and no handler. The switch then
        /// attaches the handler for the current program type. For any type not listed, the button
        /// keeps an empty caption, image 0 and no click handler.
        /// </summary>
        public override void CreateMenu(string module_name)
        {
            
            g1 = CreateGroup(Konektor.Langs.Konektor.Opcje);
            g1.Visible = false;

            CreateButtonItem(Konektor.Langs.Konektor.PobierzFaktury, g1, 45, this.GetInvoices_ItemClick);
            var save = CreateButtonItem("", g1, 13, null);
            string save_caption = string.Empty;
            int image = 0;
            switch (ContextApp.PROGRAM_TYP)
            {
                case ProgramFKTyp.PRITENO:
                case ProgramFKTyp.ENOVA:
                    save_caption = Konektor.Langs.Konektor.DodajDoFk;
                    image = 13;
                    save.ItemClick += this.SaveToFk_ItemClick;
                    break;
                case ProgramFKTyp.INSERT:
                    save_caption = Konektor.Langs.Konektor.ZapiszDoInsert;
                    image = 13;
                    save.ItemClick += this.SaveToInsert_ItemClick;
                    break;
                case ProgramFKTyp.NEXO:
                    save_caption = "Zapisz do Nexo";
                    image = 13;
                    save.ItemClick += this.SaveToNexo_ItemClick;
                    break;
            }
            save.Caption = save_caption;
            save.LargeImageIndex = image;
            save.ImageIndex = image;

            // Every handler that calls the service depends on this line, so it only works after
            // CreateMenu has run.
            soap = new SOAPMeltalix();

            CreateButtonItem(Konektor.Langs.Konektor.OdblokujFakture, g1, 61, this.OdblokujFakture_ItemClick );

            CreateButtonItem("Drukuj zaznaczone", g1, 87, this.DrukujFaktury_ItemClick);

            base.CreateMenu(module_name);
        }

        /// <summary>
        /// Starts the login flow as soon as the panel loads. loginItem comes from the base view and
        /// ends up in LoginFK.
        /// </summary>
        public override void AfterLoad()
        {
            base.AfterLoad();

            loginItem.PerformClick();
        }

        /// <summary>
        /// Turns the checked row handles into invoice objects. A handle whose row is not a
        /// FakturyOnline is dropped.
        /// </summary>
        private List<FakturyOnline> GetSelectedFaktury()
        {
            List<FakturyOnline> result = new List<FakturyOnline>();
            foreach (int i in mainView.GetSelectedRows())
            {
                FakturyOnline f = mainView.GetRow(i) as FakturyOnline;
                if (f != null) {
                    result.Add(f);
                }
            }
            return result;
        }
        /// <summary>
        /// Runs inside ProgressWithLogDialog and reads the importParams field, not obj. A
        /// RodzajZanzacznia of 0 takes every row in the binding source, including rows the grid
        /// filter hides. Any other value takes only the checked rows. Either way, only rows flagged
        /// NIE go on.
        /// </summary>
        private void ImportDocs(IProgress<ProgressItem> progress, object obj)
        {

            List<FakturyOnline> faktury = importParams.RodzajZanzacznia == 0 ? fakturyOnlineBindingSource.List.Cast<FakturyOnline>().ToList() : GetSelectedFaktury();
            faktury = faktury.Where(q => q.FakturyOnlineFlag == FakturyOnlineFlag.NIE).ToList();

            // With nothing to import, it returns before sending any progress report, including the
            // END report.
            if (faktury.Count == 0) {
                CommonDialogs.MessageBoxInfo(MainLang.doc_no_import);
                return;
            }


            if (progress != null)
                progress.Report(new ProgressItem(ProgressDialogFlag.PROGRESSBAR) { MaxValue = faktury.Count });

            // Both creators are chosen from the logged-in program. AddOne passes them every
            // counterparty and register object.
            var creator_rvat = MainRejestrVatCreator.GetRvatCreator(program);
            var creator_knt = MainPodmiotCreator.GetPodmiotCreator(program);

            // This session is separate from Context.DbSession, and AddOne writes the imported flag
            // through it. That is why DoImport refreshes the grid's objects afterwards.
            using (var session = DbCore.GetCurrentSession())
            {
               
                int licznik = 0;
                // One session key serves every status update in the batch.
                string sessionKey = soap.GetSessionKey();
                foreach (FakturyOnline f in faktury)
                {
                    // A failure on one invoice is logged to the memo and the loop moves on to the
                    // next one.
                    try {
                        AddOne(licznik++, f, creator_rvat, creator_knt, session, sessionKey, progress);
                    } catch (Exception ex)
                    {
                        if (progress != null)
                            progress.Report(new ProgressItem(ProgressDialogFlag.MEMO) { Value = licznik++, Label = Konektor.Langs.Konektor.BladDodawaniaFaktury + " " + f.Numer +  " [" + ex.Message + "]" });
                    }
                }
                Thread.Sleep(1000);
                if (progress == null)
                    return;

                // The END report is sent only when a progress sink exists.
                progress.Report(new ProgressItem(ProgressDialogFlag.END) { Value = licznik++, Label = Konektor.Langs.Konektor.KoniecDzialania });
            }
        }

        /// <summary>
        /// Matches the invoice's buyer to a counterparty in the program, creating one if none is
        /// found. It then builds the register object for the program type and saves it through
        /// creator_rvat. Only after a successful save is the local row marked imported and the
        /// service told.
        /// </summary>
        public void AddOne(int i, FakturyOnline f, ICreatorItem creator_rvat, ICreatorItem creator_knt, NHibernate.ISession session, string sessionKey, IProgress<ProgressItem> progress)
        {

            var sposobDodaniaKnt = SposobDodaniaKnt.Nip;

            IKontrahentItem knt = null;
            // Strips dashes and spaces before validation and lookup. For example, "12-34 56"
            // becomes "123456".
            string nip = (f.NIPKnt ?? "").Replace("-", "").Replace(" ", "");
            // The checks run in order: a valid NIP, then a valid PESEL, then any other non-empty
            // value, which is treated as a foreign NIP. Only an empty identifier falls to the
            // name-based lookup.
            if (NipValidator.IsValidNIP(nip))
            {
                knt = program.KontrahenciList.FirstOrDefault(a => a.NIP == nip);
            } else if (PeselValidator.ValidatePesel(f.NIPKnt ?? ""))
            {
                knt = program.KontrahenciList.FirstOrDefault(a => a.PESEL == nip);
                sposobDodaniaKnt = SposobDodaniaKnt.Pesel;
            }
            else if (!string.IsNullOrEmpty( f.NIPKnt))
            {
                knt = program.KontrahenciList.FirstOrDefault(a => a.NIP == nip);
                sposobDodaniaKnt = SposobDodaniaKnt.NipZagr;
            }
            else
            {
                // A throwaway item derives Nazwa1 from the buyer name the same way CreateKntItem
                // does. The lookup then uses that as the akronim.
                KontrahentItem temp = new KontrahentItem();
                temp.UstawNazwe(f.NazwaKnt);
                knt = program.GetKontrahentItemByAkronim(temp.Nazwa1);
                sposobDodaniaKnt = SposobDodaniaKnt.Inny;
            }
           

            // No existing counterparty was found, so one is created, using the identification kind
            // chosen above.
            if (knt == null)
            {
                knt = CreateKntItem(f, sposobDodaniaKnt, creator_knt, progress, i);
            }

            // If creation failed, the invoice is skipped with a progress line rather than an
            // exception.
            if (knt == null) {
                if (progress != null)
                    progress.Report(new ProgressItem(ProgressDialogFlag.ZERO) { Value = i + 1, Label = "Błąd utworzenia kontraneta " + f.NazwaKnt });
                return;
            }

            // Every branch casts to KontrahentItem. An unknown program type throws, and ImportDocs
            // catches that for this invoice.
            IAddedObject ro;
            switch (ContextApp.PROGRAM_TYP)
            {
                case ProgramFKTyp.PRITENO:
                    ro = CreateRVatPriteno(f, (KontrahentItem)knt);
                    break;
                case ProgramFKTyp.INSERT:
                    ro = CreateRVatInsert(f, (KontrahentItem)knt);
                    break;
                case ProgramFKTyp.ENOVA:
                    ro = CreateRVatEnova(f, ((KontrahentItem)knt).GetKontrahentEnova());
                    break;
                case ProgramFKTyp.NEXO:
                    ro = f.CreateRvatNexo(program, (KontrahentItem)knt, importParams);
                    break;
                default:
                    throw new Exception(MainLang.program_unsupport_funct);
            }

            // The row is marked only after the register entry has been created, so a failed create
            // leaves it NIE and it can be imported again.
            if (creator_rvat.Create(ro))
            {
                using (var tr = session.BeginTransaction())
                {
                    // The row is reloaded by ID in this session because f belongs to
                    // Context.DbSession. The copy from this session is changed instead of
                    // attaching f here. The program's new document ID and the importing user are
                    // stored on it.
                    FakturyOnline of = session.Get<FakturyOnline>(f.ID);
                    of.FakturyOnlineFlag = FakturyOnlineFlag.TAK;
                    of.UserImport = Context.LoginUser.Name;
                    of.IdFk = creator_rvat.IdFk;
                    session.Update(of);
                    tr.Commit();
                    // The service call is started but never awaited, so the local TAK flag stays
                    // whatever the service answers.
                    soap.Service.setInvoiceStatusAsync(sessionKey, ContextApp.API_KEY, f.Id_mob, "1");
                }
                if (progress != null)
                    progress.Report(new ProgressItem(ProgressDialogFlag.ZERO) { Value = i + 1, Label = Konektor.Langs.Konektor.DodanoFakture + " " + f.Numer });

            }
            else {
                if (progress != null)
                    progress.Report(new ProgressItem(ProgressDialogFlag.MEMO) { Value = i, Label = Konektor.Langs.Konektor.BladDodawaniaFaktury + " " + f.Numer + "\n" + creator_rvat.Error });
            }
        }

        /// <summary>
        /// Builds a new counterparty from the address on the invoice, with the akronim starting as
        /// the raw identifier. It then asks the program whether a match already exists. It returns
        /// an existing item, the new item with an existing or new ID, or null if creation failed.
        /// </summary>
        private KontrahentItem CreateKntItem(FakturyOnline f, SposobDodaniaKnt sposobDodaniaKnt, ICreatorItem creator_knt, IProgress<ProgressItem> progress, int i)
        {
            KontrahentItem knt = new KontrahentItem() {
            Akronim = f.NIPKnt,
            Ulica = f.UlicaKnt ?? "",
            Miejscowosc = f.MiejscowoscKnt ?? "",
            KodPocztowy = f.KodPocztowyKnt ?? "",
            NrDomu = f.NrDomuKnt ?? "",
            NrLokalu = f.NrLokaluKnt ?? "",
            Poczta = f.PocztaKnt ?? ""
            };

            switch (sposobDodaniaKnt)
            {

                case SposobDodaniaKnt.Nip:
                    knt.TypPodmiotu = Common.Enums.TypPodmiotu.FIRMA;
                    // Stores the identifier exactly as it came, so any dashes are kept, unlike the
                    // stripped value used for the lookup.
                    knt.NIP = f.NIPKnt;
                    knt.AddByType = Common.Enums.AddByType.Nip;
                    break;
                case SposobDodaniaKnt.Pesel:
                    knt.TypPodmiotu = Common.Enums.TypPodmiotu.OSOBA;
                    knt.AddByType = Common.Enums.AddByType.Pesel;
                    knt.PESEL = f.NIPKnt;
                    knt.UstawImieNazwisko(f.NazwaKnt);
                    break;
                case SposobDodaniaKnt.NipZagr:
                    knt.TypPodmiotu = Common.Enums.TypPodmiotu.FIRMA;
                    knt.SetNIPZagraniczny(f.NIPKnt);
                    // The ISO code comes from SetNIPZagraniczny. The status value is 3 when
                    // KodysISO marks that code as EU, and 1 otherwise, which includes an unknown
                    // code.
                    int eu = KodysISO.KodyIso.FirstOrDefault(a => a.Iso2 == knt.IsoCode)?.IsUE ?? false ? 3: 1;
                    knt.Status = new DaneClass("", eu);
                    knt.AddByType = Common.Enums.AddByType.Nip;
                    break;
                case SposobDodaniaKnt.Inny:
                    knt.TypPodmiotu = Common.Enums.TypPodmiotu.FIRMA;
                    knt.AddByType = Common.Enums.AddByType.Inne;
                    // This replaces the raw identifier as the akronim with the code set in the
                    // import dialog.
                    knt.Akronim = importParams.AkronimOsFizyczna;
                    break;
            }
            // The name is applied after the switch, so a PESEL buyer gets both its first and last
            // name and the full name set.
            knt.UstawNazwe(f.NazwaKnt);
            // This fallback applies when the dialog's akronim is empty for the Inny kind; for
            // example, the akronim then becomes the derived Nazwa1.
            if (string.IsNullOrEmpty(knt.Akronim))
                knt.Akronim = knt.Nazwa1;


            // NIP and foreign-NIP items check by NIP. All others first check whether the akronim
            // already exists, which a PESEL item usually hits because its akronim is the PESEL.
            // The PESEL branch is reached only when that code is free.
            if (knt.AddByType == AddByType.Nip)
            {
                ExistResult e = program.KontrahentExistByNip(knt.NIP);
                if (e.Exist)
                {
                    // Returns the new item carrying the existing ID, not the program's own list
                    // object.
                    knt.ID = (int)e.ItemId;
                    return knt;
                }
            }
            else if (program.KontrahentKodExist(knt.Akronim))
            {
                KontrahentItem temp = (KontrahentItem)program.KontrahenciList.FirstOrDefault(a => a.Akronim.ToUpper() == knt.Akronim.ToUpper());
                // If the program reports the code as existing but the list holds no match, the
                // code goes on to create the counterparty.
                if (temp != null)
                    return temp;
            }
            else if (knt.AddByType == AddByType.Pesel)
            {
                if (program.KontrahentExistByPESEL(knt.PESEL))
                {
                    KontrahentItem temp = (KontrahentItem)program.KontrahenciList.FirstOrDefault(a => a.PESEL == knt.PESEL);
                    if (temp != null)
                        return temp;
                }
            }

            
            // The creator assigns the ID, which CreateKnt copies onto knt.
            if (!CreateKnt(creator_knt, knt, progress, i))
            {
                return null;
            }
            return knt;
        }

        

        /// <summary>
        /// Opens the import dialog for sales; only OK stores its parameters and starts the import.
        /// </summary>
        private void SaveToFk_ItemClick(object sender, ItemClickEventArgs e)
        {
            ImportWebDialog d = new ImportWebDialog(TypTransakcji.SPRZEDAZ, program);
            if (d.ShowDialog() == DialogResult.OK)
            {
                this.importParams = d.ImportParams;
                DoImport();
            }
            else
                return;
        }

        /// <summary>
        /// Builds a sales VAT register entry for Priteno. Dates with .Value throw when they are
        /// missing, and the exception is then logged per invoice by ImportDocs.
        /// </summary>
        private IAddedObject CreateRVatPriteno(FakturyOnline f, KontrahentItem k)
        {
            // The payment date is the issue date and the entry is marked paid. The operation and
            // deduction dates are the sale date.
            RejestrVatItem rvat_item = new RejestrVatItem()
            {
                DataZaplaty = f.DataWystawienia.Value,
                DataWystawienia = f.DataWystawienia.Value,
                DataOperacji = f.DataSprzedazy.Value,
                DataPrawaOdliczenia = f.DataSprzedazy.Value,
                Edit = false,
                JPK = true,
                Korekta = f.IsKorekta,
                NumerDokumentu = f.Numer,
                Rejestr = importParams.NazwaRejestru,
                CzyZaplacono = true,
                TypRejestru = TypRejestru.Sprzedażowy,
                Kontrahent = k,
                RozliczacWDeklaracjiVat = true,
                FormaPlatnosci = importParams.FormaPlatnosci
            };
            // By this point DataWystawienia has a value, because the initializer already read
            // .Value.
            if (f.DataWystawienia.HasValue)
                rvat_item.OkresVatRokMies = Common.Functions.Converters.RokMiesiac(f.DataWystawienia.Value);

            // The payment term is optional here, while the Insert and Enova builders read it with
            // .Value.
            if (f.TerminPlatnosci.HasValue)
                rvat_item.Termin = f.TerminPlatnosci.Value;

            // GTU codes and VAT procedures share one pipe-separated format, so both go through
            // AddKodJpk.
            AddKodJpk(rvat_item, new string[] { f.KodyGTU, f.ProceduryVat });

            rvat_item.Waluta = GetWaluta(f.Waluta);

            Meltalix.Data.Items.KategoriaKodOpisClass kat = null;
            // The chosen sales category goes onto the entry and onto every position.
            if (importParams.KategoriaId.HasValue)
            {
                kat = program.KategorieListSprzedaz.FirstOrDefault(q => q.ID == importParams.KategoriaId);
                rvat_item.Kategoria = kat;
                rvat_item.KategoriaOpis = kat.Opis;
            }

            // Each online VAT line becomes its own position, with no grouping by rate.
            foreach (PozycjeVatOnline pozycje_vat in f.PozycjeVatOnline)
            {
                var p = new PozycjaRejestruItem()
                {
                    Brutto = pozycje_vat.WartoscBrutto.Value,
                    IDStawkaVat = (int)program.StawkaVatBySymbol(pozycje_vat.StawkaVat.Value).ID,
                    Netto = pozycje_vat.WartoscNetto.Value,
                    VAT = pozycje_vat.WartoscVat.Value
                };

                if (kat != null)
                {
                    p.KategoriaKod = kat.Kod;
                    p.KategoriaOpis = kat.Opis;
                    p.KolumnaKPiR = kat.KolumnaKPiR;
                    p.Odliczenia = kat.Odliczenia;
                }

                // This runs after the category block, so the dialog's deduction setting always
                // overrides the category's value.
                p.Odliczenia = importParams.Odliczenia;
                rvat_item.Pozycje.Add(p);

            }
            return rvat_item;
        }

        /// <summary>
        /// Returns null for an empty code. Otherwise it returns the first currency whose value text
        /// matches ignoring case, for example "eur" matching "EUR", or null if none matches.
        /// </summary>
        private ValueItem GetWaluta(string w)
        {
          if (string.IsNullOrEmpty(w))
                return null;

            return program.Waluty.FirstOrDefault(a => a.Value.ToString().ToLower() == w.ToLower());
        }

        /// <summary>
        /// Splits each non-empty string on '|'. For example, "A|B" yields two lookups, A and B.
        /// Codes the program does not know are skipped, and duplicates are not removed.
        /// </summary>
        private void AddKodJpk(IRejestrVat rvat, params string[] list)
        {
            foreach (string s in list) {
                if (!string.IsNullOrEmpty(s))
                {
                    foreach (string kod_gtu in s.Split('|')) { 
                        Meltalix.Data.Items.KodJPKVatItem k = program.GetKodJpkPanelOnline(kod_gtu);
                        if (k != null)
                            rvat.KodyJpkVat.Add(k);
                    }
                }
            }

        }

        /// <summary>
        /// Assumes the program is an EnovaClass. The register date, receipt date and entry date
        /// take the sale date, while the operation and issue dates take the issue date. The
        /// explicit casts throw if either date is missing.
        /// </summary>
        private IAddedObject CreateRVatEnova(FakturyOnline f, KontrahentEnovaItem k)
        {
            var enova = (EnovaClass)program;
            RejestrVatEnovaItem rvat_item = new RejestrVatEnovaItem()
            {
                Podmiot = k,
                DataEwidencji = (DateTime)f.DataSprzedazy,
                DataOperacji = (DateTime)f.DataWystawienia,
                DataWplywu = (DateTime)f.DataSprzedazy,
                DataWystawienia = (DateTime)f.DataWystawienia,
                DataZaewidencjonowania = (DateTime)f.DataSprzedazy,

                Edit = false,
                Dokument = f.Numer,
                PodlegaVAT = true,
                Typ = TypRejestru.Sprzedażowy,
                KorektaNumer = f.NrFvatKorygowanej,
                Wartosc = f.PozycjeVatOnline.Sum(q => (decimal)q.WartoscBrutto),
                DefinicjaDokumentu = enova.DefinicjeDokSprzedaz.FirstOrDefault(q => (int)q.ID == importParams.DefDokumentuEnova),
                DefinicjaPowstaniaObowiazku = enova.DefinicjePowstaniaObowSprzedaz.FirstOrDefault(q => (int)q.ID == importParams.PowstanieObowiazkuEnova),

                Pozycje = f.PozycjeVatOnline.Select(a => new PozycjaVatEnova(enova.NazwyStawekVat)
                {
                    KwotaBrutto = a.WartoscBrutto.Value,
                    KwotaNetto = a.WartoscNetto.Value,
                    KwotaVat = a.WartoscVat.Value,
                    IdStawka = enova.StawkaVatBySymbol(a.StawkaVat.Value).ID,
                }).ToList()
            };

            AddKodJpk(rvat_item, new string[] { f.KodyGTU, f.ProceduryVat });

            // A single normal payment covers the full gross total of the positions, due on the
            // invoice's payment term.
            rvat_item.Platnosci = new List<PlatnoscItem>() {
                    new PlatnoscItem()
                    {
                        Kwota = rvat_item.Pozycje.Sum(q => q.KwotaBrutto),
                        Rodzaj = PlatnoscRodzaj.NORMALNY,
                        SposobZaplaty = enova.SposobZaplaty.FirstOrDefault(q => q.Wartosc == importParams.SposobZaplaty),
                        EwidencjaSP = enova.EwidencjeSP.FirstOrDefault(q => q.Wartosc == importParams.EwidencjaSPEnova),
                        Termin = f.TerminPlatnosci.Value,
                    }
            };
            return rvat_item;
        }

        /// <summary>
        /// Saves the counterparty and, on success, converts the creator's return object into the
        /// new ID. Both outcomes are reported to the progress log.
        /// </summary>
        private bool CreateKnt(ICreatorItem c, KontrahentItem knt, IProgress<ProgressItem> progress, int i)
        {
            bool b = c.Create(knt);
            if (b)
            {
                if (progress != null)
                    progress.Report(new ProgressItem(ProgressDialogFlag.ZERO) { Value = i, Label = Konektor.Langs.Konektor.UtworzonoKontrahenta + ", Akronim: " + knt.Akronim });
                knt.ID = Convert.ToInt32(c.ReturnObject);
            }
            else {
                if (progress != null)
                    progress.Report(new ProgressItem(ProgressDialogFlag.MEMO) { Value = i, Label = Konektor.Langs.Konektor.BladDodawaniaKontrahenta + " " + knt.Nazwa + "\n" + c.Error });

            }
            return b;
        }

        /// <summary>
        /// Only selected rows already flagged TAK are unlocked. An exception stops the loop, and
        /// rows unlocked before it stay unlocked.
        /// </summary>
        private void OdblokujFakture_ItemClick(object sender, ItemClickEventArgs e)
        {
            List<FakturyOnline> faktury = GetSelectedFaktury().Where(a => a.FakturyOnlineFlag == FakturyOnlineFlag.TAK).ToList();
            if (faktury.Count == 0) return;

            string sessionKey = soap.GetSessionKey();
            this.Context.ShowWaiter(Konektor.Langs.Konektor.TrwaOdblokowywanieFaktur);
            try
            {
                foreach (var faktura in faktury)
                {
                    OdblokujJedna(faktura, sessionKey);
                }
                this.Context.CloseWaiter();

            } catch (Exception ex)
            {
                this.Context.CloseWaiter();
                CommonDialogs.MessageBoxError(ex);
            }
        }

        /// <summary>
        /// The remote status is set to "0" before the local change. If the call throws, the
        /// transaction is disposed without a commit and the row keeps TAK. The grid is refreshed
        /// after each invoice.
        /// </summary>
        private void OdblokujJedna(FakturyOnline f, string sessionKey)
        {
            using (var tr = Context.DbSession.BeginTransaction())
            {
                string status = "0";
                soap.Service.setInvoiceStatus(sessionKey, ContextApp.API_KEY, f.Id_mob, ref status);
                f.FakturyOnlineFlag = FakturyOnlineFlag.LIBRA;
                Context.DbSession.Update(f);
                tr.Commit();
              
            }
            mainView.RefreshData();
        }

        /// <summary>
        /// The options dialog is told whether any rows are checked, so it can offer a
        /// selection-only import.
        /// </summary>
        private void SaveToInsert_ItemClick(object sender, ItemClickEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            int[] selected = mainView.GetSelectedRows();
            ImportInsertOptionsDlg d = new ImportInsertOptionsDlg(program as InsertClass, selected.Length > 0) { Context = this.Context };
            if (d.ShowDialog() != DialogResult.OK)
                return;

            this.importParams = d.ImportParams;



            DoImport();
        }

        /// <summary>
        /// The currency is fixed to PLN, and the VAT month and year come from the issue date.
        /// EwidencjaID is 3 for a correction and 1 otherwise. Unlike the Priteno builder, the
        /// payment date is the sale date.
        /// </summary>
        private IAddedObject CreateRVatInsert(FakturyOnline f, KontrahentItem k)
        {
            var ins = program as InsertClass;
            RejestrVatInsertItem rvat_item = new RejestrVatInsertItem()
            {
                DataZaplaty = f.DataSprzedazy.Value,
                NumerDokumentu= f.Numer,
                DataOtrzymania = f.DataWystawienia.Value,
                DataWystawienia = f.DataWystawienia.Value,
                DataZakDostawy = f.DataSprzedazy.Value,
                Podmiot = k,
                Opis = importParams.Opis,
                Uwagi = f.Notatki,
                Termin = f.TerminPlatnosci.Value,
                Edit = false,
                Typ = TypRejestru.Sprzedażowy,
                RokVat = f.DataWystawienia.Value.Year,
                MiesiacVat = f.DataWystawienia.Value.Month,
                Waluta = "PLN",
                Korekta = f.IsKorekta,
                KorygowanieVAT = f.IsKorekta,
                EwidencjaID = f.IsKorekta ? 3 : 1,
                DokumentKorygowany = f.NrFvatKorygowanej,


                Pozycje = new List<PozycjaVat>()

            };


            AddKodJpk(rvat_item, new string[] { f.KodyGTU, f.ProceduryVat });
            // FP_WNTT invoices get transaction type 6; other types keep the item's default.
            if (f.Typ ==TypeFakturyOnline.FP_WNTT )
            {
                rvat_item.TransakcjaVat = 6;
            }

            Meltalix.Data.Items.KategoriaKodOpisClass kat = null;
            if (importParams.KategoriaId.HasValue)
            {
                // The category comes from the Insert program's own list, not from
                // KategorieListSprzedaz.
                kat = ins.KategorieList.FirstOrDefault(q => q.ID == importParams.KategoriaId);
                rvat_item.Kategoria = kat;
            }

            // Lines are merged per VAT rate. For example, lines of 100/23/123 and 50/11.50/61.50
            // at the same rate become one position of 150/34.50/184.50.
            foreach (var g in f.PozycjeVatOnline.GroupBy(x => x.StawkaVat))
            {
                var p = new PozycjaVat(ins.NazwyStawekVat)
                {
                    KwotaBrutto = g.Sum(x => x.WartoscBrutto.Value),
                    IdStawka = ins.StawkaVatBySymbol(g.Key.Value).ID,
                    KwotaNetto = g.Sum(x => x.WartoscNetto.Value),
                    KwotaVat = g.Sum(x => x.WartoscVat.Value),
                    RodzajID = importParams.Rodzaj
                };
               
                rvat_item.Pozycje.Add(p);

            }
            return rvat_item;
        }

        /// <summary>
        /// For the NEXO type, the register object is built by FakturyOnline.CreateRvatNexo with the
        /// parameters from this dialog.
        /// </summary>
        private void SaveToNexo_ItemClick(object sender, ItemClickEventArgs e)
        {
            var d = new ImportFakturyOnlineDialog(program);
            if (d.ShowDialog() != DialogResult.OK)
                return;

            this.importParams = d.ImportParams;

            DoImport();
        }
        /// <summary>
        /// Downloads the invoices again for the currently selected month.
        /// </summary>
        private void GetInvoices_ItemClick(object sender, ItemClickEventArgs e)
        {
            LoadSource();
        }

        protected override void ReLoadData()
        {
            base.ReLoadData();
            LoadSource();
        }
        /// <summary>
        /// The seller record is found by matching PritenoLogin to the firm's name in the program.
        /// If none is found, a message is shown and nothing is downloaded. Download errors are
        /// shown, but the database rows for the month are still bound. The waiter is always closed.
        /// </summary>
        private void LoadSource()
        {
            fakturyOnlineBindingSource.Clear();

            Kontrahenci k = Context.DbSession.Query<Kontrahenci>().FirstOrDefault(q => q.PritenoLogin.Equals(program.Firma.NazwaProgramFK));
            if (k == null)
            {
                CommonDialogs.MessageBoxInfo(string.Format(MainLang.customer_name_no_database, program.Firma.Nazwa));
                return;

            }
            // The filter is set before the new data is bound, so the first display is already
            // filtered.
            FilterGrid();

            Context.ShowWaiter(Konektor.Langs.Konektor.TrwaPobieranieDokumentow);

            // One creator downloads ordinary invoices and the other corrections, both into the
            // local database.
            var creator = new List<IFakturaOnlineCreator>
            {
                new FakturyOnlineCreator(k, Context, soap),
                new FakturyKorektyOnlineCreator(k, Context, soap)
            };

            try {

                foreach (var c in creator)
                {
                   
                    c.DownloadInvoices(okresEdit.DateTime);

                }
                
            }
            catch (Exception ex)
            {
                Common.UI.CommonDialogs.MessageBoxError(ex);
            }

            try
            {
                List<FakturyOnline> lista = LoadFromDb(k);
                // An empty month shows a message but still binds the empty list, which clears the
                // grid.
                if (lista.Count == 0) {
                    CommonDialogs.MessageBoxInfo(string.Format(MainLang.customer_no_doc, k.PritenoLogin));
                }
                fakturyOnlineBindingSource.DataSource = lista;
            }
            finally
            {
                Context.CloseWaiter();
            }

        }

        /// <summary>
        /// Each checked invoice is downloaded to a temporary PDF, and all of them are merged into
        /// one file for a single print job. The temporary files are deleted only after printing
        /// succeeds.
        /// </summary>
        private void DrukujFaktury_ItemClick(object sender, ItemClickEventArgs e)
        {
            var faktury = GetSelectedFaktury();
            if (faktury.Count == 0)
                return;

            string info_caption = "Pobieranie dokumentów do druku";
            string plik = Path.Combine(Path.GetTempPath(), $"{Guid.NewGuid()}.pdf");

            try
            {

                Context.ShowWaiter(info_caption);

                List<string> pliki = new List<string>();
                foreach (var f in faktury)
                {
                    pliki.Add(GetOneFile(f));
                }

                Common.PDF.PdfMerger.Merge(pliki, plik);
                new PrintHelper().MultiPrint(plik);

                pliki.ForEach(x => File.Delete(x));
                File.Delete(plik);

                Context.CloseWaiter();
            } catch (Exception ex)
            {
                Context.CloseWaiter();
                CommonDialogs.MessageBoxError(ex);
            }

            
        }

        #region Logowanie i rozlogowywanie

        /// <summary>
        /// Runs the import modally. Afterwards, each bound row is reloaded through
        /// Context.DbSession, because ImportDocs wrote the flags through another session.
        /// </summary>
        private void DoImport()
        {
           
            using (ProgressWithLogDialog d = new ProgressWithLogDialog("Import dokumentów do " + ContextApp.PROGRAM_TYP.DescriptionAttr(), string.Empty, ImportDocs, importParams))
            {
                d.ShowDialog();
            }

            foreach (var f in fakturyOnlineBindingSource.List.Cast<FakturyOnline>())
            {
                Context.DbSession.Refresh(f);
            }

            mainGrid.RefreshDataSource();

        }


        /// <summary>
        /// A null result means the login dialog was cancelled, and the panel stays logged out.
        /// </summary>
        protected override void LoginFK()
        {
            base.LoginFK();

            LoginFkDialogResult r = LoginFkCore.LoginFkWithModules(new LoginParams(Context, false, true) { HelpUrl = "https://pomoc.example/wiedza/pobieranie-faktur-klienta-z-panelu-online/" });
            if (r == null)
                return;

            program = r.ProgramFK;
            AfterLogin();
            this.LoginFkSuccess();

        }
        /// <summary>
        /// Shared by login and firm change: it shows the firm, reveals the action group and reloads
        /// the invoices.
        /// </summary>
        private void AfterLogin()
        {
            loginLabel.Caption = string.Format(MainLang.ZalogowanoDoKlienta + ": [{0}]", program.Firma.NazwaProgramFK);
            EnableDisableControls(false);
            LoadSource();
        }

        /// <summary>
        /// The argument describes the logged-out state, so true hides g1 and false shows it.
        /// </summary>
        protected override void EnableDisableControls(bool enable)
        {
            base.EnableDisableControls(enable);

            if (g1 != null)
                g1.Visible = !enable;
        }
        /// <summary>
        /// The label reset and grid clear happen even when no program was logged in.
        /// </summary>
        protected override void LogoutFk()
        {

            base.LogoutFk();
            if (program != null)
            {
                program.Wyloguj();
                program = null;
                this.EnableDisableControls(true);
            }



            loginLabel.Caption = MainLang.ZalogujDoProgramuFk;

            fakturyOnlineBindingSource.Clear();
        }

        /// <summary>
        /// Only a confirmed firm change reloads the panel for the new firm.
        /// </summary>
        protected override void ChangeFirm()
        {

            base.ChangeFirm();
            ChangeFirmDialog d = new ChangeFirmDialog(program, false) { Context = this.Context };
            if (d.ShowDialog() == DialogResult.OK)
                AfterLogin();
        }

        #endregion

        #region Metody ogólne

        /// <summary>
        /// Returns the seller's rows whose sale date falls within the selected month, both ends
        /// inclusive.
        /// </summary>
        private List<FakturyOnline> LoadFromDb(Kontrahenci k)
        {
            return Context.DbSession.Query<FakturyOnline>().Where(q => q.Kontrahenci.ID == k.ID 
            && q.DataSprzedazy >= okresEdit.FirstMonthDay && q.DataSprzedazy <= okresEdit.LastMonthDay
            ).ToList();
        }
        /// <summary>
        /// Wired to the value changes of both status check boxes and of firmyEdit.
        /// </summary>
        private void FiltrEdit_Click(object sender, EventArgs e)
        {
            Context.ShowWaiter(Konektor.Langs.Konektor.FiltowanieZawartosci);
            FilterGrid();
            Context.CloseWaiter();
        }

        /// <summary>
        /// Builds a DevExpress filter string from the checked boxes' Tag values, which are
        /// FakturyOnlineFlag numbers. With both boxes checked, the status part is
        /// "([FakturyOnlineFlag] = 0 OR [FakturyOnlineFlag] = 1)". The month bounds are then added
        /// with AND. With neither box checked, only the date part remains.
        /// </summary>
        private void FilterGrid()
        {
            IEnumerable<CheckEdit> filters = new List<CheckEdit>() { nowyCheck, zaksiegowanyCheck }.Where(
                q => q.Checked);

            List<int> status = filters.Select(q => Convert.ToInt32(q.Tag)).ToList();
            string filter = status.Count > 0 ? "(" : string.Empty;
             
            for (int i = 0; i < status.Count; i++)
            {
                filter += string.Format("[FakturyOnlineFlag] = {0}", status[i]);
                if (i < status.Count - 1)
                    filter += " OR ";
            }

            if (status.Count > 0)
                filter += ")";

            var f_date = okresEdit.FirstMonthDay;
            var l_date = okresEdit.LastMonthDay;
            // The date clause is added only when both month bounds are set; with no period and no
            // checked box the string is empty and nothing is filtered.
            if (l_date != DateTime.MinValue  && f_date != DateTime.MinValue) {
              
                if (!string.IsNullOrEmpty(filter))
                    filter += " AND ";
                filter += string.Format("([DataSprzedazy]>= '{0}' AND [DataSprzedazy]<='{1}')", f_date.ToString(), l_date.ToString());
            }
            mainView.ActiveFilterString = filter;

        }

        /// <summary>
        /// Hides the expand button for invoices with no VAT lines.
        /// </summary>
        private void OnlineView_MasterRowEmpty(object sender, MasterRowEmptyEventArgs e)
        {
            FakturyOnline f = (FakturyOnline)mainView.GetRow(e.RowHandle);
            e.IsEmpty = f.PozycjeVatOnline.Count == 0;

        }

        private void OnlineView_MasterRowGetRelationCount(object sender, MasterRowGetRelationCountEventArgs e)
        {
            e.RelationCount = 1;
        }

        /// <summary>
        /// This must match the designer's level node name, so that pozycjeVatView is used as the
        /// template for the child rows.
        /// </summary>
        private void OnlineView_MasterRowGetRelationName(object sender, MasterRowGetRelationNameEventArgs e)
        {
            e.RelationName = "PozycjeVatOnlines";
        }

        /// <summary>
        /// Supplies a list copy of the invoice's VAT lines as the detail rows.
        /// </summary>
        private void OnlineView_MasterRowGetChildList(object sender, MasterRowGetChildListEventArgs e)
        {
            FakturyOnline f = (FakturyOnline)mainView.GetRow(e.RowHandle);
            e.ChildList = f.PozycjeVatOnline.ToList();
        }

        private void SimpleButton1_Click(object sender, EventArgs e)
        {
            mainView.ActiveFilterCriteria = null;
        }

       

        /// <summary>
        /// Paints every cell of the focused row light gray.
        /// </summary>
        private void OnlineView_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {

            GridView View = sender as GridView;
            if (e.RowHandle == View.FocusedRowHandle)
            {
                e.Appearance.BackColor = System.Drawing.Color.LightGray;
            }

        }

        #endregion

        #region Podgląd dokumentu
        /// <summary>
        /// The waiter is closed before the modal viewer opens. The temporary PDF is deleted once
        /// the viewer is closed. With no focused invoice, GetOneFile fails and the error box is
        /// shown.
        /// </summary>
        protected override void RowClick()
        {
            try
            {
                base.RowClick();
                Context.ShowWaiter(Konektor.Langs.Konektor.PobieranieDokumentu);
                var f = mainView.GetFocusedRow() as FakturyOnline;
                string plik = GetOneFile(f);

                var d = new PdfViewDialog(plik);
                Context.CloseWaiter();
                d.ShowDialog();

                if (File.Exists(plik))
                    File.Delete(plik);

            }
            catch (Exception ex)
            {
                Context.CloseWaiter();
                CommonDialogs.MessageBoxError(ex);
            }
        }

        /// <summary>
        /// The service returns the PDF as base64. It is decoded into a new temporary file that the
        /// caller must delete. A session key is requested for every file.
        /// </summary>
        private string GetOneFile(FakturyOnline f)
        {

            string base64 = soap.Service.getInvoicePdfById(soap.GetSessionKey(), ContextApp.API_KEY, f.Id_mob, out string filename);
            string plik = Path.Combine(Path.GetTempPath(), $"{Guid.NewGuid()}.pdf");

            File.WriteAllBytes(plik, Convert.FromBase64String(base64));

            return plik;
        }

        #endregion
        #region Grid colummns events
        private void PozycjeVatView_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (e.Column.Name == this.colStawkaVat.Name)
            {
                e.DisplayText = ((StawkaVatSymbol)e.CellValue).DescriptionAttr();
            }
        }

        /// <summary>
        /// Row handles below zero are not data rows and are skipped. The status and payment-method
        /// cells show their enum descriptions.
        /// </summary>
        private void MainView_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (e.RowHandle < 0)
                return;

            var f = mainView.GetRow(e.RowHandle) as FakturyOnline;
            if (f == null)
                return;

            if (e.Column == colStatus)
            {
                e.DisplayText = e.CellValue != null ? ((FakturyOnlineFlag)e.CellValue).DescriptionAttr() : string.Empty; 
            }
            else if (e.Column == colMetodaPlatnosci)
            {
                e.DisplayText = e.CellValue != null ? ((MetodaPlatnosciOnline)e.CellValue).DescriptionAttr() : string.Empty;
            } else if (e.Column == this.colDaneKnt)
            {
                // For example, NazwaKnt "ABC" and NIPKnt "123" appear as "ABC" above "NIP: 123";
                // the memo editor and RowAutoHeight let the row grow to fit both lines.
                e.DisplayText = f.NazwaKnt + "\nNIP: " + f.NIPKnt;
            }
        }
        #endregion

        #region Designer

        /// <summary>
        /// Holds the components created with this container, such as the binding source; Dispose
        /// releases it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Grid data source; LoadSource fills it with the list from LoadFromDb.
        /// </summary>
        private System.Windows.Forms.BindingSource fakturyOnlineBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView pozycjeVatView;
        private DevExpress.XtraGrid.Columns.GridColumn colIdPoz;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwaTowaru;
        private DevExpress.XtraGrid.Columns.GridColumn colIlosc;
        private DevExpress.XtraGrid.Columns.GridColumn colJednMiary;
        private DevExpress.XtraGrid.Columns.GridColumn colCenaNetto;
        private DevExpress.XtraGrid.Columns.GridColumn colCenaZakupu;
        private DevExpress.XtraGrid.Columns.GridColumn colWartoscNetto;
        private DevExpress.XtraGrid.Columns.GridColumn colWartoscVat;
        private DevExpress.XtraGrid.Columns.GridColumn colStawkaVat;
        private DevExpress.XtraGrid.Columns.GridColumn colWartoscBrutto;
        private DevExpress.XtraGrid.Columns.GridColumn colPKWIU;
        private DevExpress.XtraGrid.Columns.GridColumn colID;
        private DevExpress.XtraGrid.Columns.GridColumn colKontrahenci;
        private DevExpress.XtraGrid.Columns.GridColumn colId_mob;
        private DevExpress.XtraGrid.Columns.GridColumn colTyp;
        private DevExpress.XtraGrid.Columns.GridColumn colNumer;
        private DevExpress.XtraGrid.Columns.GridColumn colDataWystawienia;
        private DevExpress.XtraGrid.Columns.GridColumn colDataSprzedazy;
        private DevExpress.XtraGrid.Columns.GridColumn colTerminPlatnosci;
        private DevExpress.XtraGrid.Columns.GridColumn colMetodaPlatnosci;
        private DevExpress.XtraGrid.Columns.GridColumn colMiejsceWystawienia;
        private DevExpress.XtraGrid.Columns.GridColumn colDaneKnt;
        private DevExpress.XtraGrid.Columns.GridColumn colUlicaKnt;
        private DevExpress.XtraGrid.Columns.GridColumn colNrDomuKnt;
        private DevExpress.XtraGrid.Columns.GridColumn colNrLokaluKnt;
        private DevExpress.XtraGrid.Columns.GridColumn colMiejscowoscKnt;
        private DevExpress.XtraGrid.Columns.GridColumn colKodPocztowyKnt;
        private DevExpress.XtraGrid.Columns.GridColumn colPocztaKnt;
        private DevExpress.XtraGrid.Columns.GridColumn colNIPKnt;
        private DevExpress.XtraGrid.Columns.GridColumn colNettoRazem;
        private DevExpress.XtraGrid.Columns.GridColumn colVatRazem;
        private DevExpress.XtraGrid.Columns.GridColumn colBruttoRazem;
        private DevExpress.XtraGrid.Columns.GridColumn colZaplacono;
        private DevExpress.XtraGrid.Columns.GridColumn colNotatki;
        private DevExpress.XtraGrid.Columns.GridColumn colZatwierdzona;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        /// <summary>
        /// Its layout item is never visible, but a change to its value still runs FilterGrid.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit firmyEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private DevExpress.XtraGrid.Columns.GridColumn colStatus;
        private DevExpress.XtraBars.BarStaticItem loginLabel;
        /// <summary>
        /// Tag "1" is the flag number this box adds to the filter.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit zaksiegowanyCheck;
        /// <summary>
        /// Tag "0" is the flag number this box adds to the filter.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit nowyCheck;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        /// <summary>
        /// The selected month drives the download, the database query and the grid's date filter.
        /// </summary>
        private Common.Types.MonthYearEdit okresEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup. It binds the grid to the binding source and adds the VAT-line level
        /// under relation "PozycjeVatOnlines". It enables check-box multi-selection and the
        /// auto-filter row, and wires the grid and filter events.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FakturyOnlinePanel));
            this.pozycjeVatView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colIdPoz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNazwaTowaru = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIlosc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJednMiary = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCenaNetto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCenaZakupu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWartoscNetto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWartoscVat = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStawkaVat = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWartoscBrutto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPKWIU = new DevExpress.XtraGrid.Columns.GridColumn();
            this.fakturyOnlineBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.colKontrahenci = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colId_mob = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTyp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataWystawienia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataSprzedazy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTerminPlatnosci = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMetodaPlatnosci = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMiejsceWystawienia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDaneKnt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.colUlicaKnt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNrDomuKnt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNrLokaluKnt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMiejscowoscKnt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKodPocztowyKnt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPocztaKnt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNIPKnt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNettoRazem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVatRazem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBruttoRazem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZaplacono = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNotatki = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZatwierdzona = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.okresEdit = new Common.Types.MonthYearEdit();
            this.zaksiegowanyCheck = new DevExpress.XtraEditors.CheckEdit();
            this.nowyCheck = new DevExpress.XtraEditors.CheckEdit();
            this.firmyEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.loginLabel = new DevExpress.XtraBars.BarStaticItem();
            ((System.ComponentModel.ISupportInitialize)(this.mainGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonBarManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pozycjeVatView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fakturyOnlineBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.okresEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.okresEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zaksiegowanyCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nowyCheck.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.firmyEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            this.SuspendLayout();
            // 
            // mainGrid
            // 
            this.mainGrid.DataSource = this.fakturyOnlineBindingSource;
            gridLevelNode1.LevelTemplate = this.pozycjeVatView;
            gridLevelNode1.RelationName = "PozycjeVatOnlines";
            this.mainGrid.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.mainGrid.Location = new System.Drawing.Point(16, 42);
            this.mainGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit1});
            this.mainGrid.Size = new System.Drawing.Size(1235, 459);
            this.mainGrid.TabIndex = 0;
            this.mainGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.pozycjeVatView});
            // 
            // mainView
            // 
            this.mainView.Appearance.FocusedRow.BackColor = System.Drawing.Color.LightGray;
            this.mainView.Appearance.FooterPanel.Font = new System.Drawing.Font("Nunito SemiBold", 9.749998F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.mainView.Appearance.FooterPanel.Options.UseFont = true;
            this.mainView.Appearance.HeaderPanel.Font = new System.Drawing.Font("Nunito SemiBold", 9.749998F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.mainView.Appearance.HeaderPanel.Options.UseFont = true;
            this.mainView.Appearance.Row.Font = new System.Drawing.Font("Nunito", 9.749998F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.mainView.Appearance.Row.Options.UseFont = true;
            this.mainView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colID,
            this.colKontrahenci,
            this.colId_mob,
            this.colTyp,
            this.colNumer,
            this.colDataWystawienia,
            this.colDataSprzedazy,
            this.colTerminPlatnosci,
            this.colMetodaPlatnosci,
            this.colMiejsceWystawienia,
            this.colDaneKnt,
            this.colUlicaKnt,
            this.colNrDomuKnt,
            this.colNrLokaluKnt,
            this.colMiejscowoscKnt,
            this.colKodPocztowyKnt,
            this.colPocztaKnt,
            this.colNIPKnt,
            this.colNettoRazem,
            this.colVatRazem,
            this.colBruttoRazem,
            this.colZaplacono,
            this.colNotatki,
            this.colZatwierdzona,
            this.colStatus});
            this.mainView.OptionsFind.AlwaysVisible = true;
            this.mainView.OptionsSelection.CheckBoxSelectorColumnWidth = 40;
            this.mainView.OptionsSelection.MultiSelect = true;
            this.mainView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.mainView.OptionsView.RowAutoHeight = true;
            this.mainView.OptionsView.ShowAutoFilterRow = true;
            this.mainView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.mainView.OptionsView.ShowGroupPanel = false;
            this.mainView.OptionsView.WaitAnimationOptions = DevExpress.XtraEditors.WaitAnimationOptions.Panel;
            this.mainView.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.MainView_CustomDrawCell);
            this.mainView.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.OnlineView_RowCellStyle);
            this.mainView.MasterRowEmpty += new DevExpress.XtraGrid.Views.Grid.MasterRowEmptyEventHandler(this.OnlineView_MasterRowEmpty);
            this.mainView.MasterRowGetChildList += new DevExpress.XtraGrid.Views.Grid.MasterRowGetChildListEventHandler(this.OnlineView_MasterRowGetChildList);
            this.mainView.MasterRowGetRelationName += new DevExpress.XtraGrid.Views.Grid.MasterRowGetRelationNameEventHandler(this.OnlineView_MasterRowGetRelationName);
            this.mainView.MasterRowGetRelationCount += new DevExpress.XtraGrid.Views.Grid.MasterRowGetRelationCountEventHandler(this.OnlineView_MasterRowGetRelationCount);
            // 
            // groupControl1
            // 
            this.groupControl1.AppearanceCaption.Font = new System.Drawing.Font("Nunito SemiBold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupControl1.AppearanceCaption.Options.UseFont = true;
            this.groupControl1.CaptionImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("groupControl1.CaptionImageOptions.Image")));
            this.groupControl1.Controls.Add(this.layoutControl2);
            this.groupControl1.Location = new System.Drawing.Point(16, 522);
            this.groupControl1.Size = new System.Drawing.Size(1235, 109);
            this.groupControl1.TabIndex = 2;
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.ItemLinks.Add(this.loginLabel);
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 848);
            this.ribbonStatusBar.Size = new System.Drawing.Size(1267, 37);
            // 
            // ribbon
            // 
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.loginLabel});
            this.ribbon.MaxItemId = 2;
            this.ribbon.Size = new System.Drawing.Size(1267, 201);
            this.ribbon.Toolbar.ShowCustomizeItem = false;
            // 
            // pozycjeVatView
            // 
            this.pozycjeVatView.Appearance.HeaderPanel.Font = new System.Drawing.Font("Nunito SemiBold", 9.749998F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.pozycjeVatView.Appearance.HeaderPanel.Options.UseFont = true;
            this.pozycjeVatView.Appearance.Row.Font = new System.Drawing.Font("Nunito", 9.749998F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.pozycjeVatView.Appearance.Row.Options.UseFont = true;
            this.pozycjeVatView.Appearance.ViewCaption.Font = new System.Drawing.Font("Nunito SemiBold", 9.749998F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.pozycjeVatView.Appearance.ViewCaption.Options.UseFont = true;
            this.pozycjeVatView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIdPoz,
            this.colNazwaTowaru,
            this.colIlosc,
            this.colJednMiary,
            this.colCenaNetto,
            this.colCenaZakupu,
            this.colWartoscNetto,
            this.colWartoscVat,
            this.colStawkaVat,
            this.colWartoscBrutto,
            this.colPKWIU});
            this.pozycjeVatView.GridControl = this.mainGrid;
            this.pozycjeVatView.LevelIndent = 0;
            this.pozycjeVatView.Name = "pozycjeVatView";
            this.pozycjeVatView.OptionsView.ShowGroupPanel = false;
            this.pozycjeVatView.ViewCaption = "Pozycje faktury";
            // 
            // colIdPoz
            // 
            this.colIdPoz.Caption = "ID";
            this.colIdPoz.FieldName = "ID";
            this.colIdPoz.Name = "colIdPoz";
            this.colIdPoz.OptionsColumn.AllowEdit = false;
            this.colIdPoz.OptionsColumn.ReadOnly = true;
            // 
            // colNazwaTowaru
            // 
            this.colNazwaTowaru.Caption = "Nazwa towaru";
            this.colNazwaTowaru.FieldName = "NazwaTowaru";
            this.colNazwaTowaru.Name = "colNazwaTowaru";
            this.colNazwaTowaru.OptionsColumn.AllowEdit = false;
            this.colNazwaTowaru.OptionsColumn.ReadOnly = true;
            this.colNazwaTowaru.Visible = true;
            this.colNazwaTowaru.VisibleIndex = 0;
            // 
            // colIlosc
            // 
            this.colIlosc.Caption = "Ilość";
            this.colIlosc.FieldName = "Ilosc";
            this.colIlosc.Name = "colIlosc";
            this.colIlosc.OptionsColumn.AllowEdit = false;
            this.colIlosc.OptionsColumn.ReadOnly = true;
            this.colIlosc.Visible = true;
            this.colIlosc.VisibleIndex = 1;
            // 
            // colJednMiary
            // 
            this.colJednMiary.Caption = "J. miary";
            this.colJednMiary.FieldName = "JednMiary";
            this.colJednMiary.Name = "colJednMiary";
            this.colJednMiary.OptionsColumn.AllowEdit = false;
            this.colJednMiary.OptionsColumn.ReadOnly = true;
            this.colJednMiary.Visible = true;
            this.colJednMiary.VisibleIndex = 2;
            // 
            // colCenaNetto
            // 
            this.colCenaNetto.Caption = "Cena netto";
            this.colCenaNetto.FieldName = "CenaNetto";
            this.colCenaNetto.Name = "colCenaNetto";
            this.colCenaNetto.OptionsColumn.AllowEdit = false;
            this.colCenaNetto.OptionsColumn.ReadOnly = true;
            this.colCenaNetto.Visible = true;
            this.colCenaNetto.VisibleIndex = 3;
            // 
            // colCenaZakupu
            // 
            this.colCenaZakupu.Caption = "Cena zakupu";
            this.colCenaZakupu.FieldName = "CenaZakupu";
            this.colCenaZakupu.Name = "colCenaZakupu";
            this.colCenaZakupu.OptionsColumn.AllowEdit = false;
            this.colCenaZakupu.OptionsColumn.ReadOnly = true;
            this.colCenaZakupu.Visible = true;
            this.colCenaZakupu.VisibleIndex = 4;
            // 
            // colWartoscNetto
            // 
            this.colWartoscNetto.Caption = "Wartość netto";
            this.colWartoscNetto.FieldName = "WartoscNetto";
            this.colWartoscNetto.Name = "colWartoscNetto";
            this.colWartoscNetto.OptionsColumn.AllowEdit = false;
            this.colWartoscNetto.OptionsColumn.ReadOnly = true;
            this.colWartoscNetto.Visible = true;
            this.colWartoscNetto.VisibleIndex = 5;
            // 
            // colWartoscVat
            // 
            this.colWartoscVat.Caption = "VAT";
            this.colWartoscVat.FieldName = "WartoscVat";
            this.colWartoscVat.Name = "colWartoscVat";
            this.colWartoscVat.OptionsColumn.AllowEdit = false;
            this.colWartoscVat.OptionsColumn.ReadOnly = true;
            this.colWartoscVat.Visible = true;
            this.colWartoscVat.VisibleIndex = 6;
            // 
            // colStawkaVat
            // 
            this.colStawkaVat.Caption = "Stawka VAT";
            this.colStawkaVat.FieldName = "StawkaVat";
            this.colStawkaVat.Name = "colStawkaVat";
            this.colStawkaVat.OptionsColumn.AllowEdit = false;
            this.colStawkaVat.OptionsColumn.ReadOnly = true;
            this.colStawkaVat.Visible = true;
            this.colStawkaVat.VisibleIndex = 7;
            // 
            // colWartoscBrutto
            // 
            this.colWartoscBrutto.Caption = "Wartość brutto";
            this.colWartoscBrutto.FieldName = "WartoscBrutto";
            this.colWartoscBrutto.Name = "colWartoscBrutto";
            this.colWartoscBrutto.OptionsColumn.AllowEdit = false;
            this.colWartoscBrutto.OptionsColumn.ReadOnly = true;
            this.colWartoscBrutto.Visible = true;
            this.colWartoscBrutto.VisibleIndex = 8;
            // 
            // colPKWIU
            // 
            this.colPKWIU.Caption = "PKWiU";
            this.colPKWIU.FieldName = "PKWIU";
            this.colPKWIU.Name = "colPKWIU";
            this.colPKWIU.OptionsColumn.AllowEdit = false;
            this.colPKWIU.OptionsColumn.ReadOnly = true;
            this.colPKWIU.Visible = true;
            this.colPKWIU.VisibleIndex = 9;
            // 
            // fakturyOnlineBindingSource
            // 
            this.fakturyOnlineBindingSource.DataSource = typeof(Meltalix.DB.Model.FakturyOnline);
            // 
            // colKontrahenci
            // 
            this.colKontrahenci.Caption = "Sprzedawca";
            this.colKontrahenci.FieldName = "Kontrahenci.Nazwa";
            this.colKontrahenci.Name = "colKontrahenci";
            this.colKontrahenci.OptionsColumn.AllowEdit = false;
            this.colKontrahenci.OptionsColumn.ReadOnly = true;
            this.colKontrahenci.Visible = true;
            this.colKontrahenci.VisibleIndex = 1;
            this.colKontrahenci.Width = 88;
            // 
            // colId_mob
            // 
            this.colId_mob.FieldName = "Id_mob";
            this.colId_mob.Name = "colId_mob";
            this.colId_mob.OptionsColumn.AllowEdit = false;
            this.colId_mob.OptionsColumn.ReadOnly = true;
            // 
            // colTyp
            // 
            this.colTyp.FieldName = "Typ";
            this.colTyp.Name = "colTyp";
            this.colTyp.OptionsColumn.AllowEdit = false;
            this.colTyp.OptionsColumn.ReadOnly = true;
            // 
            // colNumer
            // 
            this.colNumer.FieldName = "Numer";
            this.colNumer.Name = "colNumer";
            this.colNumer.OptionsColumn.AllowEdit = false;
            this.colNumer.OptionsColumn.ReadOnly = true;
            this.colNumer.Visible = true;
            this.colNumer.VisibleIndex = 2;
            this.colNumer.Width = 88;
            // 
            // colDataWystawienia
            // 
            this.colDataWystawienia.Caption = "Data wystawienia";
            this.colDataWystawienia.FieldName = "DataWystawienia";
            this.colDataWystawienia.Name = "colDataWystawienia";
            this.colDataWystawienia.OptionsColumn.AllowEdit = false;
            this.colDataWystawienia.OptionsColumn.ReadOnly = true;
            this.colDataWystawienia.Visible = true;
            this.colDataWystawienia.VisibleIndex = 3;
            this.colDataWystawienia.Width = 88;
            // 
            // colDataSprzedazy
            // 
            this.colDataSprzedazy.Caption = "Data sprzedaży";
            this.colDataSprzedazy.FieldName = "DataSprzedazy";
            this.colDataSprzedazy.Name = "colDataSprzedazy";
            this.colDataSprzedazy.OptionsColumn.AllowEdit = false;
            this.colDataSprzedazy.OptionsColumn.ReadOnly = true;
            this.colDataSprzedazy.Visible = true;
            this.colDataSprzedazy.VisibleIndex = 4;
            this.colDataSprzedazy.Width = 88;
            // 
            // colTerminPlatnosci
            // 
            this.colTerminPlatnosci.Caption = "Termin płatności";
            this.colTerminPlatnosci.FieldName = "TerminPlatnosci";
            this.colTerminPlatnosci.Name = "colTerminPlatnosci";
            this.colTerminPlatnosci.OptionsColumn.AllowEdit = false;
            this.colTerminPlatnosci.OptionsColumn.ReadOnly = true;
            this.colTerminPlatnosci.Visible = true;
            this.colTerminPlatnosci.VisibleIndex = 5;
            this.colTerminPlatnosci.Width = 88;
            // 
            // colMetodaPlatnosci
            // 
            this.colMetodaPlatnosci.FieldName = "MetodaPlatnosci";
            this.colMetodaPlatnosci.Name = "colMetodaPlatnosci";
            this.colMetodaPlatnosci.OptionsColumn.AllowEdit = false;
            this.colMetodaPlatnosci.OptionsColumn.ReadOnly = true;
            this.colMetodaPlatnosci.Visible = true;
            this.colMetodaPlatnosci.VisibleIndex = 6;
            // 
            // colMiejsceWystawienia
            // 
            this.colMiejsceWystawienia.Caption = "Miejsce wystawienia";
            this.colMiejsceWystawienia.FieldName = "MiejsceWystawienia";
            this.colMiejsceWystawienia.Name = "colMiejsceWystawienia";
            this.colMiejsceWystawienia.OptionsColumn.AllowEdit = false;
            this.colMiejsceWystawienia.OptionsColumn.ReadOnly = true;
            this.colMiejsceWystawienia.Visible = true;
            this.colMiejsceWystawienia.VisibleIndex = 7;
            this.colMiejsceWystawienia.Width = 88;
            // 
            // colDaneKnt
            // 
            this.colDaneKnt.Caption = "Dane kontrahenta";
            this.colDaneKnt.ColumnEdit = this.repositoryItemMemoEdit1;
            this.colDaneKnt.FieldName = "NazwaKnt";
            this.colDaneKnt.Name = "colDaneKnt";
            this.colDaneKnt.OptionsColumn.AllowEdit = false;
            this.colDaneKnt.OptionsColumn.ReadOnly = true;
            this.colDaneKnt.Visible = true;
            this.colDaneKnt.VisibleIndex = 8;
            this.colDaneKnt.Width = 88;
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // colUlicaKnt
            // 
            this.colUlicaKnt.FieldName = "UlicaKnt";
            this.colUlicaKnt.Name = "colUlicaKnt";
            this.colUlicaKnt.OptionsColumn.AllowEdit = false;
            this.colUlicaKnt.OptionsColumn.ReadOnly = true;
            // 
            // colNrDomuKnt
            // 
            this.colNrDomuKnt.FieldName = "NrDomuKnt";
            this.colNrDomuKnt.Name = "colNrDomuKnt";
            this.colNrDomuKnt.OptionsColumn.AllowEdit = false;
            this.colNrDomuKnt.OptionsColumn.ReadOnly = true;
            // 
            // colNrLokaluKnt
            // 
            this.colNrLokaluKnt.FieldName = "NrLokaluKnt";
            this.colNrLokaluKnt.Name = "colNrLokaluKnt";
            this.colNrLokaluKnt.OptionsColumn.AllowEdit = false;
            this.colNrLokaluKnt.OptionsColumn.ReadOnly = true;
            // 
            // colMiejscowoscKnt
            // 
            this.colMiejscowoscKnt.FieldName = "MiejscowoscKnt";
            this.colMiejscowoscKnt.Name = "colMiejscowoscKnt";
            this.colMiejscowoscKnt.OptionsColumn.AllowEdit = false;
            this.colMiejscowoscKnt.OptionsColumn.ReadOnly = true;
            // 
            // colKodPocztowyKnt
            // 
            this.colKodPocztowyKnt.FieldName = "KodPocztowyKnt";
            this.colKodPocztowyKnt.Name = "colKodPocztowyKnt";
            this.colKodPocztowyKnt.OptionsColumn.AllowEdit = false;
            this.colKodPocztowyKnt.OptionsColumn.ReadOnly = true;
            // 
            // colPocztaKnt
            // 
            this.colPocztaKnt.FieldName = "PocztaKnt";
            this.colPocztaKnt.Name = "colPocztaKnt";
            this.colPocztaKnt.OptionsColumn.AllowEdit = false;
            this.colPocztaKnt.OptionsColumn.ReadOnly = true;
            // 
            // colNIPKnt
            // 
            this.colNIPKnt.Caption = "NIP kontrahenta";
            this.colNIPKnt.FieldName = "NIPKnt";
            this.colNIPKnt.Name = "colNIPKnt";
            this.colNIPKnt.OptionsColumn.AllowEdit = false;
            this.colNIPKnt.OptionsColumn.ReadOnly = true;
            this.colNIPKnt.Width = 88;
            // 
            // colNettoRazem
            // 
            this.colNettoRazem.Caption = "Netto razem";
            this.colNettoRazem.FieldName = "NettoRazem";
            this.colNettoRazem.Name = "colNettoRazem";
            this.colNettoRazem.OptionsColumn.AllowEdit = false;
            this.colNettoRazem.OptionsColumn.ReadOnly = true;
            this.colNettoRazem.Visible = true;
            this.colNettoRazem.VisibleIndex = 9;
            this.colNettoRazem.Width = 88;
            // 
            // colVatRazem
            // 
            this.colVatRazem.Caption = "VAT razem";
            this.colVatRazem.FieldName = "VatRazem";
            this.colVatRazem.Name = "colVatRazem";
            this.colVatRazem.OptionsColumn.AllowEdit = false;
            this.colVatRazem.OptionsColumn.ReadOnly = true;
            this.colVatRazem.Visible = true;
            this.colVatRazem.VisibleIndex = 10;
            this.colVatRazem.Width = 88;
            // 
            // colBruttoRazem
            // 
            this.colBruttoRazem.Caption = "Brutto razem";
            this.colBruttoRazem.FieldName = "BruttoRazem";
            this.colBruttoRazem.Name = "colBruttoRazem";
            this.colBruttoRazem.OptionsColumn.AllowEdit = false;
            this.colBruttoRazem.OptionsColumn.ReadOnly = true;
            this.colBruttoRazem.Visible = true;
            this.colBruttoRazem.VisibleIndex = 11;
            this.colBruttoRazem.Width = 88;
            // 
            // colZaplacono
            // 
            this.colZaplacono.AppearanceHeader.Options.UseTextOptions = true;
            this.colZaplacono.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colZaplacono.Caption = "Zapłacono";
            this.colZaplacono.FieldName = "Zaplacono";
            this.colZaplacono.Name = "colZaplacono";
            this.colZaplacono.OptionsColumn.AllowEdit = false;
            this.colZaplacono.OptionsColumn.ReadOnly = true;
            this.colZaplacono.Visible = true;
            this.colZaplacono.VisibleIndex = 13;
            this.colZaplacono.Width = 88;
            // 
            // colNotatki
            // 
            this.colNotatki.FieldName = "Notatki";
            this.colNotatki.Name = "colNotatki";
            this.colNotatki.OptionsColumn.AllowEdit = false;
            this.colNotatki.OptionsColumn.ReadOnly = true;
            // 
            // colZatwierdzona
            // 
            this.colZatwierdzona.FieldName = "Zatwierdzona";
            this.colZatwierdzona.Name = "colZatwierdzona";
            this.colZatwierdzona.OptionsColumn.AllowEdit = false;
            this.colZatwierdzona.OptionsColumn.ReadOnly = true;
            // 
            // colID
            // 
            this.colID.FieldName = "ID";
            this.colID.Name = "colID";
            this.colID.OptionsColumn.AllowEdit = false;
            this.colID.OptionsColumn.ReadOnly = true;
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.okresEdit);
            this.layoutControl2.Controls.Add(this.zaksiegowanyCheck);
            this.layoutControl2.Controls.Add(this.nowyCheck);
            this.layoutControl2.Controls.Add(this.firmyEdit);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(2, 29);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup2;
            this.layoutControl2.Size = new System.Drawing.Size(1231, 78);
            this.layoutControl2.TabIndex = 0;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // okresEdit
            // 
            this.okresEdit.EditValue = null;
            this.okresEdit.Location = new System.Drawing.Point(420, 22);
            this.okresEdit.MenuManager = this.ribbon;
            this.okresEdit.Name = "okresEdit";
            this.okresEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.okresEdit.Properties.Appearance.Options.UseFont = true;
            this.okresEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.okresEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.okresEdit.Properties.Mask.EditMask = "y";
            this.okresEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.okresEdit.Properties.VistaCalendarViewStyle = DevExpress.XtraEditors.VistaCalendarViewStyle.YearView;
            this.okresEdit.Size = new System.Drawing.Size(186, 34);
            this.okresEdit.StyleController = this.layoutControl2;
            this.okresEdit.TabIndex = 9;
            // 
            // zaksiegowanyCheck
            // 
            this.zaksiegowanyCheck.Location = new System.Drawing.Point(688, 27);
            this.zaksiegowanyCheck.MenuManager = this.ribbon;
            this.zaksiegowanyCheck.Name = "zaksiegowanyCheck";
            this.zaksiegowanyCheck.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.zaksiegowanyCheck.Properties.Appearance.Options.UseFont = true;
            this.zaksiegowanyCheck.Properties.Caption = "Zaksięgowany";
            this.zaksiegowanyCheck.Size = new System.Drawing.Size(359, 24);
            this.zaksiegowanyCheck.StyleController = this.layoutControl2;
            this.zaksiegowanyCheck.TabIndex = 8;
            this.zaksiegowanyCheck.Tag = "1";
            this.zaksiegowanyCheck.EditValueChanged += new System.EventHandler(this.FiltrEdit_Click);
            // 
            // nowyCheck
            // 
            this.nowyCheck.Location = new System.Drawing.Point(612, 27);
            this.nowyCheck.MenuManager = this.ribbon;
            this.nowyCheck.Name = "nowyCheck";
            this.nowyCheck.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.nowyCheck.Properties.Appearance.Options.UseFont = true;
            this.nowyCheck.Properties.Caption = "Nowy";
            this.nowyCheck.Size = new System.Drawing.Size(70, 24);
            this.nowyCheck.StyleController = this.layoutControl2;
            this.nowyCheck.TabIndex = 7;
            this.nowyCheck.Tag = "0";
            this.nowyCheck.EditValueChanged += new System.EventHandler(this.FiltrEdit_Click);
            // 
            // firmyEdit
            // 
            this.firmyEdit.Location = new System.Drawing.Point(71, 22);
            this.firmyEdit.Name = "firmyEdit";
            this.firmyEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.firmyEdit.Properties.Appearance.Font = new System.Drawing.Font("Nunito", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.firmyEdit.Properties.Appearance.Options.UseFont = true;
            this.firmyEdit.Properties.AppearanceDisabled.Font = new System.Drawing.Font("Nunito", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.firmyEdit.Properties.AppearanceDisabled.Options.UseFont = true;
            this.firmyEdit.Properties.AppearanceDropDown.Font = new System.Drawing.Font("Nunito", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.firmyEdit.Properties.AppearanceDropDown.Options.UseFont = true;
            this.firmyEdit.Properties.AppearanceDropDownHeader.Font = new System.Drawing.Font("Nunito", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.firmyEdit.Properties.AppearanceDropDownHeader.Options.UseFont = true;
            this.firmyEdit.Properties.AppearanceFocused.Font = new System.Drawing.Font("Nunito", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.firmyEdit.Properties.AppearanceFocused.Options.UseFont = true;
            this.firmyEdit.Properties.AppearanceReadOnly.Font = new System.Drawing.Font("Nunito", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.firmyEdit.Properties.AppearanceReadOnly.Options.UseFont = true;
            this.firmyEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.firmyEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("PritenoLogin", "Nazwa")});
            this.firmyEdit.Properties.DisplayMember = "PritenoLogin";
            this.firmyEdit.Properties.ImmediatePopup = true;
            this.firmyEdit.Properties.NullText = "[Wybierz firme]";
            this.firmyEdit.Properties.ShowFooter = false;
            this.firmyEdit.Properties.ShowHeader = false;
            this.firmyEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.firmyEdit.Properties.ValueMember = "PritenoLogin";
            this.firmyEdit.Size = new System.Drawing.Size(282, 34);
            this.firmyEdit.StyleController = this.layoutControl2;
            this.firmyEdit.TabIndex = 6;
            this.firmyEdit.EditValueChanged += new System.EventHandler(this.FiltrEdit_Click);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.AppearanceItemCaption.Font = new System.Drawing.Font("Nunito SemiBold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.layoutControlGroup2.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.emptySpaceItem2,
            this.layoutControlItem2,
            this.layoutControlItem5,
            this.layoutControlItem6});
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
            this.layoutControlGroup2.Size = new System.Drawing.Size(1231, 78);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControlItem1.Control = this.firmyEdit;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(349, 0);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(349, 40);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(349, 64);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = "Firma:";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(45, 20);
            this.layoutControlItem1.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(1043, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(174, 64);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControlItem2.Control = this.nowyCheck;
            this.layoutControlItem2.Location = new System.Drawing.Point(602, 0);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(76, 0);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(76, 30);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(76, 64);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControlItem5.Control = this.zaksiegowanyCheck;
            this.layoutControlItem5.Location = new System.Drawing.Point(678, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(365, 64);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControlItem6.Control = this.okresEdit;
            this.layoutControlItem6.Location = new System.Drawing.Point(349, 0);
            this.layoutControlItem6.MaxSize = new System.Drawing.Size(253, 0);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(253, 40);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(253, 64);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.Text = "Okres:";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(45, 20);
            // 
            // colStatus
            // 
            this.colStatus.AppearanceCell.Options.UseTextOptions = true;
            this.colStatus.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colStatus.AppearanceHeader.Options.UseTextOptions = true;
            this.colStatus.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colStatus.Caption = "Status";
            this.colStatus.FieldName = "FakturyOnlineFlag";
            this.colStatus.Name = "colStatus";
            this.colStatus.OptionsColumn.AllowEdit = false;
            this.colStatus.OptionsColumn.ReadOnly = true;
            this.colStatus.Visible = true;
            this.colStatus.VisibleIndex = 12;
            this.colStatus.Width = 92;
            // 
            // loginLabel
            // 
            this.loginLabel.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.loginLabel.Caption = "[Zaloguj do firmy...]";
            this.loginLabel.Id = 1;
            this.loginLabel.ItemAppearance.Normal.ForeColor = System.Drawing.Color.White;
            this.loginLabel.ItemAppearance.Normal.Options.UseForeColor = true;
            this.loginLabel.Name = "loginLabel";
            // 
            // FakturyOnlinePanel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1267, 885);
            this.IconOptions.ShowIcon = false;
            this.Name = "FakturyOnlinePanel";
            this.Text = "Faktury On-Line";
            ((System.ComponentModel.ISupportInitialize)(this.mainGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonBarManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pozycjeVatView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fakturyOnlineBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.okresEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.okresEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zaksiegowanyCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nowyCheck.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.firmyEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
