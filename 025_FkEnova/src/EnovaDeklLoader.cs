/*
 * Reads a company's tax and contribution declarations for one month from Soneta and turns each
 * supported one into a Podatek record. The loader first switches the program to the company, then
 * walks every declaration in a session, keeps those whose year-month matches, and fills
 * type-specific data in a switch. AddItemToList then adds the fields common to all types. Only
 * VAT-7, CIT-8, PIT-4, ZUS DRA, PIT-5 and PIT-5L produce records; every other type is skipped.
 */
using System;
using System.Collections.Generic;
using Soneta.Business;
using Soneta.Kadry;

using Meltalix.Data.Items;
using Meltalix.Data.DeklItems;
using Meltalix.Data.Interfaces;

using SonetaDek = Soneta.Deklaracje;
using Fk.Enova.Deklaracje;
using Meltalix.Logic.Core;
using Soneta.Deklaracje;
using Soneta.Types;

namespace Fk.Enova
{
    public class EnovaDeklLoader : DeklLoaderCore
    {
        public EnovaDeklLoader(IProgramFKClass program,IContextApp contextApp):base(program,contextApp)
        {
           
        }

        /// <summary>
        /// Returns an empty list when the company switch fails or no supported declaration exists
        /// for the month.
        /// </summary>
        public override List<Podatek> LoadPodatnikData(DaneDeklaracji dane_dekl, DateTime okres)
        {

            // Later steps read program.Firma, so the switch to the declaration's company has to
            // succeed before anything is loaded.
            if(!program.ZmienFirme(new ZmienFirmeParam(dane_dekl.Firma.PritenoLogin)))
            {
                return new List<Podatek>();
            }

            EnovaClass enova_program = (EnovaClass)this.program;
            List<Podatek> result = new List<Podatek>();

            // Only the year and month of okres are used; the day is ignored.
            YearMonth okres_sonet = new YearMonth(okres.Year,okres.Month);

            using (Session s = enova_program.Enova.CreateSession(true, false))
            {
               
                // Every declaration in the module is scanned, and the period is filtered in code.
                foreach (SonetaDek.Deklaracja d in SonetaDek.DeklaracjeModule.GetInstance(s).Deklaracje)
                {


                    if (d.RokMiesiac == okres_sonet)
                    {

                        // Stays false for declaration types with no case below, so those
                        // declarations are neither completed nor returned.
                        bool joined = false;

                        Podatek podatek = new Podatek(dane_dekl);
                      
                       
                        switch (d.Typ)
                        {
                            case TypDeklaracji.Vat7: //vat7
                                SonetaDek.VAT.VAT7 vat7 = (SonetaDek.VAT.VAT7)d;
                                podatek.Typ = Common.Enums.TypDeklaracji.Vat7;
                                podatek.Kwota = vat7.Wartosc.Value;
                                podatek.UrzadSkarbowy = vat7.UrządSkarbowy;
                                podatek.DeklaracjaItem = vat7.GetVat7Dane();
                                joined = true;
                                break;

                            // CIT gets neither an amount nor a tax office, only the item built by
                            // GetCITDane.
                            case TypDeklaracji.Cit8:
                                podatek.Typ = Common.Enums.TypDeklaracji.Cit;
                                podatek.DeklaracjaItem = d.GetCITDane();
                                joined = true;
                                break;

                            case TypDeklaracji.Pit4: //pit4
                                SonetaDek.PIT.PIT4 pit4 = (SonetaDek.PIT.PIT4)d;
                                podatek.Typ = Common.Enums.TypDeklaracji.Pit4;
                                podatek.UrzadSkarbowy = pit4.UrządSkarbowy;
                                podatek.Kwota = pit4.Wartosc.Value;
                                joined = true;
                                break;

                            case TypDeklaracji.ZUS_DRA: //dra
                                SonetaDek.ZUS.DRA dra = (SonetaDek.ZUS.DRA)d;
                                podatek.Typ = Common.Enums.TypDeklaracji.Zus;
                                // Defaults to false and is overwritten with true only if an owner
                                // record is found. Any exception while reading the owner is
                                // swallowed, which leaves the default in place.
                                podatek.AddZmienna("wspolnik", false);
                                podatek.AddZmienna("numer", d.Numer);
                                podatek.AddZmienna("deklaracja", dra.Ident);
                                podatek.DeklaracjaItem = dra.GetZusDRA();
                                podatek.Kwota = dra.Wartosc.Value;
                                // For DRA the entity's name goes into UrzadSkarbowy in place of a
                                // tax office.
                                podatek.UrzadSkarbowy = dra.Podmiot.Nazwa;
                                try
                                {
                                    PracHistoria ph = dra.GetWłaściciel();
                                    if (ph != null)
                                    {
                                        podatek.AddZmienna("wspolnik", true);
                                        podatek.AddZmienna("ident_wspolnik", ph.NIP);
                                    }
                                }
                                catch
                                { }

                                joined = true;
                                break;

                            case TypDeklaracji.Pit5L: //pit5
                            case TypDeklaracji.Pit5: //pit5
                                podatek.Typ = Common.Enums.TypDeklaracji.Pit5;
                                SonetaDek.PIT.PIT5 pit5 = (SonetaDek.PIT.PIT5)d;
                                // The owner's NIP is read from the record valid today, not the one
                                // valid in the declaration's period. If the owner is not a
                                // Pracownik, the cast throws and the exception leaves the method.
                                string nip = ((Pracownik)pit5.Wlasciciel)[Date.Today].NIP;
                                podatek.AddZmienna("ident_wlasciciela", nip);
                                podatek.TypFormularza = "5";
                                // Both PIT-5 variants share one path; only the form type differs,
                                // "5" or "5L".
                                if (d.Typ == TypDeklaracji.Pit5L)
                                {
                                    podatek.TypFormularza = "5L";
                                }
                                podatek.DeklaracjaItem = pit5.GetPit5Dane();
                                podatek.Kwota = pit5.DoZaplaty;
                                podatek.UrzadSkarbowy = pit5.UrządSkarbowy;

                                joined = true;
                                break;
                        }
                        if (joined)
                        {
                            // The common fields are filled before the record is added, so every
                            // returned record has them.
                            this.AddItemToList(d, podatek);
                            result.Add(podatek);
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Fills the fields common to all declaration types. The form version is the number inside
        /// the parentheses of Symbol: for "VAT-7(17)", g1 is 5 and g2 is 8, so Substring(6, 2)
        /// gives "17" and the version is 17.
        /// </summary>
        void AddItemToList(SonetaDek.Deklaracja d, Podatek p)
        {

            string wer = d.Symbol;
            int g1 = wer.IndexOf("(");
            int g2 = wer.IndexOf(")");
            p.Deklaracja = d.Symbol;
            try
            {
                // If Symbol has no parentheses or the text between them is not a number, Substring
                // or Convert throws. The empty catch then leaves Wersjaformularza unchanged.
                p.Wersjaformularza = Convert.ToInt32(wer.Substring(g1 + 1, g2 - g1 - 1));
            }
            catch { }
            p.NumerDeklaracji = d.Numer.NumerPelny;
            // NIP and database name come from the program's current company, which is the one
            // ZmienFirme selected.
            p.NIP = program.Firma.NIP;
            if (d.Zatwierdzona)
            { p.Status = "Zatwierdzony"; }
            else
            {
                p.Status = "Bufor";
            }

            p.Rok = d.Rok;
            p.Miesiac = d.RokMiesiac.Month;
            // Both dates are stored as text in the default ToString format of their types.
            p.DataRealizacji = d.Data.ToString();
            p.NazwaBazy = program.Firma.NazwaProgramFK;
            p.DataZaplaty = d.DataRozliczenia.ToString();
        }
    }

}
