/*
 * Writes new records into an enova database through Soneta sessions. One class adds a contractor
 * from a KontrahentEnovaItem, and the other adds a purchase or sales VAT register document from a
 * RejestrVatEnovaItem, with its VAT lines, procedure links and payments. Each Create opens a
 * session, makes its changes inside a Logout(true) transaction, commits that transaction with
 * CommitUI and then calls session.Save. On success it stores the input item as ReturnObject. On an
 * exception inside its try block it writes the message to Error and returns false instead of
 * rethrowing.
 */
using Soneta.Business;
using Soneta.CRM;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Fk.Enova.Creators
{
    /// <summary>
    /// Creator for contractors; the ICreatorItem members at the end of the class forward to the
    /// base class.
    /// </summary>
    public class PodmiotEnovaCreator : Core.Creators.PodmiotFkCreatorCore<EnovaClass>, Core.Interfaces.IPodmiotCreatorItem
    {
        public PodmiotEnovaCreator(Meltalix.Data.Interfaces.IProgramFKClass program, Meltalix.Data.Interfaces.IContextApp context) : base(program, context)
        { }

        public override bool Create(Meltalix.Data.Interfaces.IAddedObject add_object)
        {
            try
            {
                // Compares the exact runtime type, so a subclass of KontrahentEnovaItem is
                // rejected here as well.
                if (add_object.GetType() != typeof(Classes.KontrahentEnovaItem))
                {
                    throw new Exception("Błędny typ danych. Prawidłowy to KontrahentEnovaItem");
                }

                Classes.KontrahentEnovaItem k_item = add_object as Classes.KontrahentEnovaItem;

                using (var session = ProgramFK.Enova.CreateSession(false, false))
                {
                    var crm = Soneta.CRM.StaticsCRMModule.GetCRM(session);

                    // The new row exists in memory only; it joins the contractor table once AddRow
                    // runs inside the transaction.
                    var kontrahent = new Soneta.CRM.Kontrahent();
                    using (var transaction = session.Logout(true))
                    {
                        //Unikalny kod kontrahenta
                        if (crm.Kontrahenci.WgKodu[k_item.Akronim] != null)
                        {
                            // Throwing here leaves the transaction uncommitted, and the catch
                            // below turns this text into Error with a false result.
                            throw new Exception($"Kontahent o kodzie {k_item.Akronim} już istnieje.");
                        }

                        // The row is attached to the table first, and its fields are filled
                        // afterwards.
                        crm.Kontrahenci.AddRow(kontrahent);
                        kontrahent.Nazwa = k_item.Nazwa;
                        kontrahent.EMAIL = k_item.Email;
                        // An empty or null NIP is skipped, so the contractor keeps its default
                        // NIP.
                        if (!String.IsNullOrEmpty(k_item.NIP))
                        {
                            kontrahent.NIP = k_item.NIP;
                        }
                        kontrahent.Kod = k_item.Akronim;                        
                        kontrahent.PESEL = k_item.PESEL;
                        kontrahent.Adres.KodPocztowyS = k_item.KodPocztowy;
                        kontrahent.Adres.Miejscowosc = k_item.Miejscowosc;
                        kontrahent.Adres.Ulica = k_item.Ulica;
                        kontrahent.Adres.NrDomu = k_item.NrDomu;
                        kontrahent.Adres.NrLokalu = k_item.NrLokalu;
                        kontrahent.Adres.Gmina = k_item.Gmina;
                        kontrahent.Adres.Poczta = k_item.Poczta;
                        kontrahent.Adres.Kraj = k_item.Kraj;
                        kontrahent.Adres.Powiat = k_item.Powiat;
                        kontrahent.Adres.Telefon = k_item.Telefon;

                        // Commits the field changes; session.Save below runs only after this using
                        // block ends.
                        transaction.CommitUI();





                    }
                    session.Save();


                    // Reached only after Save returned, so AddToList and ReturnObject see just
                    // contractors that were saved.
                    AddToList(k_item);
                    this.ReturnObject = k_item;
                }
                
          
                return true;
            }
            catch (Exception exc)
            {
                // Only one level of inner exception is added: outer message "A" with inner "B"
                // gives "A\nB".
                this.Error = exc.Message;

                if (exc.InnerException != null)
                {
                    this.Error += "\n" + exc.InnerException.Message;
                }

                return false;
            }
        }

        /// <summary>
        /// These explicit ICreatorItem members only forward to the matching base members.
        /// </summary>
        string Core.Interfaces.ICreatorItem.Error => base.Error;

        string Core.Interfaces.ICreatorItem.ErrorSource => base.ErrorSource;

        string Core.Interfaces.ICreatorItem.IdFk => base.IdFk;

        object Core.Interfaces.ICreatorItem.ReturnObject => base.ReturnObject;
        bool Core.Interfaces.ICreatorItem.CreateAsync(Meltalix.Data.Interfaces.IAddedObject add_object)
        {
            return base.CreateAsync(add_object);
        }
        Meltalix.Data.Interfaces.IProgramFKClass Core.Interfaces.ICreatorItem.Program => base.Program;
    }


    /// <summary>
    /// Creator for VAT register documents (purchase or sales), including their VAT lines and
    /// payments.
    /// </summary>
    public class RejestrVatEnovaCretor : Core.Creators.RejestrFkCretorCore<EnovaClass, Fk.Enova.Classes.RejestrVatEnovaItem>, Core.Interfaces.ICreatorItem
    {


        public RejestrVatEnovaCretor(Meltalix.Data.Interfaces.IProgramFKClass program, Meltalix.Data.Interfaces.IContextApp context) : base(program, context)
        { }

        


        public override bool Create(Meltalix.Data.Interfaces.IAddedObject add_object)
        {

            // The cast runs before the try, so an argument of another type raises
            // InvalidCastException to the caller instead of setting Error.
            Classes.RejestrVatEnovaItem vat_i = (Classes.RejestrVatEnovaItem)add_object;
            try
            {


                using (var session = ProgramFK.Enova.CreateSession(false, true))
                {
                    Soneta.EwidencjaVat.HandlowyEwidencja vat_row = null;
                    var vat = Soneta.EwidencjaVat.EwidencjaVatModule.GetInstance(session);

                    var core = Soneta.Core.CoreModule.GetInstance(session);

                    var kas = Soneta.Kasa.KasaModule.GetInstance(session);

                    using (var transaction = session.Logout(true))
                    {
                        // A TypRejestru that is neither Zakup nor Sprzedaz leaves vat_row null,
                        // and the next line then throws inside the try.
                        if (vat_i.TypRejestru == Common.Enums.TypRejestru.Zakup)
                        {
                            vat_row = new Soneta.EwidencjaVat.ZakupEwidencja();
                        }
                        else if (vat_i.TypRejestru == Common.Enums.TypRejestru.Sprzedaz)
                        {
                            vat_row = new Soneta.EwidencjaVat.SprzedazEwidencja();
                        }
                        vat_row.AutoPlatnosci = false;

                        core.DokEwidencja.AddRow(vat_row);
                        // The document definition is found by ID when the ID is positive,
                        // otherwise by its symbol when Kod is non-empty, otherwise it is not set
                        // at all.
                        if ((int)vat_i.DefinicjaDokumentu.ID > 0)
                        {

                            vat_row.Definicja = ((Soneta.Core.CoreModule.DefinicjaDokumentuTable)core.DefDokumentow)[(int)vat_i.DefinicjaDokumentu.ID];
                        }
                        else if (!String.IsNullOrEmpty(vat_i.DefinicjaDokumentu.Kod))
                        {
                            vat_row.Definicja = ((Soneta.Core.CoreModule.DefinicjaDokumentuTable)core.DefDokumentow).WgSymbolu[vat_i.DefinicjaDokumentu.Kod];

                        }

                        vat_row.DataWplywu = vat_i.DataWplywu;

                        vat_row.DataEwidencji = vat_i.DataEwidencji;
                        vat_row.NumerDodatkowy = vat_i.NumerDodatkowy;
                        vat_row.NumerDokumentu = vat_i.Dokument;
                        vat_row.DataDokumentu = (Soneta.Types.Date)vat_i.DataWystawienia;
                        vat_row.DataOperacji = (Soneta.Types.Date)vat_i.DataOperacji;

                        // session.Get brings the contractor returned by GetKontrahentByAkronim
                        // into this session before it is assigned.
                        vat_row.Podmiot = session.Get(((EnovaClass)Program).Enova.GetKontrahentByAkronim(vat_i.Podmiot.Akronim));
                        vat_row.Opis = vat_i.Opis;
                        vat_row.DataZaewidencjonowania = vat_i.DataZaewidencjonowania;
                        // Subject kind and status are set only when given; their Wartosc numbers
                        // are cast straight to the Soneta enums.
                        if (vat_i.RodzajPodmiotu != null)
                        {
                            vat_row.RodzajPodmiotu = (Soneta.Core.RodzajPodmiotu)vat_i.RodzajPodmiotu.Wartosc;
                        }
                        if (vat_i.StatusPodmiotu != null)
                        {
                            vat_row.StatusPodmiotu = (Soneta.Core.StatusPodmiotu)  vat_i.StatusPodmiotu.Wartosc;
                        }
                        vat_row.PodlegaVAT = vat_i.PodlegaVAT;
                        if (vat_i.KorektaDo != null)
                        {
                            // The corrected document is looked up by ID in the same DokEwidencja
                            // table that vat_row was added to.
                            vat_row.KorektaDo = ((Soneta.Core.CoreModule.DokEwidencjiTable)core.DokEwidencja)[vat_i.KorektaDo.ID];
                        }
                        // Each KodUE code becomes its own RelProceduraVAT row, added and committed
                        // in a nested transaction.
                        foreach (var kod in vat_i.KodyJpkVat.Where(a => a.Rodzaj == Common.Enums.JpkKodRodzaj.KodUE))
                        {
                            using (var vat_proc_transaction = session.Logout(true))
                            {
                                Soneta.Core.RelProceduraVAT rel_vat_p = new Soneta.Core.RelProceduraVAT(vat_row);
                                core.RelProceduryVAT.AddRow(rel_vat_p);
                                rel_vat_p.Procedura = core.ProceduryVAT[kod.Id];
                                vat_proc_transaction.CommitUI();
                            }
                        }

                        // Only the first KodProceduryRejestr code is used as the JPK document
                        // type; any further ones are ignored.
                        var kod_proc = vat_i.KodyJpkVat.FirstOrDefault(a => a.Rodzaj == Common.Enums.JpkKodRodzaj.KodProceduryRejestr);
                        if (kod_proc != null)
                        {
                            vat_row.TypDokumentuJPK = core.ProceduryVAT[kod_proc.Id];
                        }

                        // KodJPK codes are linked only for sales documents, and they are added in
                        // the outer transaction with no nested one.
                        if (vat_i.TypRejestru == Common.Enums.TypRejestru.Sprzedaz)
                        {
                            foreach (var kod in vat_i.KodyJpkVat.Where(a => a.Rodzaj == Common.Enums.JpkKodRodzaj.KodJPK))
                            {
                                Soneta.Core.RelProceduraVAT rel_vat_p = new Soneta.Core.RelProceduraVAT(vat_row);
                                core.RelProceduryVAT.AddRow(rel_vat_p);
                                rel_vat_p.Procedura = core.ProceduryVAT[kod.Id];
                            }
                        }

                       
                       
                        // A document subject to VAT gets an obligation definition, VAT lines and
                        // payments; otherwise only its total Wartosc is set.
                        if (vat_i.PodlegaVAT)
                        {

                            vat_row.NagEwidencjiVAT.DefinicjaPowstaniaObowiazku = vat.DefinicjePOVAT[(int)vat_i.DefinicjaPowstaniaObowiazku.ID];
                            AddPozycja(vat_row, vat, (vat_i.TypRejestru == Common.Enums.TypRejestru.Sprzedaz), vat_i.Pozycje, session);

                            // Each payment is built in its own nested transaction, as a receivable
                            // or a liability according to p.Rodzaj.
                            foreach (var p in vat_i.Platnosci)
                            {
                                using (var platnosc_transaction = session.Logout(true))
                                {
                                    Soneta.Kasa.Platnosc plat_row = null;
                                    if (p.Rodzaj == Fk.Enova.Classes.PlatnoscRodzaj.Naleznosc)
                                    {
                                        plat_row = new Soneta.Kasa.Naleznosc(vat_row);
                                    }
                                    else if(p.Rodzaj == Fk.Enova.Classes.PlatnoscRodzaj.Zobowiazanie)
                                    {
                                        plat_row = new Soneta.Kasa.Zobowiazanie(vat_row);

                                    }
                                    kas.Platnosci.AddRow(plat_row);

                                    // The row is already added when this check runs; the throw
                                    // ends the whole Create, and this message becomes Error.
                                    if (p.SposobZaplaty == null)
                                    {
                                        throw new Exception("Wybierz sposób zapłaty");
                                    }
                                    plat_row.SposobZaplaty = ((Soneta.Kasa.KasaModule.SposobZaplatyTable)kas.SposobyZaplaty)[p.SposobZaplaty.Wartosc];

                                    if(p.EwidencjaSP == null)
                                    {
                                        throw new Exception("Wybierz ewidencję SP");
                                    }
                                    plat_row.EwidencjaSP = ((Soneta.Kasa.KasaModule.EwidencjaSPTable)kas.EwidencjeSP)[p.EwidencjaSP.Wartosc];
                                    // TerminDni is assigned before Termin, so Termin is the value
                                    // set last.
                                    plat_row.TerminDni = p.TerminDni;
                                    plat_row.Termin = p.Termin;
                                    plat_row.Kwota = p.Kwota;
                                    platnosc_transaction.CommitUI();
                                }
                            }
                        }
                        else
                        {
                            vat_row.Wartosc = vat_i.Wartosc;
                        }

                        // A full number is written only when one is given; otherwise the row keeps
                        // whatever number it already has.
                        if (!String.IsNullOrEmpty(vat_i.NumerDokumentu))
                        {
                            vat_row.Numer.NumerPelny = vat_i.NumerDokumentu;
                        }


                        transaction.CommitUI();
                    }

                    session.Save();

                    

                    // Runs after Save: the row ID is copied back into the input item and into IdFk
                    // as text, so 1234 becomes "1234".
                    vat_i.ID = vat_row.ID;
                    this.ReturnObject = vat_i;
                    this.IdFk = vat_row.ID.ToString();
                }


                return true;
            }
            catch (Exception e)
            {

                // Only the top-level message is kept here; inner exception messages are not added.
                this.Error = e.Message;
                return false;
            }

        }

        /// <summary>
        /// Adds each position as a sales or purchase VAT line of r, each in its own transaction,
        /// numbering Lp from zero: three positions get 0, 1 and 2.
        /// </summary>
        private void AddPozycja(Soneta.EwidencjaVat.HandlowyEwidencja r, Soneta.EwidencjaVat.EwidencjaVatModule vat, bool sale, List<Fk.Enova.Classes.PozycjaVatEnova> pozycje, Soneta.Business.Session session)
        {
            int lp = 0;
            foreach (var p in pozycje)
            {
                using (var pozycja_transaction = session.Logout(true))
                {
                    Soneta.EwidencjaVat.ElemEwidencjiVAT elem = null;
                    if (sale)
                    {
                        elem = new Soneta.EwidencjaVat.ElemEwidencjiVATSprzedaz(r);
                    }
                    else
                    {
                        elem = new Soneta.EwidencjaVat.ElemEwidencjiVATZakup(r);
                    }

                    vat.EleEwidencjiVATT.AddRow(elem);
                    // The rate definition is fetched by ID through the Enova helper, using the
                    // current session.
                    elem.DefinicjaStawki = ((EnovaClass)Program).Enova.GetStawkaVATByID((int)p.IDStawkaVat,session);
                    elem.Netto = p.Netto;
                    elem.VAT = p.VAT;

                    // The numeric IDs are cast directly to the Soneta enums, with no range check
                    // in this code.
                    elem.Odliczenia = (Soneta.EwidencjaVat.OdliczeniaVAT)p.OdliczenieID;
                    elem.Rodzaj = (Soneta.EwidencjaVat.RodzajZakupuVAT)p.RodzajID;
                    // PSD and the sales-structure flag are set only on sales lines.
                    if (sale)
                    {
                        elem.PodlegaPSD = p.PSD;
                        elem.StrukturaSprzedazyNie = p.NSS;
                    }
                    elem.Grupa = (Soneta.Core.GrupaElementuVAT)p.Grupa;
                    elem.Lp = lp;

                    pozycja_transaction.CommitUI();
                    // Lp advances only after a commit, so an exception earlier in the loop stops
                    // all later positions.
                    lp++;
                }
            }
        }

        /// <summary>
        /// Same forwarding to the base members as in the contractor creator.
        /// </summary>
        string Core.Interfaces.ICreatorItem.Error => base.Error;

        string Core.Interfaces.ICreatorItem.ErrorSource => base.ErrorSource;

        string Core.Interfaces.ICreatorItem.IdFk => base.IdFk;

        object Core.Interfaces.ICreatorItem.ReturnObject => base.ReturnObject;
        bool Core.Interfaces.ICreatorItem.CreateAsync(Meltalix.Data.Interfaces.IAddedObject add_object)
        {
            return base.CreateAsync(add_object);
        }
        Meltalix.Data.Interfaces.IProgramFKClass Core.Interfaces.ICreatorItem.Program => base.Program;
    }
}
