/*
 * Converts invoice data (Faktura and FakturyOnline) and bank events into register and bank items
 * for the Priteno program. It also runs SQL through the ADODB connections of a PritenoClass
 * session or configuration. ExecutePritenoQuery is the single point that opens recordsets, and it
 * returns null for an empty result. Each Get* helper builds on it, turns exceptions into null, and
 * optionally copies rows into a DataTable with FillTable.
 */
using ADODB;
using CDNBase;
using Common.Enums;
using Common.Functions;
using Common.PritenoConst;
using Common.SimpleLogger;
using Fk.Core;
using DalreFen.DaneFaktury;
using Meltalix.Data;
using Meltalix.Data.Interfaces;
using Meltalix.Data.Items;
using Meltalix.Data.ProgramFkItems;
using Meltalix.DB.Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using System.Xml.Serialization;
using OP_KALBLib;
using OP_KASBOLib;

namespace Fk.Priteno
{
    /// <summary>
    /// Conversions between invoice data and Priteno register items, plus helpers that run queries
    /// through the Priteno session connections.
    /// </summary>
    public static class PritenoExt
    {
        /// <summary>
        /// Copies header fields one to one and turns optional date strings into null when empty.
        /// The issue date falls back to f.Data when DataWystawienia is empty. Payment is always
        /// marked done, and the item is never a correction.
        /// </summary>
        public static IRejestrVat Faktura2RejestrPriteno(this Faktura f, KontrahentItem ki, TypRejestru typRejestru)
        {
            var rvvat = new RejestrVatItem()
            {
                DataZaplaty = f.Data.DataVal,
                DataKursu = string.IsNullOrEmpty(f.DataKursu) ? (DateTime?)null : f.DataKursu.StringToDate(),
                DataObowiazkuPodatkowego = string.IsNullOrEmpty(f.ObowiazekPodatkowy) ? (DateTime?)null : f.ObowiazekPodatkowy.StringToDate(),
                DataOperacji = string.IsNullOrEmpty(f.DataOperacji) ? (DateTime?)null : f.DataOperacji.StringToDate(),
                DataPrawaOdliczenia = string.IsNullOrEmpty(f.PrawoDoOdliczenia) ? (DateTime?)null : f.PrawoDoOdliczenia.StringToDate(),
                DataWystawienia = (!string.IsNullOrEmpty(f.DataWystawienia)) ? f.DataWystawienia.StringToDate() : f.Data.DataVal,
                Edit = false,
                FormaPlatnosci = f.Platnosc.Platnosc,
                JPK = true,
                Korekta = false,
                NumerDokumentu = f.NrFaktury.NrFaktury,
                Rejestr = f.Rejestr,
                Termin = f.Termin.DataVal,
                CzyZaplacono = true,
                TypRejestru = typRejestru,
                Kontrahent = ki,
                RozliczacWDeklaracjiVat = f.RozliczajWDeklaracjiVAT
            };
            if (f.RozliczajWDeklaracjiVAT)
            {
                // A value of six characters or fewer is taken as an already packed year-month
                // number, such as the "yyyyMM" form. Anything longer is parsed as a date and
                // packed with RokMiesiac.
                if (f.OkresVAT.Length <= 6)
                    rvvat.OkresVatRokMies = Convert.ToInt32(f.OkresVAT);
                else
                {
                    var okres = f.OkresVAT.StringToDate();
                    rvvat.OkresVatRokMies = okres.RokMiesiac();
                }
            }

            if (f.Kategoria != null)
            {
                var kk = new KategoriaKodOpisClass()
                {
                    Kod = f.Kategoria.Kod,
                    Opis = f.Kategoria.Nazwa
                };
                // The category ID is set only when IdFk is non-empty. A non-numeric IdFk throws
                // from Convert.ToInt32 to the caller.
                if (!string.IsNullOrEmpty(f.Kategoria.IdFk))
                    kk.ID = Convert.ToInt32(f.Kategoria.IdFk);
                rvvat.Kategoria = kk;
                rvvat.KategoriaOpis = f.Kategoria.Nazwa;
            }
            // One register line is created per PozycjaNr, with amounts copied unchanged;
            // StawkaVatId must convert to an integer.
            foreach (var pnr in f.PozycjeFvat.PozycjaNr)
            {
                var rvvatp = new PozycjaRejestruItem()
                {
                    Brutto = pnr.KwotaBrutto,
                    IDStawkaVat = Convert.ToInt32(pnr.StawkaVatId),
                    KategoriaKod = pnr.Kategoria,
                    KategoriaOpis = pnr.KategoriaOpis,
                    KolumnaKPiR = pnr.KolumnaKPR,
                    Netto = pnr.KwotaNetto,
                    Odliczenia = pnr.OdlcizeniaVatId,
                    Rodzaj = pnr.RodzajZakupId,
                    VAT = pnr.KwotaVat
                };
                rvvat.Pozycje.Add(rvvatp);
            }
            return rvvat;
        }

        /// <summary>
        /// Produces a SQL Server convert expression with style 120 from the date part alone, so any
        /// time of day is dropped.
        /// </summary>
        public static string Date2SQL(this DateTime _dt)
        {
            return "convert( datetime, '" + _dt.ToString("yyyy-MM-dd") + "', 120 )";
        }



        /// <summary>
        /// A static, read-only cursor makes RecordCount hold the real row count, which the empty
        /// check and callers' loops rely on. An empty result is returned as null, so callers test
        /// for null rather than EOF.
        /// </summary>
        public static Recordset ExecutePritenoQuery(this Connection cn, string query)
        {
            var rs = new RecordsetClass();
            rs.Open(query, cn, CursorTypeEnum.adOpenStatic, LockTypeEnum.adLockReadOnly, 1);
            if (rs.RecordCount <= 0)
                return null;
            return rs;
        }


        /// <summary>
        /// Mono has no OleDb (OleDbDataAdapter.Fill): the recordset's rows are copied field by field.
        /// </summary>
        public static void FillTable(this Recordset rs, DataTable dataTable)
        {
            // Columns are typed object and named after the fields. The target table must not
            // already contain these column names, or adding them throws.
            for (int i = 0; i < rs.Fields.Count; i++)
                dataTable.Columns.Add(rs.Fields[i].Name, typeof(object));
            for (rs.MoveFirst(); !rs.EOF; rs.MoveNext())
                dataTable.Rows.Add(Enumerable.Range(0, rs.Fields.Count).Select(i => rs.Fields[i].Value).ToArray());
        }

        /// <summary>
        /// Uses the session's main connection. Null means either an empty result or any failure,
        /// including a missing session.
        /// </summary>
        public static Recordset GetPritenoValue(this PritenoClass priteno, string query)
        {
            try
            {
                return priteno.Sesja.Connection.ExecutePritenoQuery(query);
            }
            catch
            {
            }
            return null;
        }

        /// <summary>
        /// Unlike GetPritenoValue, this separates the cases: an empty result gives an empty
        /// DataTable, while a failure gives null.
        /// </summary>
        public static DataTable GetPritenoValueTable(this PritenoClass priteno, string query)
        {
            try
            {
                var rs = priteno.Sesja.Connection.ExecutePritenoQuery(query);
                if (rs == null)
                    return new DataTable();
                DataTable dataTable = new DataTable();
                rs.FillTable(dataTable);
                return dataTable;
            }
            catch
            {
            }
            return null;
        }

        /// <summary>
        /// With isSession true the query runs on the session's configuration connection and returns
        /// null when there is no session. With isSession false it runs on the application's
        /// configuration connection. Empty results and exceptions also give null.
        /// </summary>
        public static Recordset GetConfigValue(this PritenoClass priteno, string query, bool isSession = true)
        {
            try
            {
                if (isSession && priteno.Sesja == null)
                    return null;
                return (isSession ? priteno.Sesja.ConfigConnection : priteno.PritenoApp.Configuration.Connection).ExecutePritenoQuery(query);
            }
            catch
            {
            }
            return null;
        }

        /// <summary>
        /// There is no explicit empty-result branch here: a null recordset makes FillTable throw,
        /// which is caught, so both an empty result and a failure return null.
        /// </summary>
        public static DataTable GetConfigValueDt(this PritenoClass priteno, string query, bool isSession = true)
        {
            try
            {
                var rs = (isSession ? priteno.Sesja.ConfigConnection : priteno.PritenoApp.Configuration.Connection).ExecutePritenoQuery(query);
                DataTable dataTable = new DataTable();
                rs.FillTable(dataTable);
                return dataTable;
            }
            catch
            {
            }
            return null;
        }

        /// <summary>
        /// Only a Rozliczono value of 2 sets CzesciowoRozliczone. Podmiot must be non-null because
        /// its ID is read directly.
        /// </summary>
        public static ZdarzenieBnkItem ToZdarzenieBnkItem(this ZdarzenieKB z)
        {
            return new ZdarzenieBnkItem()
            {
                CzesciowoRozliczone = z.Rozliczono == 2,
                DataDokumentu = z.DataDok,
                DataRealizacji = z.DataReal,
                Kwota = z.Kwota,
                KwotaRozliczona = z.KwotaRoz,
                NrDokumentu = z.NumerPelny,
                Id = z.ID,
                PodmiotId = z.Podmiot.ID,
            };
        }

        /// <summary>
        /// Builds a sales register entry from an online invoice using the register name, payment
        /// form, category and deduction settings in importParams. DataWystawienia and DataSprzedazy
        /// are read through .Value, so both must be present. A null Zaplacono counts as paid.
        /// </summary>
        public static IAddedObject CreateRvatPriteno(this FakturyOnline f, IProgramFKClass program, IKontrahentItem k, ImportParams importParams)
        {
            var rejestr = new RejestrVatItem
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
                CzyZaplacono = f.Zaplacono.GetValueOrDefault(true),
                TypRejestru = TypRejestru.Sprzedaz,
                Kontrahent = k,
                RozliczacWDeklaracjiVat = true,
                FormaPlatnosci = importParams.FormaPlatnosci,
                Platnik = k
            };
            if (f.IsKorekta)
                rejestr.KorektaNumer = f.NrFvatKorygowanej;

            if (f.DataWystawienia != null)
                rejestr.OkresVatRokMies = f.DataWystawienia.Value.RokMiesiac();
            if (f.TerminPlatnosci != null)
                rejestr.Termin = f.TerminPlatnosci.Value;

            // The GTU codes and VAT procedures of the invoice are passed to the program, which
            // applies them to the register entry.
            program.FakturaOnlineAddKodJpk(rejestr, f.KodyGTU, f.ProceduryVat);

            // Currency and category lookups can give null when nothing matches; the entry is then
            // left without a currency or category.
            rejestr.Waluta = GetWaluta(f.Waluta, program);
            KategoriaKodOpisClass kategoria = null;
            if (importParams.KategoriaId != null)
            {
                kategoria = program.KategorieListSprzedaz.FirstOrDefault(q => q.ID == importParams.KategoriaId);
                rejestr.Kategoria = kategoria;
                rejestr.KategoriaOpis = kategoria?.Opis;
            }

            // For invoices in PLN, or with no currency (the register then has none), the PLN
            // amounts are always used. For other currencies the currency amounts are used when
            // present, otherwise the line falls back to the PLN amounts.
            var t1 = string.IsNullOrEmpty(f.Waluta) || f.Waluta.ToUpper().Equals("PLN");
            foreach (var it in f.PozycjeVatOnline)
            {
                // For example, a EUR line with a currency net of 100 and a PLN net of 430 uses
                // 100, while a PLN line uses 430. The PLN fallback's .Value throws if the PLN
                // amount is also missing.
                decimal netto = (it.WartoscNettoWaluta != null && !t1) ? it.WartoscNettoWaluta.Value : it.WartoscNetto.Value;
                decimal brutto = (it.WartoscBruttoWaluta != null && !t1) ? it.WartoscBruttoWaluta.Value : it.WartoscBrutto.Value;
                // Ustaw wartość netto na wartość brutto dla stawki zwolnionej
                if (it.StawkaVat.Value == StawkaVatSymbol.ZW)
                    netto = brutto;
                var vatRejestrItem = new PozycjaRejestruItem(program.NazwyStawekVat)
                {
                    Brutto = brutto,
                    IDStawkaVat = (int)program.StawkaVatBySymbol(it.StawkaVat.Value).ID,
                    Netto = netto,
                    VAT = (it.WartoscVatWaluta != null && !t1) ? it.WartoscVatWaluta.Value : it.WartoscVat.Value
                };
                if (kategoria != null)
                {
                    vatRejestrItem.KategoriaKod = kategoria.Kod;
                    vatRejestrItem.KategoriaOpis = kategoria.Opis;
                    vatRejestrItem.KolumnaKPiR = kategoria.KolumnaKPiR;
                    vatRejestrItem.Odliczenia = kategoria.Odliczenia;
                }
                // Whatever the category set, the deduction value from importParams is the one kept
                // on every line.
                vatRejestrItem.Odliczenia = importParams.Odliczenia;
                rejestr.Pozycje.Add(vatRejestrItem);
            }

            return rejestr;
        }

        /// <summary>
        /// Matches the currency code case-insensitively against the text of each currency value and
        /// returns the first match. It returns null for an empty code or when no currency matches.
        /// </summary>
        private static ValueItem GetWaluta(string w, IProgramFKClass program)
        {
            if (string.IsNullOrEmpty(w))
                return null;
            return program.Waluty.FirstOrDefault(a => a.Value.ToString().ToLower() == w.ToLower());
        }
    }
}
