/*
 * Builds the list of tax and contribution items that one company owes for one month, read from an
 * accounting database. It first switches the program to the company, then runs two SQL queries.
 * For each declaration row it loads the full record and its template through an entity context,
 * and maps the template name to a Podatek with its form type, template kind and data. Partner
 * contribution rows for the same month are then added as ZUS items. Every item passes through
 * GrafikInit before it is added, and AddItemToList fills the fields that all declaration items
 * share.
 */
using Common.Enums;
using Fk.Insert.DB.V180;
using Meltalix.App;
using Meltalix.Data.DeklItems;
using Meltalix.Data.Items;
using Meltalix.Logic.Core;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;

namespace Fk.Insert.Deklaracje
{
    /// <summary>
    /// Supplies DeklLoaderCore with the company's items for a month by reading declaration, JPK
    /// file and partner contribution tables.
    /// </summary>
    public class InsertDeklLoader : DeklLoaderCore<InsertClass>
    {
        /// <summary>
        /// Returns items in three groups, always in the same order: declarations without a JPK file
        /// or with jpk_Typ 11, then declarations linked to JPK files, then partner contributions.
        /// Only okres's year and month are used.
        /// </summary>
        public override List<Podatek> LoadPodatnikData(DaneDeklaracji dane_dekl, DateTime okres)
        {
            // If the company cannot be selected, an empty list is returned and nothing else runs.
            if (!Program.ZmienFirme(new ZmienFirmeParam(dane_dekl.Firma.PritenoLogin)))
                return new List<Podatek>();

            // Runs after the switch and before Program.Firma is read for NIP and NazwaProgramFK
            // further down.
            Program.GetFirmaDane(true);

            DateTime data_od, data_do;
            data_od = new DateTime(okres.Year, okres.Month, 1);
            // For any okres in April, data_od is the 1st and data_do is the 30th, because the
            // first day of the next month minus one day is the last day of this one.
            data_do = data_od.AddMonths(1).AddDays(-1);
            // A six-digit year-and-month key passed to GrafikInit for every item.
            string okres_grafik = okres.ToString("yyyyMM");

            // Month filter: de_OkresOd must fall in okres's year, and okres's month must lie
            // between the start and end months. A declaration running from month 1 to month 3 is
            // therefore included for okres in months 1, 2 and 3. dw_Programy must have bit 16 set.
            string sql = "SELECT DeklEw.de_Id,WzEw.dw_DeklNazwa,DeklEw.de_Okres,WzEw.dw_WersjaOryg, DeklEw.de_Korekta,DeklEw.de_idWzorca,WzEw.dw_TypDeklaracji FROM vwDekl AS DeklEw LEFT JOIN dekl_Wersja AS WzEw ON DeklEw.de_IdWzorca=WzEw.dw_Id LEFT JOIN jpk_Plik AS jpkPlik ON DeklEw.de_Id=jpkPlik.jpk_IdDeklaracji LEFT JOIN jpk_Paczka AS jpkPaczka ON jpkPlik.jpk_IdPaczki=jpkPaczka.jpkp_Id WHERE((jpk_Id is NULL) OR(jpk_Typ=11)) AND dw_Zalacznik = 0 AND dw_TypDeklaracji = 0 " +
                          $"AND dw_Programy&16>0 AND Year(de_OkresOd)={okres.Year} AND Month(de_OkresOd)<={okres.Month} AND Month(de_OkresDo)>={okres.Month} " +
                          "ORDER BY de_OkresDo, dw_DeklNazwa, de_NazwaObiektu, de_Korekta, de_Id";
            // The context is disposed when the method returns, so all entity lookups and the
            // partner query must stay inside this block.
            using (RewizorGtDemoEntities entity = InsertExt.InitEntities(Program))
            {
                // Runs through Program's own connection rather than the entity context, so the two
                // read separately.
                DataTable dt = Program.SelectData(sql);
                List<Podatek> list = new List<Podatek>();

                foreach (DataRow dr in dt.Rows)
                {
                    int idDekl = Convert.ToInt32(dr["de_Id"].ToString());
                    // One database lookup per row, for the declaration record and then for its
                    // template.
                    dekl__Ewid d = entity.dekl__Ewid.FirstOrDefault(a => a.de_Id == idDekl);

                    int idWz = Convert.ToInt32(dr["de_idWzorca"].ToString());
                    dekl_WersjaLatest wz = entity.dekl_WersjaLatest.FirstOrDefault(x => x.dw_Id == idWz);

                    Podatek p = new Podatek(dane_dekl);
                    bool nrIdentyfikacyjnyWlas = false;

                    // Template names not listed leave the flag false, so the row is skipped at the
                    // check below.
                    switch (wz.dw_DeklNazwa)
                    {
                        case "PIT-36":
                            p.RodzajSzablonu = RodzajSzablonu.Wewnetrzny;
                            p.TypFormularza = "36";
                            p.Typ = TypDeklaracji.f8;
                            p.DeklaracjaItem = d.GetPit36Dane(wz.dw_WersjaOryg);

                            // Value of field 1, or null when the declaration has no such field.
                            var rec = d.dekl_Pole.FirstOrDefault(c => c.dp_NrPola == 1);
                            p.AddZmienna("ident_wlasciciela", rec?.dp_Wartosc);

                            // The tax office is read from field 9 for PIT-36; the other forms use
                            // field 5 or 6.
                            p.UrzadSkarbowy = d.dekl_Pole.GetWartoscPolaStr(9);

                            AddItemToList(d, wz.dw_DeklNazwa, wz.dw_WersjaOryg, p);
                            nrIdentyfikacyjnyWlas = true;
                            break;
                        case "PIT-36L":
                            p.TypFormularza = "36L";
                            p.RodzajSzablonu = RodzajSzablonu.Wewnetrzny;
                            p.Typ = TypDeklaracji.f8;
                            p.Liniowy = true;
                            p.DeklaracjaItem = d.GetPit36LDane(wz.dw_WersjaOryg);

                            var rec2 = d.dekl_Pole.FirstOrDefault(c => c.dp_NrPola == 1);
                            p.AddZmienna("ident_wlasciciela", rec2?.dp_Wartosc);

                            p.UrzadSkarbowy = d.dekl_Pole.GetWartoscPolaStr(5);

                            AddItemToList(d, wz.dw_DeklNazwa, wz.dw_WersjaOryg, p);
                            nrIdentyfikacyjnyWlas = true;
                            break;
                        // Both names produce the same PIT-5 mapping.
                        case "PIT-5":
                        case "Zaliczka na podatek PIT (skala)":
                            p.TypFormularza = "5";
                            p.RodzajSzablonu = RodzajSzablonu.Wewnetrzny;
                            p.Typ = TypDeklaracji.f38;
                            p.DeklaracjaItem = d.GetPit5Dane(wz.dw_WersjaOryg);
                            var rec6 = d.dekl_Pole.FirstOrDefault(c => c.dp_NrPola == 1);
                            p.AddZmienna("ident_wlasciciela", rec6?.dp_Wartosc);
                            p.UrzadSkarbowy = d.dekl_Pole.GetWartoscPolaStr(5);

                            AddItemToList(d, wz.dw_DeklNazwa, wz.dw_WersjaOryg, p);
                            nrIdentyfikacyjnyWlas = true;
                            break;
                        case "Zaliczka miesięczna od wypłat PIT":
                            p.TypFormularza = "4R";
                            p.RodzajSzablonu = RodzajSzablonu.PIT4R;
                            p.Typ = TypDeklaracji.f6;
                            p.DeklaracjaItem = d.GetPit4RDane(wz.dw_WersjaOryg);

                            var rec4 = d.dekl_Pole.FirstOrDefault(c => c.dp_NrPola == 1);
                            p.AddZmienna("ident_wlasciciela", rec4?.dp_Wartosc);

                            p.UrzadSkarbowy = d.dekl_Pole.GetWartoscPolaStr(5);

                            AddItemToList(d, wz.dw_DeklNazwa, wz.dw_WersjaOryg, p);
                            nrIdentyfikacyjnyWlas = true;
                            break;
                        // Unlike the other PIT branches, this one adds no ident_wlasciciela
                        // variable.
                        case "PIT-5L":
                        case "Zaliczka na podatek PIT (liniowy)":
                            p.Typ = TypDeklaracji.f38;
                            p.RodzajSzablonu = RodzajSzablonu.Wewnetrzny;
                            p.TypFormularza = "5L";
                            p.Liniowy = true;
                            p.DeklaracjaItem = d.GetPit5LDane(wz.dw_WersjaOryg);
                            p.UrzadSkarbowy = d.dekl_Pole.GetWartoscPolaStr(6);

                            AddItemToList(d, wz.dw_DeklNazwa, wz.dw_WersjaOryg, p);
                            nrIdentyfikacyjnyWlas = true;
                            break;
                        // The data comes from GetPPEDane without a template version, and no tax
                        // office is set.
                        case "Zaliczka na podatek PIT (ryczałt)":
                            p.RodzajSzablonu = RodzajSzablonu.Wewnetrzny;
                            p.TypFormularza = "28";
                            p.Typ = TypDeklaracji.f39;
                            p.TypDeklaracjiDzial = TypDeklaracjiDzialFirmy.brak;

                            p.DeklaracjaItem = d.GetPPEDane();

                            var rec7 = d.dekl_Pole.FirstOrDefault(c => c.dp_NrPola == 1);
                            p.AddZmienna("ident_wlasciciela", rec7?.dp_Wartosc);

                            AddItemToList(d, wz.dw_DeklNazwa, wz.dw_WersjaOryg, p);
                            nrIdentyfikacyjnyWlas = true;
                            break;
                        // No TypFormularza, tax office or owner identifier is set for CIT.
                        case "Zaliczka miesięczna/kwartalna CIT":
                            p.DeklaracjaItem = d.GetCITDane(wz.dw_WersjaOryg);
                            p.Typ = TypDeklaracji.f13;
                            p.RodzajSzablonu = RodzajSzablonu.CIT;
                            p.TypDeklaracjiDzial = TypDeklaracjiDzialFirmy.brak;
                            AddItemToList(d, wz.dw_DeklNazwa, wz.dw_WersjaOryg, p);
                            nrIdentyfikacyjnyWlas = true;
                            break;
                    }

                    // Only rows matched by a case above get a schedule and are added.
                    if (!nrIdentyfikacyjnyWlas)
                        continue;

                    GrafikInit(p, dane_dekl.Firma, okres_grafik);
                    list.Add(p);
                }

                // Selects JPK files of jpk_Rodzaj 2 and jpk_Typ 4, 9 or 10 whose period overlaps
                // the month: the file starts on or before the last day and ends on or after the
                // first day. Dates are inserted as yyyyMMdd text.
                sql = "SELECT JpkPlik.jpk_Id,JpkPlik.jpk_Nazwa,JpkPlik.jpk_OkresOd,JpkPlik.jpk_OkresDo,JpkPlik.jpk_DataWygenerowania,Deklaracja.de_Id,Deklaracja.de_idWzorca FROM jpk_Plik AS JpkPlik LEFT JOIN dekl__Ewid AS Deklaracja ON JpkPlik.jpk_IdDeklaracji=Deklaracja.de_Id WHERE jpk_Rodzaj = 2 AND jpk_Typ IN(4, 9, 10) " +
                $"AND jpk_OkresOd <= '{data_do:yyyyMMdd}' AND jpk_OkresDo >= '{data_od:yyyyMMdd}' ORDER BY jpk_OkresOd,jpk_NumerKorekty,jpk_Id";

                DataTable dt2 = Program.SelectData(sql);
                foreach (DataRow dr in dt2.Rows)
                {
                    // The left join gives DBNull when a file has no linked declaration; such files
                    // are skipped.
                    if (dr["de_Id"] == null || dr["de_Id"] == DBNull.Value)
                    {
                        continue;
                    }
                    int idDekl = Convert.ToInt32(dr["de_Id"].ToString());
                    dekl__Ewid d = entity.dekl__Ewid.FirstOrDefault(a => a.de_Id == idDekl);

                    int idWz = Convert.ToInt32(dr["de_idWzorca"].ToString());
                    dekl_WersjaLatest wz = entity.dekl_WersjaLatest.FirstOrDefault(x => x.dw_Id == idWz);

                    Podatek p = new Podatek(dane_dekl);
                    bool nrIdentyfikacyjnyWlas = false;

                    switch (wz.dw_DeklNazwa)
                    {
                        case "VAT-7":
                            p.Typ = TypDeklaracji.f62;
                            p.RodzajSzablonu = RodzajSzablonu.VAT;

                            // This is a count of days, not months. A period from the 1st to the
                            // 31st of one month gives 30 and form "7". A three-month quarter gives
                            // about 89 and form "7K".
                            var miesiacePomiedzy = (d.de_OkresDo - d.de_OkresOd).Days;

                            p.DeklaracjaItem = d.GetVat7Dane(wz.dw_WersjaOryg);
                            p.UrzadSkarbowy = d.dekl_Pole.GetWartoscPolaStr(6);
                            AddItemToList(d, wz.dw_DeklNazwa, wz.dw_WersjaOryg, p);
                            // Set after AddItemToList, which does not touch TypFormularza.
                            p.TypFormularza = miesiacePomiedzy <= 31 ? "7" : "7K";
                            nrIdentyfikacyjnyWlas = true;
                            break;
                        // Both JPK variants use GetJpkV7MDane and set no TypFormularza or tax
                        // office.
                        case "JPK-V7M":
                        case "JPK-V7K":
                            p.Typ = TypDeklaracji.f62;
                            p.RodzajSzablonu = RodzajSzablonu.VAT;
                            p.DeklaracjaItem = d.GetJpkV7MDane(wz.dw_WersjaOryg);
                            AddItemToList(d, wz.dw_DeklNazwa, wz.dw_WersjaOryg, p);
                            nrIdentyfikacyjnyWlas = true;
                            break;
                    }

                    if (nrIdentyfikacyjnyWlas)
                    {
                        GrafikInit(p, dane_dekl.Firma, okres_grafik);
                        list.Add(p);
                    }
                }


                // ToList runs the query once before the loop. It matches the year and month of
                // data_od, so it finds one month's partner rows.
                foreach (var ws in entity.pd_WspolnikSkladka.Where(a => a.pws_Rok == data_od.Year && a.pws_Miesiac == data_od.Month).ToList())
                {
                    // Partner items do not go through AddItemToList, so every shared field is set
                    // here.
                    Podatek p = new Podatek(dane_dekl);
                    p.AddZmienna("wspolnik", true);
                    p.AddZmienna("numer", "");
                    p.AddZmienna("deklaracja", $"{ws.pws_Miesiac}/{ws.pws_Rok}");
                    p.Typ = TypDeklaracji.Zus;
                    p.RodzajSzablonu = RodzajSzablonu.ZUS;
                    p.TypDeklaracjiDzial = TypDeklaracjiDzialFirmy.Wspolnicy;
                    p.Wersjaformularza = 0;
                    p.NIP = Program.Firma.NIP;
                    p.Status = "Zatwierdzony";
                    p.Rok = ws.pws_Rok;
                    p.Miesiac = ws.pws_Miesiac;
                    // Null when there is no booking date. This uses a fixed dd-MM-yyyy pattern,
                    // while declarations use MobConstants.DATE_FORMAT.
                    p.DataRealizacji = ws.pws_DataKsiegowania?.ToString("dd-MM-yyyy");
                    p.DataDeklaracji = new DateTime(p.Rok, p.Miesiac, 1);
                    p.NazwaBazy = Program.Firma.NazwaProgramFK;

                    // The due date is the 25th of the following month. For month 12, AddMonths
                    // rolls over to January of the next year.
                    var temp = new DateTime(ws.pws_Rok, ws.pws_Miesiac, 1);
                    temp = temp.AddMonths(1);
                    p.DataZaplaty = new DateTime(temp.Year, temp.Month, 25).ToShortDateString();

                    // A missing total becomes 0.
                    p.Kwota = ws.pws_SkladkaRazem.GetValueOrDefault();

                    // Hyphens are removed, so "12-34" becomes "1234".
                    p.AddZmienna("ident_wspolnik", ws.pd_Wspolnik.pw_NIP.Replace("-", ""));
                    p.ImieNazwisko = ws.pd_Wspolnik.pw_Imie + " " + ws.pd_Wspolnik.pw_Nazwisko;

                    GrafikInit(p, dane_dekl.Firma, okres_grafik);
                    list.Add(p);
                }

                return list;
            }
        }

        /// <summary>
        /// Fills the fields shared by all declaration items. It is called from every matched case
        /// after DeklaracjaItem is set. Rok and Miesiac are parsed from de_Okres, and the payment
        /// date is derived from de_OkresDo.
        /// </summary>
        private void AddItemToList(dekl__Ewid d, string nazwa, int wersja, Podatek p)
        {
            p.Deklaracja = nazwa;
            p.NumerDeklaracji = "";
            p.Wersjaformularza = wersja;
            p.NIP = Program.Firma.NIP;
            p.Status = "Zatwierdzony";
            // Kwota is only overwritten when an amount exists; KwotaDeklaracji below falls back to
            // 0 instead.
            if (d.de_DoZaplaty != null) p.Kwota = d.de_DoZaplaty.Value;
            // de_Okres is expected as a Polish month name, a space and a year, e.g. "marzec" plus
            // a year gives Miesiac 3. Labels with another number of words leave Rok and Miesiac as
            // they were.
            string[] okres = d.de_Okres.Split(' ');

            if (okres.Length == 2)
            {
                p.Rok = Convert.ToInt32(okres[1]);
                // Lowercasing lets capitalised names match. Only the nominative month names listed
                // are recognised; any other word leaves Miesiac unchanged.
                switch (okres[0].ToLower())
                {
                    case "styczeń":
                        p.Miesiac = 1;
                        break;
                    case "luty":
                        p.Miesiac = 2;
                        break;
                    case "marzec":
                        p.Miesiac = 3;
                        break;
                    case "kwiecień":
                        p.Miesiac = 4;
                        break;
                    case "maj":
                        p.Miesiac = 5;
                        break;
                    case "czerwiec":
                        p.Miesiac = 6;
                        break;
                    case "lipiec":
                        p.Miesiac = 7;
                        break;
                    case "sierpień":
                        p.Miesiac = 8;
                        break;
                    case "wrzesień":
                        p.Miesiac = 9;
                        break;
                    case "październik":
                        p.Miesiac = 10;
                        break;
                    case "listopad":
                        p.Miesiac = 11;
                        break;
                    case "grudzień":
                        p.Miesiac = 12;
                        break;
                }
            }

            p.DataRealizacji = d.de_DataAktualizacji.ToString(MobConstants.DATE_FORMAT);
            // Built from Rok and Miesiac as parsed above, always on day 1.
            p.DataDeklaracji = new DateTime(p.Rok, p.Miesiac, 1);
            p.NazwaBazy = Program.Firma.NazwaProgramFK;
            // The 25th of the month after the period end. A quarter ending in month 3 gives the
            // 25th of month 4, and December rolls into the next year.
            p.DataZaplaty = new DateTime(d.de_OkresDo.AddMonths(1).Year, d.de_OkresDo.AddMonths(1).Month, 25).ToString(MobConstants.DATE_FORMAT);

            p.KwotaDeklaracji = d.de_DoZaplaty ?? 0;
        }
    }
}
