/*
 * Builds the list of tax and ZUS payment items for one month from an InsERT nexo company. After
 * the user logs in through a dialog, declarations whose period is exactly that calendar month are
 * mapped by name onto Podatek items. The ZUS DRA declarations of the same month are added next,
 * and then the session is logged out. Each item passes through GrafikInit and one of the AddItem
 * methods before it joins the list. The AddItem methods read the logged-in Program's company for
 * its NIP and database name.
 */
using Common.Enums;
using Common.Functions;
using Fk.InsertNexo.Dialogs;
using InsERT.Moria.ModelDanych;
using InsERT.Moria.Sfera;
using Meltalix.App;
using Meltalix.Data.DeklItems;
using Meltalix.Data.Items;
using Meltalix.Logic.Core;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Fk.InsertNexo.Deklaracje
{
    public class InsertNexoDeklLoader : DeklLoaderCore<InsertNexoClass>
    {
        /// <summary>
        /// Returns an empty list when the login dialog is not confirmed; no declarations are read
        /// in that case.
        /// </summary>
        public override List<Podatek> LoadPodatnikData(DaneDeklaracji daneDekl, DateTime okres)
        {
            var oLogin = new LoginNexoDialogBase(Program) { Context = ContextApp as Meltalix.Business.ContextApp };
            oLogin.SetDefaultFirma(daneDekl.Firma.PritenoLogin);
            if (oLogin.ShowDialog() != DialogResult.OK)
            {
                return new List<Podatek>();
            }

            var listaPodatnikow = new List<Podatek>();

            var deklaracje = UchwytRozszerzenia.Deklaracje(Program.Sfera);
            var start = CustomDateTime.FirstMonthDay(okres);
            var end = CustomDateTime.LastMonthDay(okres);

            // DataPoczatkowa and DataKoncowa must equal these month bounds exactly, so a quarterly
            // or otherwise longer period is not picked up.
            var decList = deklaracje.Dane.Wszystkie(d => d.Okres.DataPoczatkowa == start && d.Okres.DataKoncowa == end);
            // Period key made of a four-digit year and a two-digit month. It is passed to
            // GrafikInit for every item, ZUS ones included.
            var mountValue = okres.ToString("yyyyMM");
            foreach (var dek in decList)
            {
                var p = new Podatek(daneDekl);
                var add = false;

                // Any declaration name not listed here leaves add false, so that declaration is
                // skipped.
                switch (dek.Nazwa)
                {
                    case "V7M":
                        p.TypFormularza = "7";
                        p.RodzajSzablonu = RodzajSzablonu.Forma2015Z315;
                        p.TypDeklaracjiDzial = TypDeklaracjiDzialFirmy.Ksiegowosc;
                        p.DeklaracjaItem = dek.GetVat7Dane();
                        p.Typ = TypDeklaracji.VAT;
                        add = true;
                        break;
                    case "Zaliczka miesięczna PIT":
                    case "Zaliczka miesięczna liniowa PIT":
                        add = true;
                        p.RodzajSzablonu = RodzajSzablonu.Forma2015Z305;
                        p.TypDeklaracjiDzial = TypDeklaracjiDzialFirmy.Ksiegowosc;
                        p.Typ = TypDeklaracji.DeklaracjeIFinansowe;
                        // The linear variant of the monthly advance gets form type 5L; the other
                        // variant gets 5.
                        p.TypFormularza = dek.Nazwa == "Zaliczka miesięczna liniowa PIT" ? "5L" : "5";
                        p.AddZmienna("ident_wlasciciela", dek.GetPoleDek("1"));
                        var name1 = dek.GetPoleDek("5");
                        var name2 = dek.GetPoleDek("4");
                        // The person's name is field 5, a space, then field 4; a missing field
                        // contributes an empty string.
                        p.ImieNazwisko = name1 + " " + name2;
                        p.DeklaracjaItem = dek.GetPit5Dane();
                        p.AddZmienna("kwartal", false);
                        break;
                    case "VAT-9M":
                        p.RodzajSzablonu = RodzajSzablonu.Forma2015Z315;
                        p.DeklaracjaItem = dek.GetVat9MDane();
                        p.Typ = TypDeklaracji.VAT1;
                        p.TypDeklaracjiDzial = TypDeklaracjiDzialFirmy.Ksiegowosc;
                        add = true;
                        break;
                    case "Zaliczka miesięczna CIT":
                        p.DeklaracjaItem = dek.GetCITDane();
                        p.Typ = TypDeklaracji.CIT;
                        p.RodzajSzablonu = RodzajSzablonu.Forma2015Z320;
                        p.TypDeklaracjiDzial = TypDeklaracjiDzialFirmy.Ksiegowosc;
                        add = true;
                        break;
                    // PIT-4R is filed under the Zus type and the payroll department, with no
                    // DeklaracjaItem set.
                    case "Rozliczenia tytułem PIT-4R":
                        p.Typ = TypDeklaracji.Zus;
                        p.RodzajSzablonu = RodzajSzablonu.Forma2015Z325;
                        p.TypDeklaracjiDzial = TypDeklaracjiDzialFirmy.Kadry;
                        add = true;
                        break;
                }
                if (add)
                {
                    GrafikInit(p, daneDekl.Firma, mountValue);
                    AddItemToList(dek, p);
                    listaPodatnikow.Add(p);
                }
            }

            // A ZUS declaration matches when its month equals the first day of okres.
            var zusy = UchwytRozszerzenia.DeklaracjeZUS(Program.Sfera).Dane.Wszystkie(d => d.Miesiac == start);
            foreach (var zus in zusy)
            {
                foreach (var dekZus in zus.DeklaracjeDRA)
                {
                    var podZus = new Podatek(daneDekl);
                    var add = 1;

                    podZus.RodzajSzablonu = RodzajSzablonu.ZUS_DRA;
                    podZus.TypDeklaracjiDzial = TypDeklaracjiDzialFirmy.Kadry;
                    podZus.AddZmienna("wspolnik", false);
                    podZus.AddZmienna("numer", dekZus.Numer);
                    
                    // Month first, padded to two digits, then the year: month 3 gives "03"
                    // followed by the year, and month 11 gives "11" followed by the year.
                    var month = zus.Miesiac.Value.Month < 10 ? $"0{zus.Miesiac.Value.Month}{zus.Miesiac.Value.Year}" : $"{zus.Miesiac.Value.Month}{zus.Miesiac.Value.Year}";
                    podZus.AddZmienna("deklaracja", month);

                    // A DRA for employees also records the payer's NIP and full name.
                    if (dekZus.DlaPracownikow)
                    {
                        podZus.AddZmienna("wspolnik", true);
                        podZus.AddZmienna("ident_wspolnik", dekZus.Platnik.NIP);
                        podZus.ImieNazwisko = dekZus.Platnik.Imie + " " + dekZus.Platnik.Nazwisko;
                    }
                    podZus.Typ = TypDeklaracji.DraZUS;
                    if (add == 1)
                    {
                        GrafikInit(podZus, daneDekl.Firma, mountValue);
                        AddItemZusToList(dekZus, podZus);
                        listaPodatnikow.Add(podZus);
                    }
                }
            }

            Program.Wyloguj();

            return listaPodatnikow;
        }

        /// <summary>
        /// Fills the common fields of a non-ZUS item. Status is Zatwierdzony only when the send
        /// status is 200 and Bufor otherwise. Year and month come from the period start, and
        /// DataDeklaracji is the first day of that month.
        /// </summary>
        private void AddItemToList(Deklaracja d, Podatek p)
        {
            p.Wersjaformularza = (int)d.WersjaNumer;
            p.NIP = Program.Firma.NIP;
            p.Status = d.StatusWysylki.GetValueOrDefault() == 200 ? "Zatwierdzony" : "Bufor";
            p.Kwota = d.KwotaZobowiazania.GetValueOrDefault();
            p.Rok = d.Okres.DataPoczatkowa.Year;
            p.Miesiac = d.Okres.DataPoczatkowa.Month;
            try
            {
                // A declaration with no send date makes Value throw, and the empty catch leaves
                // DataRealizacji unset.
                p.DataRealizacji = d.DataWysylki.Value.ToString(MobConstants.DATE_FORMAT);
            }
            catch { }
            p.DataDeklaracji = new DateTime(p.Rok, p.Miesiac, 1);
            p.NazwaBazy = Program.Firma.NazwaProgramFK;
            p.IdDek = d.Id;
            p.DataZaplaty = d.DataWystawienia.ToString(MobConstants.DATE_FORMAT);
            p.Zaplacono = false;
            p.KwotaDeklaracji = p.Kwota;
        }

        /// <summary>
        /// ZUS items use form version 1, and their status depends on whether the ZUS declaration
        /// was sent to the payer.
        /// </summary>
        private void AddItemZusToList(DeklaracjaDRA d, Podatek p)
        {
            p.Wersjaformularza = 1;
            p.NIP = Program.Firma.NIP;
            p.Status = d.DeklaracjaZUS.WyslanyDoPlatnika ? "Zatwierdzony" : "Bufor";
            // The total is health plus social plus FP/FGŚP, with FEP added when present: 100 + 200
            // + 30 with an FEP of 10 gives 340.
            p.Kwota = d.KwotaZdrowotne + d.KwotaSpoleczne + d.KwotaFPiFGSP;
            if (d.KwotaFEP.HasValue)
            {
                p.Kwota += d.KwotaFEP.Value;
            }
            p.Rok = d.DeklaracjaZUS.Miesiac.Value.Year;
            p.Miesiac = d.DeklaracjaZUS.Miesiac.Value.Month;
            p.DataDeklaracji = new DateTime(p.Rok, p.Miesiac, 1);
            p.NazwaBazy = Program.Firma.NazwaProgramFK;
            p.IdDek = d.Id;
            p.KwotaDeklaracji = p.Kwota;
            p.Zaplacono = false;
        }
    }
}
