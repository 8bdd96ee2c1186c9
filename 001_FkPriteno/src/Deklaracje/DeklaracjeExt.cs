/*
 * Turns Priteno tax declarations for one month into Podatek items. PritenoDeklLoader switches to
 * the company's Priteno database, loads the IDs of every declaration for the chosen year and
 * month, and opens each one. It maps the numeric declaration type to a form kind, template and
 * section, takes the amounts through the DeklaracjeExt extension methods, and fills the shared
 * header fields in AddItemToList. Declarations whose type code has no case are skipped. A failure
 * on one declaration is logged and the loop moves on to the next.
 */
using CDNBase;
using CDNDeklaracje;
using CDNHeal;
using CDNPrac;
using Common.UI;
using Meltalix.Data;
using Meltalix.Data.DeklItems;
using Meltalix.Data.Items;
using Priteno;
using System;
using System.Collections.Generic;
using Common.Enums;
using Meltalix.Logic;
using ADODB;
using System.Linq;
using Meltalix.App;
using Common.Functions;
using Meltalix.DB;
using OP_KASBOLib;
using Common.PritenoConst;
using Meltalix.Logic.Core;

namespace Fk.Priteno.Deklaracje
{
    public static class DeklaracjeExt
    {
        /// <summary>
        /// Reads the VAT-7 amounts by field name. Any field that is missing or not numeric becomes
        /// 0 through GetPoleDek instead of failing the whole declaration.
        /// </summary>
        public static Vat7Deklaracja GetVat7Dane(this IDeklaracja2 d)
        {
            var vat7 = new Vat7Deklaracja();

            vat7.VatNalezny = GetPoleDek(d, "SprzedazVatRazem");
            vat7.ZPrzeniesienia = GetPoleDek(d, "NadwyzkaZPoprzedniej");
            vat7.VatNaliczony = GetPoleDek(d, "VatOdliczonyRazem");
            vat7.DoPrzeniesienia = GetPoleDek(d, "DoPrzeniesienia");
            vat7.DoZwrotu = GetPoleDek(d, "DoZwrotu");
            vat7.PodatekVat = GetPoleDek(d, "VatDoZaplaty");

            return vat7;
        }

        /// <summary>
        /// Only four fields are read: income, costs, taxable income and tax due. Any field that
        /// cannot be read is 0.
        /// </summary>
        public static CitDeklaracja GetCITDane(this IDeklaracja2 d)
        {
            var cit = new CitDeklaracja();

            cit.Przychod = GetPoleDek(d, "Przychody");
            cit.Koszty = GetPoleDek(d, "KosztyUzyskania");
            cit.Dochod = GetPoleDek(d, "DochodCalkowity");
            cit.Podatek = GetPoleDek(d, "DoZaplaty");

            return cit;
        }

        /// <summary>
        /// Reads the PIT-36 amounts, including advances already paid, the amount to pay and the
        /// overpayment. Each value falls back to 0 on any read error.
        /// </summary>
        public static Pit36Deklaracja GetPit36Dane(this IDeklaracja2 d)
        {
            var pit = new Pit36Deklaracja();

            pit.Przychod = GetPoleDek(d, "DzialPrzychod");
            pit.Koszty = GetPoleDek(d, "DzialKoszty");
            pit.Dochod = GetPoleDek(d, "DzialDochod");
            pit.Podatek = GetPoleDek(d, "PodatekNarast");
            pit.Zaliczki = GetPoleDek(d, "ZaliczkiWplacone");
            pit.DoZaplaty = GetPoleDek(d, "DoZaplaty");
            pit.DoZwrotu = GetPoleDek(d, "Nadplata");

            return pit;
        }

        /// <summary>
        /// Podatek is filled from the DoZaplaty field, not from an accrued tax field as in
        /// GetPit36Dane.
        /// </summary>
        public static Pit5Deklaracja GetPit5Dane(this IDeklaracja2 d)
        {
            var pit = new Pit5Deklaracja();

            pit.Przychod = GetPoleDek(d, "DzialPrzychod");
            pit.Koszty = GetPoleDek(d, "DzialKoszty");
            pit.Dochod = GetPoleDek(d, "DzialDochod");
            pit.Podatek = GetPoleDek(d, "DoZaplaty");

            return pit;
        }

        /// <summary>
        /// Only income, total deductions and the advance due are read, so Dochod is left unset.
        /// </summary>
        public static PPEDeklaracja GetPPEDane(this IDeklaracja2 d)
        {
            var ppe = new PPEDeklaracja();

            ppe.Przychod = GetPoleDek(d, "PrzychodPRazem");
            ppe.Koszty = GetPoleDek(d, "RazemOdliczenia");
            ppe.Podatek = GetPoleDek(d, "ZaliczkaDoZaplaty");

            return ppe;
        }

        /// <summary>
        /// Only the tax amount is read from the declaration. Every other VAT figure is set to 0 by
        /// hand.
        /// </summary>
        public static Vat9MDeklaracja GetVat9MDane(this IDeklaracja2 d)
        {
            var vat7 = new Vat9MDeklaracja();

            vat7.VatNalezny = 0;
            vat7.ZPrzeniesienia = 0;
            vat7.VatNaliczony = 0;
            vat7.DoPrzeniesienia = 0;
            vat7.DoZwrotu = 0;
            vat7.PodatekVat = GetPoleDek(d, "ImportNabytekPodatek");
            return vat7;
        }

        /// <summary>
        /// Any exception, for example an unknown field name or a value that can't be converted, is
        /// caught and turned into 0. Callers therefore can't tell a true zero from a missing field.
        /// </summary>
        private static decimal GetPoleDek(IDeklaracja2 d, string pole)
        {
            try
            {
                return Convert.ToDecimal(d.get_Wartosc(pole));
            }
            catch { return 0; }
        }
    }

    public class PritenoDeklLoader : DeklLoaderCore<PritenoClass>
    {
        /// <summary>
        /// Numeric codes compared with IDeklaracja2.TypDeklar in LoadOnePodatnikData. A code not
        /// listed here matches no case, and that declaration is dropped.
        /// </summary>
        private enum DeklarEnum
        {
            rev_Dek_VAT = 1,
            rev_Dek_PIT5 = 2,
            rev_Dek_DIFOTOPODATEK = 3,
            rev_Dek_PP = 4,
            rev_Dek_Email = 6,
            rev_Dek_CIT = 8,
            rev_Dek_PIT5L = 12,
            rev_Dek_PIT36 = 15,
            rev_Dek_PIT36L = 16,
            rev_Dek_FIN_PP = 20,
            rev_Dek_PIT11 = 120,
            rev_Dek_VAT9M = 404,
            rev_Dek_ZUS = 500
        }

        /// <summary>
        /// Gives an empty list, not an exception, when the company switch fails or the query
        /// returns nothing. The switch failure also shows an error box built from Program.Error.
        /// </summary>
        public override System.Collections.Generic.List<Podatek> LoadPodatnikData(DaneDeklaracji dane_dekl, DateTime okres)
        {
            if (!Program.ZmienFirme(new ZmienFirmeParam(dane_dekl.Firma.PritenoLogin)))
            {
                CommonDialogs.MessageBoxError(string.Format(Meltalix.Lang.MainLang.error_login_fk, Program.Error));
                return new List<Podatek>();
            }

            //Pobierz firmę (Firma)
            Program.GetFirmaDane(true);
            // The format gives six digits, the year followed by a two-digit month, which is the
            // form the DkN_RokMiesiac filter is compared with.
            var rok_mies = okres.ToString("yyyyMM");//Pobierz okres
            var sql = "select DkN_DkNID from cdn.DeklNag where DkN_RokMiesiac='" + rok_mies + "'";

            var rs = PritenoExt.GetPritenoValue(Program, sql);

            if (rs == null) return new List<Podatek>();

            var list = new List<Podatek>();

            // The loop runs RecordCount times and needs the recordset to move forward exactly once
            // per pass. LoadOnePodatnikData calls MoveNext as its last step, and the catch calls
            // it when an exception comes before that step.
            for (var i = 0; i < rs.RecordCount; i++)
            {
                try
                {
                    LoadOnePodatnikData(list, rs, dane_dekl, rok_mies);
                }
                catch(Exception ex)
                {
                    ContextApp.AddLogEx("LoadPodatnikData[Priteno]",ex);
                    rs.MoveNext();
                    continue;
                }
            }
            return list;
        }

        /// <summary>
        /// Opens the declaration for the current row, classifies it by its type code and adds it to
        /// podatki only when a case matched. It always ends by moving rs to the next row.
        /// </summary>
        private void LoadOnePodatnikData(List<Podatek> podatki, Recordset rs,
            DaneDeklaracji dane_dekl, string rok_mies)
        {
            var d = Program.GetDeklaracja(rs.Fields[0].Value.ToString());

            var podatek = new Podatek(dane_dekl);

            // Becomes true only in a matched case. It keeps unknown declaration types out of the
            // list.
            var seted = false;

            switch ((DeklarEnum)d.TypDeklar)
            {
                case DeklarEnum.rev_Dek_CIT:
                    podatek.DeklaracjaItem = d.GetCITDane();
                    podatek.Typ = TypDeklaracji.CIT;
                    podatek.RodzajSzablonu = RodzajSzablonu.Cit8;
                    podatek.TypDeklaracjiDzial = TypDeklaracjiDzialFirmy.Podatkowa;
                    seted = true;
                    break;
                case DeklarEnum.rev_Dek_PIT36:
                case DeklarEnum.rev_Dek_PIT36L:
                    podatek.TypFormularza = "36";
                    podatek.Typ = TypDeklaracji.PIT36;
                    podatek.TypDeklaracjiDzial = TypDeklaracjiDzialFirmy.Podatkowa;
                    podatek.RodzajSzablonu = RodzajSzablonu.Pit36;

                    // PIT36 and PIT36L share one case, and only the form label differs: "36" or
                    // "36L".
                    if ((DeklarEnum)d.TypDeklar == DeklarEnum.rev_Dek_PIT36L)
                    {
                        podatek.TypFormularza = "36L";
                    }

                    podatek.DeklaracjaItem = d.GetPit36Dane();
                    // This GetPoleDek is the instance one, so the raw field value, or null if
                    // reading fails, is stored as the owner's identifier.
                    var nip = GetPoleDek(d, "NIP");
                    podatek.AddZmienna("ident_wlasciciela", nip);

                    seted = true;
                    break;
                case DeklarEnum.rev_Dek_DIFOTOPODATEK:
                    podatek.Typ = TypDeklaracji.DefinitywnaOpodatkowanie;
                    podatek.RodzajSzablonu = RodzajSzablonu.Odpodatkowanie;
                    podatek.TypDeklaracjiDzial = TypDeklaracjiDzialFirmy.Biznesowa;
                    seted = true;
                    break;
                case DeklarEnum.rev_Dek_VAT:
                    // A value of 2 in the Okres field gives form "7K". Any other value gives "7".
                    if (Convert.ToInt32(d.get_Wartosc("Okres")) == 2)
                    {
                        podatek.TypFormularza = "7K";
                    }
                    else
                    {
                        podatek.TypFormularza = "7";
                    }
                    podatek.RodzajSzablonu =RodzajSzablonu.Vat7;
                    podatek.TypDeklaracjiDzial = TypDeklaracjiDzialFirmy.Podatkowa;

                    podatek.DeklaracjaItem = d.GetVat7Dane();
                    podatek.Typ = TypDeklaracji.VAT7;
                    seted = true;
                    break;
                case DeklarEnum.rev_Dek_PIT11:
                    podatek.RodzajSzablonu =RodzajSzablonu.Pit5;
                    podatek.TypDeklaracjiDzial = TypDeklaracjiDzialFirmy.Biznesowa;
                    // First added as false, then AddZmienna is called again with true when the
                    // declaration has an employee.
                    podatek.AddZmienna("wspolnik", false);
                    
                    podatek.AddZmienna("numer",d.Numer);
                    // The month is padded to two digits and the year is appended. Month 3 gives
                    // "03" followed by the year, and month 11 gives "11" followed by the year.
                    podatek.AddZmienna("deklaracja",d.Miesiac < 10 ?string.Format("0{0}{1}",d.Miesiac,d.Rok) : string.Format("{0}{1}",d.Miesiac,d.Rok));

                    // Errors while reading the employee or their current history are ignored.
                    // Values already added stay as they are.
                    try
                    {
                    if (d.Pracownik != null)
                    {
                        podatek.AddZmienna("wspolnik",true);
                        var historia = ((IPracownik)d.Pracownik).GetHistoriaAktualna(DateTime.Today, 0);
                        podatek.AddZmienna("ident_wspolnik",historia.NipE);
                        podatek.ImieNazwisko = ((IPracownik)d.Pracownik).ImieNazwisko;
                    }
                    }
                    catch { }

                    podatek.Typ =TypDeklaracji.PIT11;

                    seted = true;
                    break;
                case DeklarEnum.rev_Dek_PIT5:
                case DeklarEnum.rev_Dek_PIT5L:
                    podatek.RodzajSzablonu = RodzajSzablonu.Pit36;
                    podatek.TypDeklaracjiDzial = TypDeklaracjiDzialFirmy.Podatkowa;

                    var nip1 = GetPoleDek(d, "NIP");
                    podatek.AddZmienna("ident_wlasciciela", nip1);

                    // Starts as false, then is overwritten below from KwartalString. The flag is
                    // true when that field has any text.
                    podatek.AddZmienna("kwartal",false);
                    try
                    {
                        // An empty or wrong-typed Pracownik is ignored, and ImieNazwisko stays
                        // unset.
                        podatek.ImieNazwisko = ((IPracownik)d.Pracownik).ImieNazwisko;
                    }
                    catch
                    {
                    }
                    
                    podatek.TypFormularza = "5";
                    if ((DeklarEnum)d.TypDeklar == DeklarEnum.rev_Dek_PIT5L)
                    {
                        podatek.TypFormularza = "5L";
                    }
                    
                    podatek.DeklaracjaItem = d.GetPit5Dane();
                    
                    podatek.Zmienne["kwartal"] = !string.IsNullOrEmpty(((object)d.get_Wartosc("KwartalString")).ToString());

                    podatek.Typ = TypDeklaracji.PIT5;
                    seted = true;
                    break;
                // PP and FIN_PP are handled the same way: form "28", type PPE.
                case DeklarEnum.rev_Dek_PP:
                case DeklarEnum.rev_Dek_FIN_PP:
                    podatek.RodzajSzablonu =RodzajSzablonu.Pit36;
                    podatek.TypFormularza = "28";
                    podatek.Typ = TypDeklaracji.PPE;
                    podatek.TypDeklaracjiDzial = TypDeklaracjiDzialFirmy.Podatkowa;

                    podatek.DeklaracjaItem = d.GetPPEDane();
                    var nip2 = GetPoleDek(d, "NIP");
                    podatek.AddZmienna("ident_wlasciciela", nip2);

                    seted = true;
                    break;
                case DeklarEnum.rev_Dek_VAT9M:
                    podatek.RodzajSzablonu = RodzajSzablonu.Vat7;
                    podatek.DeklaracjaItem = d.GetVat9MDane();
                    podatek.Typ = TypDeklaracji.VAT9M;
                    podatek.TypDeklaracjiDzial = TypDeklaracjiDzialFirmy.Podatkowa;
                    seted = true;
                    break;
                case DeklarEnum.rev_Dek_ZUS:
                    // ZUS and e-mail declarations get no DeklaracjaItem. Kwota is set here and set
                    // again in AddItemToList.
                    podatek.TypDeklaracjiDzial = TypDeklaracjiDzialFirmy.Biznesowa;
                    podatek.Typ = TypDeklaracji.DRA;
                    podatek.Kwota = d.KwotaCalkowita;

                    podatek.RodzajSzablonu = RodzajSzablonu.ZUS;
                    seted = true;
                    break;
                case DeklarEnum.rev_Dek_Email:
                    podatek.TypDeklaracjiDzial = TypDeklaracjiDzialFirmy.Biznesowa;
                    podatek.Typ = TypDeklaracji.Emial;
                    podatek.Kwota = d.KwotaCalkowita;
                    podatek.RodzajSzablonu = RodzajSzablonu.Pit36;
                    seted = true;
                    break;
            }

            // Schedule setup and the shared header fields are applied only to accepted
            // declarations, before the item is added.
            if (seted)
            {
                GrafikInit(podatek, dane_dekl.Firma, rok_mies);
                AddItemToList(d, podatek);
                podatki.Add(podatek);
            }

            rs.MoveNext();
        }

        /// <summary>
        /// Fills the fields every declaration type shares: symbol, number, version, company NIP,
        /// tax office, status, amounts, period, dates and payment state.
        /// </summary>
        private void AddItemToList(IDeklaracja2 d, Podatek p)
        {
            var p2 = (OP_KASBOLib.PlatnoscDokumentu)d.PlatnoscDokumentu;

            p.Deklaracja = d.Symbol;

            p.NumerDeklaracji = d.NumerPelny;
            p.Wersjaformularza = d.Wersja;

            p.NIP = Program.Firma.NIP;

            try
            {
                // When the declaration has no entity, or reading its name throws, the office is
                // set to the text "Nie dotyczy" instead.
                p.UrzadSkarbowy = d.Podmiot.NazwaPelna;
            }
            catch
            {
                p.UrzadSkarbowy = "Nie dotyczy";
            }

            // Approved declarations (Zatwierdzony == 1) get "Zatwierdzony". All others get
            // "Bufor".
            p.Status = d.Zatwierdzony == 1 ? "Zatwierdzony" : "Bufor";
            p.Kwota = d.KwotaCalkowita;
            p.Rok = d.Rok;
            p.Miesiac = d.Miesiac;

            try
            {
                // If reading DataDok throws, the Date property of the concrete DeklaracjaClass is
                // used instead.
                p.DataRealizacji = d.DataDok.ToString(MobConstants.DATE_FORMAT);
            }
            catch
            {
                var h = (DeklaracjaClass)d;
                p.DataRealizacji = h.Date.ToString(MobConstants.DATE_FORMAT);
            }

            // Always the first day of the declaration's month and year.
            p.DataDeklaracji = new DateTime(p.Rok, p.Miesiac, 1);
            p.NazwaBazy = Program.Firma.NazwaProgramFK;

            p.IdDek = d.ID;

            p.DataZaplaty = d.Termin.ToString(MobConstants.DATE_FORMAT);

            p.Zaplacono = false;

            // Each payment event overwrites the value, so KwotaDeklaracji ends up as the amount of
            // the last event. For events of 100 then 250 it is 250.
            foreach (ZdarzenieKB z in p2.ZdarzeniaKB)
            {
                p.KwotaDeklaracji = z.Kwota;
            }
            // A zero total is replaced by that last event amount when it is positive. Kwota 0 with
            // a last event of 250 gives Kwota 250.
            if (p.Kwota == 0 && p.KwotaDeklaracji > 0)
            {
                var cit_kwota = p.KwotaDeklaracji;
                if (cit_kwota > 0) p.Kwota = cit_kwota;
            }
        }

        /// <summary>
        /// Unlike the static DeklaracjeExt.GetPoleDek, this one returns the raw field value, or
        /// null on any error, with no numeric conversion.
        /// </summary>
        private object GetPoleDek(IDeklaracja2 d, string pole)
        {
            try
            {
                return d.get_Wartosc(pole);
            }
            catch { return null; }
        }
    }
}
