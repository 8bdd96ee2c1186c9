/*
 * Creates or edits a VAT register record through Priteno COM objects. Create checks the input,
 * opens an ADO session, and either adds a new VAT record or loads the existing one by ID. It then
 * resolves the counterparty, copies header fields, currency, JPK codes and positions, saves the
 * session and records the new ID. UstawWalute, DodajElementyDoRejestru, DodajJeden and
 * GetStawkaVat fill in parts of the record. Errors come back through Error and StatusDodania
 * rather than as thrown exceptions.
 */
using OP_KASBOLib;
using CDNBase;
using Meltalix.Data;
using System;
using System.Collections.Generic;
using CDNRVAT;
using System.Runtime.InteropServices;
using CDNHeal;
using Common.Enums;
using Meltalix.Data.Interfaces;
using Meltalix.Data.ProgramFkItems;
using Meltalix.Lang;
using CDNHeal2;
using Meltalix.Data.Items;
using System.Linq;

namespace Fk.Priteno.Creators
{
    public partial class RejestrVatCretor : Fk.Core.Creators.RejestrFkCretorCore<PritenoClass, RejestrVatItem>, Fk.Core.Interfaces.ICreatorItem
    {
        public RejestrVatCretor(Meltalix.Data.Interfaces.IProgramFKClass program, Meltalix.Data.Interfaces.IContextApp context) : base(program, context)
        {
        }

        /// <summary>
        /// Returns true only after sesja.Save succeeds, and false from either catch. The cast to
        /// RejestrVatItem sits outside the try, so an object of another type throws out of the
        /// method instead of setting Error.
        /// </summary>
        public override bool Create(Meltalix.Data.Interfaces.IAddedObject add_object)
        {
            var rejestr_vat = (RejestrVatItem)add_object;
            try
            {
                if (rejestr_vat.Kontrahent == null)
                    throw new Exception(MainLang.BrakKontrahenta);

                // The duplicate check runs only for new records with a non-empty NIP. Edits skip
                // it so a document is not rejected as a copy of itself. The last argument tells
                // DocumetnExist whether the register is a sales one.
                if (!rejestr_vat.Edit && !string.IsNullOrEmpty(rejestr_vat.Kontrahent.NIP) && ProgramFK.DocumetnExist(rejestr_vat.NumerDokumentu, rejestr_vat.Kontrahent.NIP, rejestr_vat.TypRejestru == TypRejestru.SPRZEDAZ))
                    throw new Exception(MainLang.DocumentExist);


                AdoSession sesja = ProgramFK.CreateAdoSession();


                var RejestryVAT = (ICollection)sesja.CreateObject("CDN.RejestryVAT", null);
                VAT RejestrVAT = null;
                // A new record comes from the collection's AddNew. An edited one is loaded by ID
                // in the same session, so the single Save at the end covers both cases.
                if (!rejestr_vat.Edit)
                {
                    RejestrVAT = (VAT)RejestryVAT.AddNew(null);
                }
                else
                {
                    RejestrVAT = (VAT)ProgramFK.GetRejestrVat(sesja, rejestr_vat.ID);
                }

                // kontrahent_set is true only when an ID above zero finds a counterparty.
                // Otherwise the fallbacks below pick one by TypPodmiotu.
                bool kontrahent_set = false;
                if (rejestr_vat.Kontrahent.ID > 0)
                {
                    IKontrahent kontrahent = ProgramFK.GetKontrahentById<IKontrahent>(rejestr_vat.Kontrahent.ID);
                    RejestrVAT.Podmiot = (IPodmiot)kontrahent;
                    kontrahent_set = kontrahent != null;
                }

                // For a firm, Domyslny selects the "!NIEOKREŚLONY!" akronim entry. Otherwise
                // AddByType chooses lookup by NIP, akronim or PESEL, and any other AddByType value
                // leaves Podmiot unset.
                if (!kontrahent_set && (rejestr_vat.Kontrahent.TypPodmiotu == TypPodmiotu.FIRMA))
                {
                    if (rejestr_vat.Kontrahent.Domyslny)
                        RejestrVAT.Podmiot = (IPodmiot)ProgramFK.GetKontrahentByAkronim("!NIEOKREŚLONY!");
                    else
                        switch (rejestr_vat.Kontrahent.AddByType)
                        {
                            case AddByType.NIP:
                                RejestrVAT.Podmiot = (IPodmiot)ProgramFK.GetKontrahent(rejestr_vat.Kontrahent.NIP, true);
                                break;
                            case AddByType.AKRONIM:
                                RejestrVAT.Podmiot = (IPodmiot)ProgramFK.GetKontrahentByAkronim(rejestr_vat.Kontrahent.Akronim);
                                break;
                            case AddByType.PESEL:
                                RejestrVAT.Podmiot = (IPodmiot)ProgramFK.GetKontrahentByPESEL(rejestr_vat.Kontrahent.PESEL, true);
                                break;
                        }

                }
                else if (!kontrahent_set && (rejestr_vat.Kontrahent.TypPodmiotu == TypPodmiotu.ODBIORCAOSOBOWY))
                {
                    RejestrVAT.Podmiot = (IPodmiot)ProgramFK.GetKontrahentByAkronim("!NIEOKREŚLONY!");
                    RejestrVAT.Nazwa1 = rejestr_vat.Kontrahent.Nazwa1;
                    RejestrVAT.Nazwa2 = rejestr_vat.Kontrahent.Nazwa2;
                }

                // The register type is set only on new records, so an edit keeps the stored type.
                if (!rejestr_vat.Edit)
                {
                    RejestrVAT.Typ = (int)rejestr_vat.TypRejestru;
                }
                if (rejestr_vat.Kategoria != null)
                {
                    RejestrVAT.Kategoria = (Kategoria)ProgramFK.GetKategoriaByID(rejestr_vat.Kategoria.ID);
                    RejestrVAT.KategoriaOpis = rejestr_vat.KategoriaOpis;
                }
                RejestrVAT.Rejestr = rejestr_vat.Rejestr;
                RejestrVAT.Dokument = rejestr_vat.NumerDokumentu;
                // Nullable dates are written only when present, so an edit keeps the stored date
                // for any date left null.
                if (rejestr_vat.DataWystawienia != null)
                    RejestrVAT.DataWys = rejestr_vat.DataWystawienia.Value;
                if (rejestr_vat.DataZaplaty != null)
                    RejestrVAT.DataZap = rejestr_vat.DataZaplaty.Value;
                if (rejestr_vat.DataOperacji != null)
                    RejestrVAT.DataOpe = rejestr_vat.DataOperacji.Value;

                if (rejestr_vat.DataObowiazkuPodatkowego != null)
                    RejestrVAT.DataObowiazkuPodatkowego = rejestr_vat.DataObowiazkuPodatkowego.Value;

                if (rejestr_vat.DataPrawaOdliczenia != null)
                    RejestrVAT.DataPrawaOdliczenia = rejestr_vat.DataPrawaOdliczenia.Value;
                // The COM fields take integers, so each bool is stored as 1 or 0.
                RejestrVAT.JPK_FA = Convert.ToInt32(rejestr_vat.JPK);

                RejestrVAT.CzyZaplacono = Convert.ToInt32(rejestr_vat.CzyZaplacono);
                RejestrVAT.RozliczacVAT = Convert.ToInt32(rejestr_vat.RozliczacWDeklaracjiVat);
                RejestrVAT.Wewnetrzna = Convert.ToInt32(rejestr_vat.Wewnetrzny);
                RejestrVAT.RozliczacVATUE = Convert.ToInt32(rejestr_vat.RozliczacVatUE);
                RejestrVAT.MetodaKasowa = Convert.ToInt32(rejestr_vat.MetodaKasowa);
                RejestrVAT.Rozliczono = Convert.ToInt32(rejestr_vat.Rozliczono);
                // A payer or payment form that the lookup cannot find is skipped silently and does
                // not cause an error.
                if (rejestr_vat.Platnik != null)
                {
                    var pl = ProgramFK.GetKontrahentByAkronim(rejestr_vat.Platnik.Akronim);
                    if (pl != null)
                        RejestrVAT.Platnik = (IPodmiot)pl;
                }
                if (!string.IsNullOrEmpty(rejestr_vat.FormaPlatnosci))
                {
                    var fp = ProgramFK.GetFormaPlatnosci(rejestr_vat.FormaPlatnosci);
                    if (fp != null)
                        RejestrVAT.FormaPlatnosci = fp;
                }
                UstawWalute(RejestrVAT, rejestr_vat.Waluta, rejestr_vat.DataKursu);

                // The bank account is written only for the "przelew" payment form, matched without
                // regard to case. The ?. operator makes a null FormaPlatnosci simply fail the
                // test.
                if (rejestr_vat.FormaPlatnosci?.ToLower() == "przelew" && !string.IsNullOrEmpty(rejestr_vat.NumerRachunkuBankowego))
                    RejestrVAT.PlatnikRachunekNr = rejestr_vat.NumerRachunkuBankowego;

                // When Korekta is false nothing is written, so an edited record keeps its stored
                // correction values.
                if (rejestr_vat.Korekta)
                {
                    RejestrVAT.Korekta = 1;
                    RejestrVAT.KorektaDo = rejestr_vat.KorektaNumer;
                }
                if (rejestr_vat.DokumentPowiazanyID != null)
                {
                    RejestrVAT.VanOrgID = rejestr_vat.DokumentPowiazanyID.Value;
                }
                if (rejestr_vat.Export != null)
                    RejestrVAT.Export = rejestr_vat.Export.Value;

                // On edit the old positions are deleted first, so the Pozycje list replaces the
                // lines instead of being added to them.
                if (rejestr_vat.Edit)
                {
                    foreach (VATElement el in RejestrVAT.Elementy)
                    {
                        RejestrVAT.Elementy.Delete(el);
                    }
                }

                if (rejestr_vat.Termin != null)
                    RejestrVAT.Termin = rejestr_vat.Termin.Value;

                if (rejestr_vat.OkresVatRokMies != null)
                    RejestrVAT.DeklRokMies = rejestr_vat.OkresVatRokMies.Value;

                // JPK codes and positions are added before Save, so they are committed in the same
                // session as the header.
                AddKodyJpkVAT(RejestrVAT, rejestr_vat.KodyJpkVat);

                DodajElementyDoRejestru(RejestrVAT, rejestr_vat.Pozycje);

                sesja.Save();
                rejestr_vat.StatusDodania = StatusDodaniarejestruVAT.DODANY;
                // RejestrVAT.ID is read after Save, and this is the value returned in ReturnObject
                // and IdFk.
                rejestr_vat.ID = RejestrVAT.ID;
                ReturnObject = rejestr_vat;
                IdFk = RejestrVAT.ID.ToString();
                AddEvent($"Dodano rejestr VAT numer: {rejestr_vat.NumerDokumentu}");
                sesja = null;
                return true;
            }
            catch (COMException e)
            {
                // The message comes from the inner exception when there is one, and the COM
                // ErrorCode is added after translation by ToPritenoMessageId.
                rejestr_vat.StatusDodania = StatusDodaniarejestruVAT.BLAD;
                if (e.InnerException != null) Error = "Błąd: " + e.InnerException.Message + "\n" + PritenoClass.ToPritenoMessageId(e.ErrorCode);
                else Error = "Błąd: " + e.Message + "\n" + PritenoClass.ToPritenoMessageId(e.ErrorCode);
                return false;
            }
            catch (Exception e)
            {
                // This also catches the BrakKontrahenta and DocumentExist exceptions thrown above,
                // and formats them through ErrorText.
                Error = ErrorText(e);
                rejestr_vat.StatusDodania = StatusDodaniarejestruVAT.BLAD;
                return false;
            }
        }


        /// <summary>
        /// Does nothing when waluta is null. Its Value is looked up as a symbol string, and an
        /// unknown symbol leaves the currency unchanged. The rate date is set only when the
        /// currency is found.
        /// </summary>
        private void UstawWalute(VAT rejestr_vat, ValueItem waluta, DateTime? data_kursu)
        {
            if (waluta == null)
                return;

            var w = ProgramFK.GetWalutaBySymbol(waluta.Value.ToString());
            if (w != null)
            {
                rejestr_vat.WalutaDoVAT = w;
                if (data_kursu != null)
                    rejestr_vat.DataKurDoVAT = data_kursu.Value;
            }
        }

        /// <summary>
        /// Each position gets a fresh element from the record's Elementy collection, in list order.
        /// A null list throws here, and the general catch in Create handles it.
        /// </summary>
        private void DodajElementyDoRejestru(VAT RejestrVAT, List<PozycjaRejestruItem> pozycje)
        {
            ICollection coll = RejestrVAT.Elementy;
            foreach (PozycjaRejestruItem poz in pozycje)
            {
                DodajJeden((VATElement)coll.AddNew(null), poz);
            }
        }

        /// <summary>
        /// Categories are assigned only when a code is given, and their descriptions travel with
        /// them. Optional numeric fields keep Priteno defaults when they are null.
        /// </summary>
        private void DodajJeden(VATElement Element, PozycjaRejestruItem poz)
        {
            if (!string.IsNullOrEmpty(poz.KategoriaKod))
            {
                var kat = (Kategoria)ProgramFK.GetKategoria(poz.KategoriaKod);
                Element.Kategoria = kat;
                Element.KatOpis = poz.KategoriaOpis;
            }
            if (!string.IsNullOrEmpty(poz.KategoriaKod2))
            {
                var kat2 = (Kategoria)ProgramFK.GetKategoria(poz.KategoriaKod2);
                Element.Kategoria2 = kat2;
                Element.Kat2Opis = poz.KategoriaOpis2;
            }
            // Netto and VAT are copied as given and are not recomputed from the rate.
            Element.Netto = poz.Netto;
            Element.StawkaObj = GetStawkaVat(poz);
            Element.VAT = poz.VAT;
            if (poz.Rodzaj != null)
                Element.RodzajZakupu = poz.Rodzaj.Value;
            if (poz.Odliczenia != null)
                Element.Odliczenia = poz.Odliczenia.Value;
            if (poz.KolumnaKPiR != null)
                Element.KolumnaKPR = poz.KolumnaKPiR.Value;
        }

        /// <summary>
        /// Tries two lookups. The first is by IDStawkaVat; if it throws, the second maps
        /// StawkaVatSymbol to an ID from NazwyStawekVat. The method returns null when both fail.
        /// </summary>
        private CfgStawka GetStawkaVat(PozycjaRejestruItem p)
        {
            try
            {
                return (CfgStawka)((PritenoClass)Program).Sesja.CreateObject("CDN.CfgStawki", $"Kon_KonID='{p.IDStawkaVat?.ToString()}'");
            }
            catch (Exception e)
            {
            }
            try
            {
                object id = 0;
                switch (p.StawkaVatSymbol)
                {
                    case StawkiVAT.NP:
                        // NP and ZW are matched by rate name in lower case. When no entry matches,
                        // FirstOrDefault gives null, .ID throws, and the catch leads to the null
                        // return.
                        id = ProgramFK.NazwyStawekVat.FirstOrDefault(q => q.Nazwa.ToLower().Equals("np")).ID;
                        break;
                    case StawkiVAT.ZW:
                        id = ProgramFK.NazwyStawekVat.FirstOrDefault(q => q.Nazwa.ToLower().Equals("zw")).ID;
                        break;

                    default:
                        // For other symbols, the enum's integer value is turned into a decimal and
                        // compared with Wartosc. A symbol with value 8 matches the entry whose
                        // Wartosc is 8m.
                        var v = Convert.ToDecimal((int)p.StawkaVatSymbol);
                        id = ProgramFK.NazwyStawekVat.FirstOrDefault(q => q.Wartosc == v).ID;
                        break;
                }

                return (CfgStawka)((PritenoClass)Program).Sesja.CreateObject("CDN.CfgStawki", $"Kon_KonID='{id}'");
            }
            catch (Exception e)
            {
            }
            // A null result leaves the position's StawkaObj null.
            return null;
        }



        /// <summary>
        /// These explicit ICreatorItem members forward to the base creator's members of the same
        /// name.
        /// </summary>
        string Core.Interfaces.ICreatorItem.Error => Error;

        string Core.Interfaces.ICreatorItem.ErrorSource => ErrorSource;

        string Core.Interfaces.ICreatorItem.IdFk => IdFk;

        object Core.Interfaces.ICreatorItem.ReturnObject => ReturnObject;

        bool Core.Interfaces.ICreatorItem.CreateAsync(IAddedObject add_object)
        {
            return CreateAsync(add_object);
        }

        Meltalix.Data.Interfaces.IProgramFKClass Core.Interfaces.ICreatorItem.Program => Program;
    }
}
