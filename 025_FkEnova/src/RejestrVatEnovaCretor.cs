/*
 * Creates a Soneta purchase or sales VAT register document from a RejestrVatEnovaItem. In one
 * outer transaction it sets the document definition, dates, numbers, contractor, entity kind and
 * status, correction link, and JPK codes. For VAT-liable entries it then adds positions and
 * payments; otherwise it sets a single total value. After commit and save, the document and
 * accounting numbers go into ReturnObject and the ID into IdFk. An exception anywhere skips
 * saving, sets Error and returns false.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Meltalix.Data.Items;
using Fk.Enova.Classes;
using Meltalix.Data.Interfaces;
using Fk.Core.Interfaces;
using Soneta.Business;
using Soneta.EwidencjaVat;
using Soneta.Core;
using Soneta.Kasa;
using Common.Enums;
using static Soneta.Kasa.KasaModule;

namespace Fk.Enova
{
    public class RejestrVatEnovaCretor : EnovaBaseCreator, ICreatorItem
    {
        public RejestrVatEnovaCretor(IProgramFKClass program) : base(program)
        {
        }

        public override bool Create(IAddedObject add_object)
        {
            // The cast sits outside the try, so a wrong input type throws to the caller instead of
            // returning false.
            RejestrVatEnovaItem reje = (RejestrVatEnovaItem)add_object;
            try
            {
                using (Session s = ((EnovaClass)this.Program).Enova.CreateSession(false, true))
                {
                    HandlowyEwidencja zal = null;
                    EwidencjaVatModule vat = EwidencjaVatModule.GetInstance(s);
                    CoreModule core = CoreModule.GetInstance(s);
                    KasaModule kasa = KasaModule.GetInstance(s);


                    using (ITransaction t = s.Logout(true))
                    {

                        // Only Zakup and Sprzedaz create a document; any other type leaves zal
                        // null, the next line throws, and the catch turns that into false.
                        if (reje.Typ == TypRejestru.Zakup)
                        {
                            zal = new ZakupEwidencja();
                        }
                        else if (reje.Typ == TypRejestru.Sprzedaz)
                        {
                            zal = new SprzedazEwidencja();
                        }

                        // Automatic payments are turned off because payments are added one by one
                        // from reje.Platnosci further down.
                        zal.AutoPlatnosci = false;
                        core.DokEwidencja.AddRow(zal);
                        // A positive ID takes priority; otherwise the definition is looked up by
                        // symbol. When neither is given, the definition is left unset.
                        if ((int)reje.DefinicjaDokumentu.ID > 0)
                        {
                            zal.Definicja = core.DefDokumentow[(int)reje.DefinicjaDokumentu.ID];
                        }
                        else if (!string.IsNullOrEmpty(reje.DefinicjaDokumentu.Kod))
                        {
                            zal.Definicja = core.DefDokumentow.WgSymbolu[reje.DefinicjaDokumentu.Kod];
                        }
                        zal.DataWplywu = (Soneta.Types.Date)reje.DataWplywu;
                        zal.DataEwidencji = (Soneta.Types.Date)reje.DataEwidencji;
                        zal.NumerDodatkowy = reje.NumerDodatkowy;
                        zal.NumerDokumentu = reje.Dokument;
                        zal.DataDokumentu = (Soneta.Types.Date)reje.DataWystawienia;
                        zal.DataOperacji = (Soneta.Types.Date)reje.DataOperacji;
                        // The contractor is looked up by code in its own separate session and then taken into this session.
                        zal.Podmiot = s.Get(((EnovaClass)this.Program).Enova.GetKontrahentByAkronim(reje.Podmiot.Akronim));
                        zal.Opis = reje.Opis;
                        zal.DataZaewidencjonowania = (Soneta.Types.Date)reje.DataZaewidencjonowania;
                        // Both optional values are cast from Wartosc to the Soneta enums; when
                        // absent, the document keeps its defaults.
                        if (reje.RodzajPodmiotu != null)
                        {
                            zal.RodzajPodmiotu = (RodzajPodmiotu)reje.RodzajPodmiotu.Wartosc;
                        }
                        if (reje.StatusPodmiotu != null)
                        {
                            zal.StatusPodmiotu = (StatusPodmiotu)reje.StatusPodmiotu.Wartosc;
                        }
                        zal.PodlegaVAT = reje.PodlegaVAT;

                        if (reje.KorektaDo != null)
                        {
                            zal.KorektaDo = core.DokEwidencja[reje.KorektaDo.ID];
                        }
                        // Each correction annotation code becomes its own procedure relation,
                        // added in a nested transaction.
                        foreach (var procedura in reje.KodyJpkVat.Where(a => a.Rodzaj == JpkKodRodzaj.AdnotacjeKorekty))
                        {
                            using (ITransaction td = s.Logout(true))
                            {
                                RelProceduraVAT rel = new RelProceduraVAT(zal);
                                core.RelProceduryVAT.AddRow(rel);
                                rel.Procedura = core.ProceduryVAT[procedura.Id];
                                td.CommitUI();
                            }
                        }
                        // Only the first document-type code is used, and it is set on the document
                        // itself rather than added as a relation.
                        KodJPKVatItem typ_dok = reje.KodyJpkVat.FirstOrDefault(a => a.Rodzaj == JpkKodRodzaj.TypDokumentu);
                        if (typ_dok != null)
                        {
                            zal.TypDokumentuJPK = core.ProceduryVAT[typ_dok.Id];
                        }

                        // MPP codes are attached only to sales documents and are added without a
                        // nested transaction.
                        if (reje.Typ == TypRejestru.Sprzedaz)
                        {
                            foreach (var procedura in reje.KodyJpkVat.Where(a => a.Rodzaj == JpkKodRodzaj.MPP))
                            {
                                RelProceduraVAT rel = new RelProceduraVAT(zal);
                                core.RelProceduryVAT.AddRow(rel);
                                rel.Procedura = core.ProceduryVAT[procedura.Id];
                            }
                        }



                        // VAT-liable entries take their value from the positions and payments.
                        // Other entries get only the total from reje.Wartosc.
                        if (reje.PodlegaVAT)
                        {
                            zal.NagEwidencjiVAT.DefinicjaPowstaniaObowiazku = vat.DefinicjePOVAT[(int)reje.DefinicjaPowstaniaObowiazku.ID];
                            AddPozycja(zal, vat, reje.Typ == TypRejestru.Sprzedaz, reje.Pozycje, s);

                            // Each payment is created in its own nested transaction. A missing
                            // payment method or SP register throws after the row is added, so the
                            // outer transaction is not committed and the session is never saved.
                            foreach (PlatnoscItem p in reje.Platnosci)
                            {
                                using (ITransaction tp = s.Logout(true))
                                {
                                    Platnosc pl = null;
                                    if (p.Rodzaj == PlatnoscRodzaj.Naleznosc)
                                    {
                                        pl = new Naleznosc(zal);
                                    }
                                    else if (p.Rodzaj == PlatnoscRodzaj.Zobowiazanie)
                                    {
                                        pl = new Zobowiazanie(zal);
                                    }
                                    kasa.Platnosci.AddRow(pl);
                                    if (p.SposobZaplaty == null)
                                    {
                                        throw new Exception("Wybierz sposób zapłaty");
                                    }
                                    pl.SposobZaplaty = kasa.SposobyZaplaty[(int)p.SposobZaplaty.Wartosc];
                                    if (p.EwidencjaSP == null)
                                    {
                                        throw new Exception("Wybierz ewidencję SP");
                                    }
                                    pl.EwidencjaSP = kasa.EwidencjeSP[(int)p.EwidencjaSP.Wartosc];
                                    // Both the day count and the due date are set. p.Termin
                                    // already contains the day count when TerminDni was assigned
                                    // on the item after Termin.
                                    pl.TerminDni = p.TerminDni;
                                    pl.Termin = (Soneta.Types.Date)p.Termin;
                                    pl.Kwota = (Soneta.Types.Currency)p.Kwota;
                                    tp.CommitUI();
                                }
                            }
                        }
                        else
                        {
                            zal.Wartosc = (Soneta.Types.Currency)reje.Wartosc;
                        }

                        // A full number given in the input replaces the one generated from the
                        // definition.
                        if (!string.IsNullOrEmpty(reje.NumerDokumentu))
                        {
                            zal.Numer.NumerPelny = reje.NumerDokumentu;
                        }
                        t.CommitUI();
                    }

                    s.Save();
                    // The numbers are read after Save, so NrKsiegowy holds the number as stored.
                    this.ReturnObject = new CreateResultItem
                    {
                        NrDokumentu = zal.NumerDokumentu,
                        NrKsiegowy = zal.Numer.NumerPelny
                    };
                    this.IdFk = zal.ID.ToString();
                }
                return true;
            }
            catch (Exception e)
            {
                this.Error = e.Message;
                return false;
            }
        }

        /// <summary>
        /// Adds one purchase or sales position per input item, each in its own transaction. Lp
        /// starts at 0 and goes up by one per item, so three items get 0, 1 and 2. Rate, deduction,
        /// kind and group come from numeric IDs cast to Soneta types.
        /// </summary>
        void AddPozycja(HandlowyEwidencja r, EwidencjaVatModule vat, bool sale, List<PozycjaVatEnova> pozycje, Session session)
        {
            int index = 0;
            foreach (PozycjaVatEnova poz in pozycje)
            {
                using (ITransaction t = session.Logout(true))
                {
                    ElemEwidencjiVAT pozycja = null;
                    if (sale)
                    {
                        pozycja = new ElemEwidencjiVATSprzedaz(r);
                    }
                    else
                    {
                        pozycja = new ElemEwidencjiVATZakup(r);
                    }
                    vat.EleEwidencjiVATT.AddRow(pozycja);
                    // The VAT rate is looked up in the same session so it can be assigned to the
                    // new row.
                    pozycja.DefinicjaStawki = ((EnovaClass)this.Program).Enova.GetStawkaVATByID((int)poz.IdStawka, session);

                    pozycja.Netto = (Soneta.Types.Currency)poz.KwotaNetto;
                    pozycja.VAT = (Soneta.Types.Currency)poz.KwotaVat;
                    pozycja.Odliczenia = (OdliczeniaVAT)poz.OdliczenieID;
                    pozycja.Rodzaj = (RodzajZakupuVAT)poz.RodzajID;
                    // The PSD and NSS flags apply only to sales positions, so purchase positions
                    // keep their defaults.
                    if (sale)
                    {
                        pozycja.PodlegaPSD = poz.PSD;
                        pozycja.StrukturaSprzedazyNie = poz.NSS;
                    }

                    pozycja.Grupa = (GrupaElementuVAT)poz.Grupa;

                    pozycja.Lp = index;
                    ++index;
                    t.CommitUI();
                }

            }
        }

    }
}
