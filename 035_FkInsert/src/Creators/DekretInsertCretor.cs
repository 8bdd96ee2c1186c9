/*
 * Records a VAT register entry in the accounting database and, when requested, a posted decree
 * document with its account lines and settlement entries. Create has ProgramFK build the VAT
 * record, then CreateDekret saves the document and its lines, CreatePowiazanie links the VAT
 * record back to it, and AddRozrachunek adds settlements for lines on settlement accounts. Each
 * step opens its own context through InsertExt.InitEntities and saves on its own, so after a
 * caught exception Backcommit deletes what was already saved. Results travel through the inherited
 * Error, ErrorSource and ReturnObject members.
 */
using Fk.Core.Creators;
using Fk.Core.Interfaces;
using Fk.Insert.Classes;
using Fk.Insert.DB.V180;
using Meltalix.Data.Interfaces;
using Meltalix.Data.ProgramFkItems;
using System;
using System.Data.Entity.Core;
using System.Collections.Generic;
using System.Data.Entity.Validation;
using System.Linq;

namespace Fk.Insert.Creators
{
    public class DekretInsertCretor : FkCreatorCore<InsertClass, RejestrVatInsertItem>, ICreatorItem
    {
        public DekretInsertCretor(IProgramFKClass program, IContextApp context) : base(program, context) { }

        override public bool Create(IAddedObject add_object)
        {
            // Declared outside the try so the catch path can pass whatever was already saved to
            // Backcommit; each stays null until its step has finished.
            dkr__Dokument dkr = null;            
            vat__EwidVAT ev = null;
            string numerDokumentu = string.Empty;
            bool bSuccess = false;
            try
            {
                RejestrVatInsertItem rejestr = (RejestrVatInsertItem)add_object;
                numerDokumentu = rejestr.NumerDokumentu;

                string error;
                ev = ProgramFK.CreateEwidObject(rejestr, out error);
                // Error is set even when a record was created, so any message from
                // CreateEwidObject stays in front of messages appended by the validation catch
                // below.
                Error = error;

                // This return happens inside the try, so Backcommit does not run; nothing has been
                // saved by this class at that point.
                if (ev == null)
                    return false;

                // Without Dekretuj only the VAT record is kept. When CreateDekret returns null
                // (edit mode), the record still counts as a success, and it has no link or
                // settlements.
                if (rejestr.Dekretuj)
                {                    
                    //Utworz dokument
                    dkr = this.CreateDekret(rejestr, ev.ev_Id);
                    if (dkr != null)
                    {
                        // Linking must follow CreateDekret because it needs the saved document id.
                        // It also comes before AddRozrachunek, which reads the VAT record through
                        // dkr_IdObiektu.
                        this.CreatePowiazanie(ev.ev_Id, dkr.dkr_Id);

                        //Dodajemy rozrachunki
                        this.AddRozrachunek(dkr);
                    }
                }                
                // Reached only when every step finished, so the caller gets the input item back
                // with ID set to the new VAT record id.
                bSuccess = true;
                rejestr.ID = ev.ev_Id;
                ReturnObject = rejestr;
            }
            catch (DbEntityValidationException e)
            {
                // Each failing property adds one formatted entry to Error, after any text set from
                // CreateEwidObject.
                foreach (var eve in e.EntityValidationErrors)
                {
                    foreach (var ve in eve.ValidationErrors)
                    {
                        Error += string.Format(Meltalix.Lang.MainLang.ErrorAttribute, ve.PropertyName, ve.ErrorMessage);
                    }
                }
                bSuccess = false;
                Common.Core.ErrorsLog.AddErrorLog(e);
            }
            catch (EntityException db)
            {
                // The document number is filled in before the cast, so a failure after that point
                // can name the document.
                Error = string.Format(Meltalix.Lang.MainLang.DocErrorAdd, numerDokumentu, db.Message);
                if (db.InnerException != null)
                {
                    ErrorSource = "#1: " + db.InnerException.Message;
                    ErrorSource += "\n" + db.InnerException.Source;
                }                
                Common.Core.ErrorsLog.AddErrorLog(db);
                bSuccess = false;
            }
            catch (Exception ex)
            {
                Common.Core.ErrorsLog.AddErrorLog(ex);
                // A failure inside AddRozrachunek ends up here wrapped, so its original message
                // lands in ErrorSource as "#1". This line overwrites the Error text that
                // AddRozrachunek set.
                Error = "Błąd dodawania dokumentu do Programu księgowego:\nTreść błędu \n"+ex.Message;
                if (ex.InnerException != null)
                {
                    ErrorSource = "\n#1: " + ex.InnerException.Message;
                    ErrorSource += "\n\n" +ex.InnerException.Source;
                    if (ex.InnerException.InnerException != null)
                    {
                        ErrorSource += "\n#2: " + ex.InnerException.InnerException.Message;
                    }
                }
                    
                bSuccess = false;
            }

            // Every catch above leaves bSuccess false, so any failure after the VAT record exists
            // removes the record and, if it was saved, the document.
            if (!bSuccess)
            {
                Backcommit(ev, dkr);
            }

            return bSuccess;
        }

        /// <summary>
        /// Completes the two-way link: the document already points at the VAT record through
        /// dkr_IdObiektu, and the VAT record now gets the document id and the decree object type.
        /// </summary>
        private void CreatePowiazanie(int ev_Id, int dkr_Id)
        {
            using (var _db = InsertExt.InitEntities(ProgramFK))
            {                
                vat__EwidVAT vat = _db.vat__EwidVAT.FirstOrDefault(x => x.ev_Id == ev_Id);
                vat.ev_IdObiektu = dkr_Id;
                vat.ev_TypObiektu = (int)Meltalix.Business.Sessions.VatTypObiektu.Dekret;
                _db.SaveChanges();
            }
        }

        /// <summary>
        /// The entities passed in belong to contexts that are already disposed, so both are loaded
        /// again by id in a fresh context. Child rows (VAT data, document lines) are removed before
        /// their parents, and a single SaveChanges applies all of it.
        /// </summary>
        private void Backcommit(vat__EwidVAT ev, dkr__Dokument dk)
        {
            using (var _db = InsertExt.InitEntities(ProgramFK))
            {
                if (ev != null)
                {

                    vat__EwidVAT ewid = _db.vat__EwidVAT.FirstOrDefault(x => x.ev_Id == ev.ev_Id);
                    _db.vat_DaneVAT.RemoveRange(ewid.vat_DaneVAT.ToList());
                    _db.vat__EwidVAT.Remove(ewid);
                }

                if (dk != null)
                {
                    dkr__Dokument dkr = _db.dkr__Dokument.FirstOrDefault(x => x.dkr_Id == dk.dkr_Id);
                    _db.dkr_Pozycja.RemoveRange(dkr.dkr_Pozycja);
                    _db.dkr__Dokument.Remove(dkr);
                }

                _db.SaveChanges();
            }
        }

        /// <summary>
        /// Builds and saves the document in one SaveChanges, with its lines attached through the
        /// dkr_Pozycja collection. It returns null without saving anything when the item is marked
        /// for editing.
        /// </summary>
        private dkr__Dokument CreateDekret(RejestrVatInsertItem rvat, int ewidId)
        {
            using (var _db = InsertExt.InitEntities(ProgramFK))
            {
                sl_Kategoria kategoria = null;
                if (rvat.Kategoria != null)
                {
                    kategoria = _db.sl_Kategoria.FirstOrDefault(y => y.kat_Id == rvat.Kategoria.ID);
                }

                DateTime wystawienia;
                // With RokVat 2023 and MiesiacVat 5 the date is 1 May 2023. A year outside
                // 2001–9998 or a month outside 1–12 falls back to the first day of
                // DataWystawienia's month. The date only appears in the error message below.
                if (rvat.RokVat> 2000 && rvat.RokVat< 9999 && rvat.MiesiacVat > 0 && rvat.MiesiacVat < 13)
                {
                    wystawienia = new DateTime(Convert.ToInt32(rvat.RokVat), Convert.ToInt32(rvat.MiesiacVat), 1);
                }
                else
                {
                    wystawienia = new DateTime(rvat.DataWystawienia.Value.Year, rvat.DataWystawienia.Value.Month, 1);
                }

                // The fiscal year is looked up by DataWystawienia itself, not by the VAT period
                // date above, so a document whose issue date lies outside every fiscal year fails
                // here.
                pd_RokObrotowy rokObrotowy = _db.pd_RokObrotowy
                     .Where(x => x.robr_DataOd <= rvat.DataWystawienia && x.robr_DataDo >= rvat.DataWystawienia).FirstOrDefault();

                if (rokObrotowy == null)
                    throw new Exception(Meltalix.Lang.MainLang.ErrorAddDecree + "\n" + Meltalix.Lang.MainLang.NoFiscalYear + wystawienia.Year);

                pd_RokObrotowy rok = rokObrotowy;

                dkr__Dokument dkr = null;
                if (!rvat.Edit)
                {
                    dkr = new dkr__Dokument();
                    // The id is taken only when GetPrimaryKey returns 0 or more; otherwise dkr_Id
                    // keeps its default.
                    int tempPrimary = InsertExt.GetPrimaryKey(ProgramFK, "dkr__Dokument");
                    if (tempPrimary > -1)
                    {
                        dkr.dkr_Id = tempPrimary;
                    }
                }
                else
                {
                    Error = Meltalix.Lang.MainLang.NoEdit;
                    return null;
                }

                dkr.dkr_IdObiektu = ewidId;

                if (rvat.Kategoria != null)
                {
                    dkr.dkr_IdKategorii = rvat.Kategoria.ID;
                    if (kategoria != null)
                        dkr.sl_Kategoria = kategoria;
                }
                dkr.dkr_DokumentZrodlowy = rvat.NumerDokumentu;
                dkr.dkr_DataDekretacji = rvat.DataDekretacji;
                dkr.dkr_DataDokumentu = rvat.DataWystawienia.Value;
                dkr.dkr_DataOperacji = rvat.DataWystawienia.Value;
                dkr.dkr_Opis = rvat.Opis;
                dkr.dkr_IdRoku = rok.robr_Id;
                if (rvat.DekretTyp != null)
                {
                    dkr.dkr_Rejestr = rvat.DekretTyp.Symbol;
                    dkr.dkr_RodzajDowodu = rvat.DekretTyp.RodzajDowodu;
                    dkr.dkr_TypObiektu = rvat.DekretTyp.TypObiektuPowiazanego;
                }
                dkr.dkr_TrybWprowadzaniaRozrachunkow = (int)Meltalix.Business.Sessions.TrybWprowadzaniaRozrachunkow.PetelkaDekretu;
                // Needs dkr_Rejestr and dkr_IdRoku to be set first. For example, register "FZ"
                // with number 15 gives the full number "FZ-15".
                dkr.dkr_Numer = ProgramFK.GetNrRejestr(dkr.dkr_Rejestr, dkr.dkr_IdRoku);
                dkr.dkr_NrPelny = $"{dkr.dkr_Rejestr}-{dkr.dkr_Numer}";
                dkr.dkr_Uwagi = rvat.Uwagi;
                // Podmiot is dereferenced without a check, so the item must carry a counterparty.
                dkr.dkr_IdKh = rvat.Podmiot.ID;
                dkr.dkr_SymbolKh = rvat.Podmiot.Akronim;
                dkr.dkr_Status = (int)Meltalix.Business.Sessions.StatusDekretu.Zatwierdzony;
                dkr.dkr_Dekretowal = ProgramFK.UserIdentyfikator.uz_Identyfikator;
                dkr.dkr_KursDokumentu = rvat.KursWaluty;
                dkr.dkr_Waluta = rvat.Waluta;
                dkr.dkr_RodzajKursu = (int)Meltalix.Business.Sessions.RodzajKursu.Sredni;
                dkr.dkr_WalutaWyswietlana = "PLN";
                dkr.dkr_LiczbaJednostek = 1;
                dkr.dkr_WalutaKursWyswietlany = rvat.KursWaluty.ToString();
                dkr.dkr_DataKursu = rvat.DataKursu;

                // Totals are summed by side. For example, Ma lines of 100 and 23 and a Wn line of
                // 123 give KwotaMa 123 and KwotaWn 123. The document amount is taken from the Ma
                // total.
                dkr.dkr_KwotaMa = rvat.PozycjeKontowe.Where(x => x.Strona == StronaKonta.Ma).Sum(x => x.Kwota);
                dkr.dkr_KwotaWn = rvat.PozycjeKontowe.Where(x => x.Strona == StronaKonta.Wn).Sum(x => x.Kwota);
                dkr.dkr_KwotaWalutaMa = rvat.PozycjeKontowe.Where(x => x.Strona == StronaKonta.Ma).Sum(x => x.KwotaWaluta);
                dkr.dkr_KwotaWalutaWn = rvat.PozycjeKontowe.Where(x => x.Strona == StronaKonta.Wn).Sum(x => x.KwotaWaluta);
                dkr.dkr_Kwota = dkr.dkr_KwotaMa;
                dkr.dkr_KwotaWaluta = dkr.dkr_KwotaWalutaMa;
                dkr.dkr_KontrolaBilansowania = rvat.KontrolaBilansowania;

                // Lines are attached before Add and SaveChanges so they are inserted together with
                // the document. They read dkr_Id and the other header fields, so those must
                // already be set.
                this.DodajPozycjeKontowe(dkr, rvat.PozycjeKontowe);
                _db.dkr__Dokument.Add(dkr);
                _db.SaveChanges();
                return dkr;
            }
        }

        /// <summary>
        /// Turns each input line into a document line, numbered from 1 in input order. Each line
        /// gets only the side matching its Strona, and the other side's amounts stay null.
        /// </summary>
        private void DodajPozycjeKontowe(dkr__Dokument dkr, List<KontoItem> pozycje)
        {
            int iPoz = 1;
            foreach (var poz in pozycje)
            {
                decimal? kwotaMa = default;
                decimal? kwotaMaWaluta = default;
                decimal? kwotaWn = default;
                decimal? kwotaWnWaluta = default;

                if (poz.Strona == StronaKonta.Ma)
                {
                    kwotaMa = poz.Kwota;
                    // A foreign-currency amount left at its default is replaced by the base
                    // amount. For example, Ma 100 with no KwotaWaluta gives 100 on both Ma fields.
                    kwotaMaWaluta = poz.KwotaWaluta == default ? poz.Kwota : poz.KwotaWaluta;
                }
                else
                {
                    kwotaWn = poz.Kwota;
                    kwotaWnWaluta = poz.KwotaWaluta == default ? poz.Kwota : poz.KwotaWaluta;
                }

                // An account missing from the chart of accounts throws before the document is
                // saved, so no partial document is written.
                pk_PlanKont planKonta = ProgramFK.Get_PlanKont(poz.Konto);
                if (planKonta == null)
                    throw new Exception(string.Format(Meltalix.Lang.MainLang.NoAccountInPlans, poz.Konto));

                dkr_Pozycja item = new dkr_Pozycja()
                {
                    dko_Id = InsertExt.GetPrimaryKey(ProgramFK, "dkr_Pozycja"),
                    dko_IdDokumentu = dkr.dkr_Id,
                    dko_IdRoku = dkr.dkr_IdRoku,
                    dko_Konto = poz.Konto,
                    dko_Opis = string.IsNullOrEmpty(poz.Opis) ? dkr.dkr_Opis : poz.Opis,
                    dko_Waluta = dkr.dkr_Waluta,
                    dko_DataKursu = dkr.dkr_DataKursu,
                    dko_DataDekretacji = dkr.dkr_DataDekretacji,
                    dko_Kurs = dkr.dkr_KursDokumentu,
                    dko_RodzajKursu = dkr.dkr_RodzajKursu,
                    dko_KwotaMa = kwotaMa,
                    dko_KwotaMaWaluta = kwotaMaWaluta,
                    dko_KwotaWn = kwotaWn,
                    dko_KwotaWnWaluta = kwotaWnWaluta,
                    dko_Status = dkr.dkr_Status,
                    dko_IdStawkiVAT = planKonta.ko_IdStawkiVAT,
                    dko_LiczbaJednostek = 1,
                    dko_Grupa = 1,
                    dko_LpWiersza = iPoz++,
                };

                dkr.dkr_Pozycja.Add(item);
            }
        }

        /// <summary>
        /// Adds one settlement and one settlement-to-line link for every document line whose
        /// account is flagged as a settlement account. All of them are saved in one SaveChanges at
        /// the end, so a failure saves none of them.
        /// </summary>
        private void AddRozrachunek(dkr__Dokument dkr)
        {
            try
            {
                using (var _db = InsertExt.InitEntities(ProgramFK))
                {
                    dkr_Pozycja dkrPoz = null;
                    foreach (var poz in dkr.dkr_Pozycja)
                    {
                        pk_PlanKont planKonto = _db.pk_PlanKont.FirstOrDefault(x => x.ko_Nr.Equals(poz.dko_Konto) && x.ko_Rozrachunkowe == true);
                        if (planKonto != null)
                        {
                            dkrPoz = poz;
                            var vat = _db.vat__EwidVAT.First(x => x.ev_Id == dkr.dkr_IdObiektu);
                            if (vat == null)
                                return;

                            nz__Finanse rozrachunek = new nz__Finanse()
                            {
                                nzf_Id = InsertExt.GetPrimaryKey(ProgramFK, "nz__Finanse"),
                                nzf_Data = dkr.dkr_DataOperacji,
                                nzf_TerminPlatnosci = vat.ev_TerminPlatnosci,
                            };

                            // A purchase settlement takes its value from the line's Ma side and a
                            // sale settlement from its Wn side. A currency value of 0 falls back
                            // to the base amount, for example Ma 250 with currency 0 gives 250 for
                            // both.
                            if (vat.ev_Rodzaj == (int)Meltalix.Business.Sessions.RodzajPowiazaniaEwidencjiVAT.ZakupVAT)
                            {                                                                
                                rozrachunek.nzf_Typ = (int)Meltalix.Business.Sessions.RodzajRozrachunku.ZobowiazanieZakup;
                                rozrachunek.nzf_WartoscPierwotna = dkrPoz.dko_KwotaMa.Value;
                                rozrachunek.nzf_WartoscPierwotnaWaluta = dkrPoz.dko_KwotaMaWaluta.Value == 0 ? dkrPoz.dko_KwotaMa.Value : dkrPoz.dko_KwotaMaWaluta.Value;

                                rozrachunek.nzf_Wartosc = dkrPoz.dko_KwotaMa.Value;
                                rozrachunek.nzf_WartoscWaluta = dkrPoz.dko_KwotaMaWaluta.Value == 0 ? dkrPoz.dko_KwotaMa.Value : dkrPoz.dko_KwotaMaWaluta.Value;
                            }
                            else if (vat.ev_Rodzaj == (int)Meltalix.Business.Sessions.RodzajPowiazaniaEwidencjiVAT.SprzedazVAT)
                            {
                                rozrachunek.nzf_Typ = (int)Meltalix.Business.Sessions.RodzajRozrachunku.NaleznoscSprzedaz;
                                rozrachunek.nzf_WartoscPierwotna = dkrPoz.dko_KwotaWn.Value;
                                rozrachunek.nzf_WartoscPierwotnaWaluta = dkrPoz.dko_KwotaWnWaluta.Value == 0 ? dkrPoz.dko_KwotaWn.Value : dkrPoz.dko_KwotaWnWaluta.Value;

                                rozrachunek.nzf_Wartosc = dkrPoz.dko_KwotaWn.Value;
                                rozrachunek.nzf_WartoscWaluta = dkrPoz.dko_KwotaWnWaluta.Value == 0 ? dkrPoz.dko_KwotaWn.Value : dkrPoz.dko_KwotaWnWaluta.Value;
                            }

                            rozrachunek.nzf_Splata = 0;
                            rozrachunek.nzf_SplataWaluta = 0;

                            rozrachunek.nzf_IdWaluty = dkrPoz.dko_Waluta;
                            rozrachunek.nzf_Kurs = dkrPoz.dko_Kurs;
                            rozrachunek.nzf_RodzajKursu = dkrPoz.dko_RodzajKursu.Value;
                            rozrachunek.nzf_Tytulem = null;
                            rozrachunek.nzf_TypOdsetek = (int)Meltalix.Business.Sessions.TypOdsetek.Oprocentowanie;
                            rozrachunek.nzf_StopaOdsetek = 0;

                            // Uses the counterparty's main address. First throws when none exists,
                            // and that exception is wrapped by the catch below.
                            adr__Ewid adr = _db.adr__Ewid
                                .First(x => x.adr_IdObiektu == dkr.dkr_IdKh.Value && x.adr_TypAdresu == (int)Meltalix.Business.Sessions.TypAdresu.Glowny);

                            rozrachunek.nzf_IdAdresu = adr.adr_Id;
                            // When the address has history rows, the one with the highest
                            // adrh_IdWersja is linked as the current version.
                            var adrHis = _db.adr_Historia.Where(x => x.adrh_IdAdresu == adr.adr_Id);
                            if ((adrHis != null) && (adrHis.Count() > 0))
                            {
                                var hist = adrHis.OrderByDescending(x => x.adrh_IdWersja).First();
                                rozrachunek.nzf_IdHistoriiAdresu = hist.adrh_Id;
                            }

                            rozrachunek.nzf_IdObiektu = dkr.dkr_IdKh;
                            rozrachunek.nzf_TypObiektu = 1; //kontrahent                            
                            rozrachunek.nzf_Status = (int)Meltalix.Business.Sessions.StatusDekretu.Zatwierdzony;
                            rozrachunek.nzf_IdWystawil = ProgramFK.UserIdentyfikator.uz_Id;
                            rozrachunek.nzf_Wystawil = $"{ProgramFK.UserIdentyfikator.uz_Imie} {ProgramFK.UserIdentyfikator.uz_Nazwisko}".Trim();
                            rozrachunek.nzf_Podtyp = (int)Meltalix.Business.Sessions.PodrodzajRozrachunku.Normalny;
                            rozrachunek.nzf_Program = (int)Meltalix.Business.Sessions.ProgramTworzący.Wewnętrzny;
                            rozrachunek.nzf_Zrodlo = (int)Meltalix.Business.Sessions.RodzajDokumentu.Rozrachunek;
                            rozrachunek.nzf_Powiazanie = true;
                            rozrachunek.nzf_Transakcja = dkr.dkr_DokumentZrodlowy; 
                            rozrachunek.nzf_NumerPelny = dkr.dkr_DokumentZrodlowy; 
                            rozrachunek.nzf_TypPrzelewu = "";
                            rozrachunek.nzf_LiczbaJednostek = 1;
                            rozrachunek.nzf_DataKursu = dkrPoz.dko_DataKursu;
                            _db.nz__Finanse.Add(rozrachunek);

                            // Connects the settlement to the document line through their ids, both
                            // assigned by GetPrimaryKey before SaveChanges.
                            nz_RozDekret rozdekret = new nz_RozDekret()
                            {
                                nzd_IdDekretu = dkrPoz.dko_Id,
                                nzd_IdRozrachunku = rozrachunek.nzf_Id,
                                nzd_IdRoku = dkrPoz.dko_IdRoku,
                                nzd_Status = (int)Meltalix.Business.Sessions.StatusDekretu.Zatwierdzony
                            };
                            _db.nz_RozDekret.Add(rozdekret);
                        }
                    }

                    _db.SaveChanges();
                }
            }
            catch (Exception ex)
            {
                Common.Core.ErrorsLog.AddErrorLog(ex);
                Error = ex.Message;
                // The wrapped rethrow reaches Create's general catch, which runs Backcommit for
                // the VAT record and the document.
                throw new Exception("Błąd dodawania rozrachunków: " + ex.Message, ex);                
            }
        }

        /// <summary>
        /// Sets a VAT record's ev_IdDokVAT from two numeric strings. A bad number, a missing record
        /// or a save failure is logged, put into Error and reported as false.
        /// </summary>
        public bool DodajPowiazania(string id, string id_pow)
        {
            try
            {
                int _id = Convert.ToInt32(id);

                using (var _db = InsertExt.InitEntities(ProgramFK))
                {
                    vat__EwidVAT ev = _db.vat__EwidVAT.FirstOrDefault(q => q.ev_Id == _id);
                    if (ev == null)
                        throw new Exception(Meltalix.Lang.MainLang.RegisterVatNoFound + id);

                    ev.ev_IdDokVAT = Convert.ToInt32(id_pow);
                    _db.SaveChanges();
                }
                return true;
            }
            catch (Exception ex)
            {
                Common.Core.ErrorsLog.AddErrorLog(ex);
                Error = ex.Message;
                return false;
            }
        }
    }
}
