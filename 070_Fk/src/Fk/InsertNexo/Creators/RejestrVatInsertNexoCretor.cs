/*
 * Writes one VAT register entry into InsERT nexo from a RejestrVatInsertNexoItem, through the
 * ProgramFK.Sfera services. Create maps the item's header dates, party, settlement, extra data,
 * vehicle and currency settings, JPK codes and accounting description onto a new entry. It then
 * fills the entry's positions, either by grouping amounts by VAT rate for a simple entry or one by
 * one for a full entry. After a successful save the generated Id and document number are copied
 * back into the item, which becomes ReturnObject. Any exception inside is turned into Error and a
 * false result.
 */
using Common.Enums;
using Fk.Core.Interfaces;
using InsERT.Moria.DokumentyDoKsiegowania;
using InsERT.Moria.EwidencjaVAT;
using InsERT.Moria.ModelDanych;
using InsERT.Moria.KsiegowoscUproszczona;
using InsERT.Moria.Sfera;
using InsERT.Moria.Slowniki;
using InsERT.Moria.Waluty;
using Meltalix.Data.Items;
using Meltalix.Data.Interfaces;
using System;
using System.Linq;
using InsERT.Moria.Klienci;
using Fk.InsertNexo.Classes;
using Fk.Core.Creators;


namespace Fk.InsertNexo.Creators
{
    /// <summary>
    /// Register-entry creator for the nexo program; the explicit ICreatorItem members below forward
    /// to the inherited base members of the same names.
    /// </summary>
    public class RejestrVatInsertNexoCretor : RejestrFkCretorCore<InsertNexoClass, RejestrVatInsertNexoItem>, ICreatorItem
    {

        public RejestrVatInsertNexoCretor(IProgramFKClass program, IContextApp context) : base(program, context) { }

        string ICreatorItem.Error { get { return Error; } }
        string ICreatorItem.ErrorSource { get { return ErrorSource; } }
        string ICreatorItem.IdFk { get { return IdFk; } }
        object ICreatorItem.ReturnObject { get { return ReturnObject; } }
        bool ICreatorItem.CreateAsync(IAddedObject add_object) { return CreateAsync(add_object); }
        IProgramFKClass ICreatorItem.Program { get { return Program; } }

        public override bool Create(IAddedObject add_object)
        {
            // The cast sits before the try, so an object of another type throws to the caller
            // instead of setting Error.
            var rvat = (RejestrVatInsertNexoItem)add_object;

            try
            {
                var swev = ProgramFK.Sfera.ZapisyWEwidencjiVAT();
                var podmioty = ProgramFK.Sfera.Podmioty();
                var kategorieKsiegowe = ProgramFK.Sfera.KategorieKsiegowe();
                var RejestryVAT = ProgramFK.Sfera.RejestryVAT();
                var TransakcjeVAT = ProgramFK.Sfera.TransakcjeVAT();
                var StawkiVat = ProgramFK.Sfera.StawkiVat();

                // Any register type other than Sprzedaży, not just Zakupu, produces a purchase
                // entry.
                var typ = rvat.TypRejestru == TypRejestru.Sprzedaży ? TypEwidencjiVAT.Sprzedaży : TypEwidencjiVAT.Zakupu;

                // The using block disposes the entry object whether saving succeeds or an
                // exception leaves the block.
                using (IZapisWEwidencjiVAT zapis = swev.Utworz(typ, rvat.CzyZapisProsty))
                {
                    zapis.Dane.NumerDokumentu = rvat.NumerDokumentu;
                    zapis.Dane.DataWystawienia = (DateTime)rvat.DataWystawienia;
                    zapis.Dane.DataDokumentu = rvat.DataDokumentu;
                    if (rvat.DataOtrzymania != null)
                        zapis.Dane.DataSprzedazyOtrzymania = (DateTime)rvat.DataOtrzymania;

                    // DataZakDost goes to the delivery-end date for purchases. For sales it
                    // overwrites the DataSprzedazyOtrzymania just set from DataOtrzymania.
                    if (rvat.TypRejestru == TypRejestru.Zakupu && rvat.DataZakDost != null)
                    {
                        zapis.Dane.DataZakonczeniaDostawy = (DateTime)rvat.DataZakDost;
                    }
                    else if (rvat.TypRejestru == TypRejestru.Sprzedaży && rvat.DataZakDost != null)
                    {
                        zapis.Dane.DataSprzedazyOtrzymania = (DateTime)rvat.DataZakDost;
                    }

                    zapis.Dane.WplywaNaRozliczenieVAT = rvat.WplywNaRozliczenieVat;

                    // FirstOrDefault hands null to UstawPodmiot when no party has the contractor's
                    // ID.
                    zapis.UstawPodmiot(podmioty.Dane.Wszystkie().Where((Podmiot p) => p.Id == rvat.Kontrahent.ID).FirstOrDefault());

                    if (rvat.RozrachunekId != null)
                    {
                        Rozrachunek rozrachunekDB = ProgramFK.Sfera.Rozrachunki()
                            .Dane
                            .Pierwszy(a => a.Id == rvat.RozrachunekId);

                        zapis.Dane.Rozrachunek = rozrachunekDB;
                    }

                    // All extra-data fields, including register, transaction and purchase purpose,
                    // are skipped when the entry exposes no DaneDodatkowe.
                    if (zapis.Dane.DaneDodatkowe != null)
                    {
                        zapis.Dane.DaneDodatkowe.WchodziDoProporcjiBazowej = rvat.ProporcjaBazowa;
                        zapis.Dane.DaneDodatkowe.MiesiacNaliczenia = rvat.MiesiacOdliczenia;
                        if (rvat.Opis != null)
                        {
                            zapis.Dane.DaneDodatkowe.Opis = rvat.Opis;
                        }
                        // A null dictionary item becomes a null byte, leaving the field unset
                        // rather than zero.
                        zapis.Dane.DaneDodatkowe.RodzajZakupu = rvat.RodzajZakupu == null ? (byte?)null : Convert.ToByte(rvat.RodzajZakupu.Wartosc);
                        zapis.Dane.DaneDodatkowe.RodzajOdliczeniaZakupu = rvat.RodzajOdliczenia == null ? (byte?)null : (byte)rvat.RodzajOdliczenia.Wartosc;
                        
                        if(rvat.Rejestr != null)
                        {
                            zapis.Dane.DaneDodatkowe.Rejestr = RejestryVAT.Dane.Wszystkie().Where(a => a.Id == (int)rvat.Rejestr.ID).FirstOrDefault();
                        }
                        
                        if (rvat.Transakcja != null)
                        {
                            zapis.Dane.DaneDodatkowe.Transakcja = TransakcjeVAT.Dane.Wszystkie().Where(a => a.Id == (int)rvat.Transakcja.ID).FirstOrDefault();
                        }

                        zapis.Dane.DaneDodatkowe.CelZakupu = rvat.CelZakupu == null ? (byte?)null : Convert.ToByte(rvat.CelZakupu.Id);
                    }

                    zapis.Dane.RodzajIdentyfikatoraPodatkowegoPodmiotu = Convert.ToByte(rvat.RodzajIdentyfikatoraPodatkowegoPodmiotu);

                    bool ekspoatacjapojazdu = false;
                    // Only purchase entries get vehicle settings. Any vehicle value other than 1,
                    // including a missing EkspoatacjaPojazdu, applies them, and UjecieWKosztach
                    // must then hold a value.
                    if (rvat.TypRejestru == TypRejestru.Zakupu)
                    {
                        if (rvat.EkspoatacjaPojazdu?.Wartosc != 1)
                        {
                            // Full vehicle VAT deduction is switched on only for value 3; value 2
                            // or a missing value leaves it false.
                            zapis.Dane.PelneOdliczenieVATPojazdow = rvat.EkspoatacjaPojazdu?.Wartosc == 3;
                            zapis.Dane.SposobNaliczaniaKwotyDoOdliczenia = Convert.ToByte(rvat.UjecieWKosztach.Value);
                            zapis.Dane.NieDotyczyPaliwa = rvat.NieDotyczyPaliwa;

                            ekspoatacjapojazdu = true;
                        }
                    }

                    // Without a currency the entry is treated as PLN, so amounts below go to the
                    // PLN fields.
                    bool walutapln = true;
                    if (rvat.Waluta != null)
                    {
                        var waluty = ProgramFK.Sfera.PodajObiektTypu<IWaluty>();
                        zapis.Dane.Waluta = waluty.Dane.Wszystkie().Where((Waluta a) => a.Id == (Guid)rvat.Waluta.Id).FirstOrDefault();
                        // The symbol comparison ignores case, so "pln" also counts as PLN and no
                        // exchange rate is set.
                        walutapln = zapis.Dane.Waluta.Symbol.ToUpper() == "PLN";

                        if (!walutapln)
                        {
                            zapis.Dane.DaneDodatkowe.Kurs = rvat.KursWaluty;
                        }
                    }

                    if (rvat.TypDokumentuJpk != null)
                    {
                        zapis.Dane.TypDokumentuJPK = Convert.ToByte(rvat.TypDokumentuJpk.Id);
                    }
                    // The procedure code is the sum of the selected ids; for example ids 2 and 8
                    // store 10, and a repeated id would be added twice.
                    if (rvat.KodyJpkVat.Count > 0)
                        zapis.Dane.ProceduraJPK = (int)rvat.KodyJpkVat.Sum(a => a.Id);
                    if (rvat.GrupyAsortymentuJpk != null && rvat.GrupyAsortymentuJpk.Count > 0)
                        zapis.Dane.GrupaTowarowIUslugJPK = rvat.GrupyAsortymentuJpk.Sum(a => a.Id);

                    if (rvat.TypRejestru == TypRejestru.Zakupu && rvat.EkspoatacjaPojazdu?.Wartosc == 2 && ekspoatacjapojazdu == false)
                    {
                        zapis.Dane.SposobNaliczaniaKwotyDoOdliczenia = 1;
                    }
                    if (rvat.Ksiegowosc.KategoriaKsiegowaId != null)
                    {
                        // Pierwszy looks up the accounting category by Guid; the same pattern is
                        // used for the VAT transaction and flat-rate tax lookups below.
                        zapis.Dane.OpisKsiegowy.KategoriaKsiegowa = kategorieKsiegowe.Dane.Pierwszy(x => x.Id == (Guid)rvat.Ksiegowosc.KategoriaKsiegowaId);
                    }
                    zapis.Dane.OpisKsiegowy.Opis = rvat.Ksiegowosc.OpisKsiegowy;
                    if (rvat.Ksiegowosc.TransakcjaVatId != null)
                    {
                        var TransakcjeVatDane = ProgramFK.Sfera.TransakcjeVAT();
                        zapis.Dane.OpisKsiegowy.TransakcjaVAT = TransakcjeVatDane.Dane.Pierwszy(x => x.Id == rvat.Ksiegowosc.TransakcjaVatId.Value);
                    }
                    if (rvat.Ksiegowosc.StawkaRyczaltuId != null)
                    {
                        var StawkaRyczaltDane = ProgramFK.Sfera.StawkiRyczaltowe();
                        zapis.Dane.OpisKsiegowy.StawkaRyczaltowa = StawkaRyczaltDane.Dane.Pierwszy(x => x.Id == (Guid)rvat.Ksiegowosc.StawkaRyczaltuId);
                    }
                    if (rvat.Ksiegowosc.RodzajZakupuId != null)
                    {
                        zapis.Dane.OpisKsiegowy.RodzajZakupu = (byte?)rvat.Ksiegowosc.RodzajZakupuId;
                    }
                    if (rvat.Ksiegowosc.RodzajOdliczeniaId != null)
                    {
                        zapis.Dane.OpisKsiegowy.TypOdliczenia = (byte?)rvat.Ksiegowosc.RodzajOdliczeniaId;
                    }
                    if (rvat.Ksiegowosc.CelZakupuId != null)
                    {
                        zapis.Dane.OpisKsiegowy.CelZakupu = (byte?)rvat.Ksiegowosc.CelZakupuId;
                    }
                    if (rvat.Ksiegowosc.StatusKsiegowyId != null)
                    {
                        // The accounting status is set on the linked booking document, not on the
                        // accounting description itself.
                        zapis.Dane.OpisKsiegowy.DokumentDoKsiegowania.StatusKsiegowy = (byte)rvat.Ksiegowosc.StatusKsiegowyId.Value;
                    }

                    // A simple entry starts from the default positions created by nexo and
                    // overwrites their amounts. A full entry builds every position from the input.
                    if (rvat.CzyZapisProsty)
                    {
                        zapis.UtworzPozycjeDomyslne();
                        // Input positions are grouped by VAT rate id so each default position
                        // receives the total for its rate. For example, two 23% lines of 100 and
                        // 50 net give one position of 150.
                        var pozycje = rvat.Pozycje.GroupBy(a => (object)a.IDStawkaVat).ToList();
                        foreach (var poz in pozycje)
                        {
                            // Single throws when no default position, or more than one, has the
                            // group's rate, and the catch below turns this into Error.
                            PozycjaZapisuWEwidencjiVAT pozycja = zapis.Dane.Pozycje.Where((PozycjaZapisuWEwidencjiVAT p) => p.Stawka.Id == (Guid)poz.Key).Single();
                            var netto = poz.Sum(a => a.Netto);
                            var vat = poz.Sum(a => a.VAT);

                            if (walutapln)
                            {
                                // PLN amounts are rounded to two places with Math.Round's default
                                // to-even rounding, so 2.345 becomes 2.34.
                                pozycja.Netto = Math.Round(netto, 2);
                                pozycja.VAT = Math.Round(vat, 2);
                            }
                            else
                            {
                                // Adding a decimal zero with four places raises the scale, so 12.5
                                // becomes 12.5000. Currency amounts keep their full precision and
                                // nexo derives the PLN values from the rate.
                                pozycja.NettoWWalucie = netto + (decimal)0.0000;
                                pozycja.VATWWalucie = vat + (decimal)0.0000;
                            }
                        }
                    }
                    else
                    {
                        foreach (var poz in rvat.Pozycje)
                        {
                            PozycjaZapisuWEwidencjiVAT pozycja = new PozycjaZapisuWEwidencjiVAT();
                            // The position is added to the entry first and filled in afterwards.
                            zapis.Dane.Pozycje.Add(pozycja);

                            pozycja.Stawka = StawkiVat.Dane.Pierwszy(x => x.Id == (Guid)poz.IDStawkaVat);

                            if (walutapln)
                            {
                                pozycja.Netto = Math.Round(poz.Netto, 2);
                                pozycja.VAT = Math.Round(poz.VAT, 2);
                            }
                            else
                            {
                                pozycja.NettoWWalucie = poz.Netto + (decimal)0.0000;
                                pozycja.VATWWalucie = poz.VAT + (decimal)0.0000;
                            }

                            // Only the first detail row of a position is read, so Szczegoly must
                            // contain at least one element.
                            var sz = poz.Szczegoly[0];
                            pozycja.DaneDodatkowe.MiesiacNaliczenia = sz.MiesiacOdliczenia;
                            pozycja.DaneDodatkowe.Rejestr = RejestryVAT.Dane.Pierwszy(x => x.Id == sz.RejestrVat);
                            pozycja.DaneDodatkowe.Transakcja = TransakcjeVAT.Dane.Pierwszy(x => x.Id == sz.TransackajaVat);
                            pozycja.DaneDodatkowe.WchodziDoProporcjiBazowej = sz.ProporcjaBazowa;
                            // The deduction method is 1 only when the vehicle value is exactly 1;
                            // every other value, or none, gives 0.
                            pozycja.SposobNaliczaniaKwotyDoOdliczenia = (byte)((rvat.EkspoatacjaPojazdu?.Wartosc == 1) == false ? 0 : 1);

                            // Purchase purpose, purchase kind and deduction kind are set only for
                            // purchase entries and only when given.
                            if (rvat.TypRejestru == TypRejestru.Zakupu)
                            {
                                if (sz.CelZakupuId != null) { pozycja.DaneDodatkowe.CelZakupu = Convert.ToByte(sz.CelZakupuId); }
                                if (sz.RodzajZakupuId != null) { pozycja.DaneDodatkowe.RodzajZakupu = Convert.ToByte(sz.RodzajZakupuId); }
                                if (sz.OdliczenieId != null) { pozycja.DaneDodatkowe.RodzajOdliczeniaZakupu = Convert.ToByte(sz.OdliczenieId); }
                            }

                            pozycja.DaneDodatkowe.Opis = sz.Opis;

                            if (poz.KategoriaId != null)
                            {
                                // The category description is copied only together with a
                                // category, so a description without a category is dropped.
                                pozycja.OpisKsiegowy.KategoriaKsiegowa = kategorieKsiegowe.Dane.Pierwszy(x => x.Id == (Guid)poz.KategoriaId);
                                pozycja.OpisKsiegowy.Opis = poz.KategoriaOpis;
                            }
                        }
                    }

                    // Error messages are attached before saving so that WypiszBledy can report why
                    // Zapisz failed.
                    ProgramFK.Sfera.PobierzKomunikatyBledow(zapis);

                    // A failed save becomes an exception carrying nexo's error text, which the
                    // catch below stores in Error.
                    if (zapis.Zapisz() == false)
                        throw new Exception(zapis.WypiszBledy());

                    // The Id and document number are read after saving, so the item gets the
                    // values nexo assigned or normalised.
                    rvat.ID = zapis.Dane.Id;
                    rvat.NumerDokumentu = zapis.Dane.NumerDokumentu;
                }


                // ReturnObject is the same input item, now updated with the saved Id and number.
                this.ReturnObject = rvat;

                return true;
            }
            catch (Exception ex)
            {
                // Only the exception message is kept; ErrorSource is not set here.
                this.Error = ex.Message;
                return false;
            }
        }
    }
}
