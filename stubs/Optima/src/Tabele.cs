// Stand-in for how Optima keeps its objects in the company database: the rows that a saved object of a collection
// makes in the tables of Firma.sql (an object's rows are found by its id and written anew at each save).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace CDNBase
{
    internal static class Tabele
    {
        private class Tabela
        {
            public Tabela(string nazwa, string warunek, Func<object, IEnumerable<Dictionary<string, object>>> wiersze)
            {
                Nazwa = nazwa;
                Warunek = warunek;
                Wiersze = wiersze;
            }

            public string Nazwa { get; }

            /// <summary>
            /// The object's rows (@id is its id).
            /// </summary>
            public string Warunek { get; }

            public Func<object, IEnumerable<Dictionary<string, object>>> Wiersze { get; }
        }

        private static readonly DateTime Bezterminowo = new DateTime(2999, 12, 31);

        /// <summary>
        /// The numbers under which the company's settings of the declarations it files are kept in cdn.Firma.
        /// </summary>
        internal static readonly Dictionary<string, int> NumeryUstawien = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase)
        {
            { "PodatnikSkladaPIT4", 1768 }, { "PodatnikSkladaVAT7", 1771 }, { "PodatnikSkladaVATUE", 1772 }, { "PodatnikSkladaPIT5", 1773 },
            { "PodatnikSkladaPIT5L", 1774 }, { "PodatnikSkladaDRA", 1775 }, { "PodatnikSkladaVAT9M", 3000 }, { "PodatnikSkladaVAT27", 3022 },
            { "PodatnikSkladaVAT8", 3137 }, { "PodatnikSkladaVIUDO", 3241 }
        };

        private static readonly Dictionary<string, Tabela[]> Mapa = new Dictionary<string, Tabela[]>(StringComparer.OrdinalIgnoreCase)
        {
            {
                "CDN.Kontrahenci", new[]
                {
                    Jeden<CDNHeal.KontrahentClass>("cdn.Kontrahenci", "Knt_KntId", k => new Dictionary<string, object>
                    {
                        { "Knt_KntId", k.ID }, { "Knt_Kod", k.Akronim }, { "Knt_Nazwa1", k.Nazwa1 }, { "Knt_Nip", k.Nip },
                        { "Knt_Pesel", k.Pesel }, { "Knt_Email", k.Email }, { "Knt_TelefonSms", k.Telefon },
                        { "Knt_KatID", k.Kategoria?.ID }, { "Knt_KatZakID", k.KategoriaZak?.ID }, { "Knt_RachunekNr", k.RachunekNr },
                        { "Knt_Export", k.Export }, { "Knt_Medialny", k.Medialny }, { "Knt_SplitPay", k.SplitPay },
                        { "Knt_PodatekVat", k.PodatekVat }, { "Knt_MetodaKasowa", k.MetodaKasowa }, { "Knt_Finalny", k.Finalny },
                        { "Knt_Nieaktywny", k.Nieaktywny }
                    }),
                    new Tabela("cdn.SchematPlatnosci", "SPL_PodmiotTyp = 1 and SPL_PodmiotID = @id", o => ((CDNHeal.KontrahentClass)o).Rachunki
                        .Select(r => new Dictionary<string, object>
                        {
                            { "SPL_PodmiotTyp", 1 }, { "SPL_PodmiotID", ((CDNHeal.KontrahentClass)o).ID }, { "SPL_RachunekNr", r.Key },
                            { "SPL_RachunekNr0", new string((r.Key ?? string.Empty).Where(char.IsDigit).ToArray()) }
                        }))
                }
            },
            {
                "CDN.Kategorie", new[]
                {
                    Jeden<CDNHeal.KategoriaClass>("cdn.Kategorie", "Kat_KatID", k => new Dictionary<string, object>
                    {
                        { "Kat_KatID", k.ID }, { "Kat_KodSzczegol", k.KodSzczegol }, { "Kat_Opis", k.Opis }
                    })
                }
            },
            {
                "CDN.RejestryVAT", new[]
                {
                    Jeden<CDNRVAT.VATClass>("cdn.VatNag", "VaN_VaNID", v => new Dictionary<string, object>
                    {
                        { "VaN_VaNID", v.ID }, { "VaN_Typ", v.Typ }, { "VaN_Rejestr", v.Rejestr }, { "VaN_Dokument", v.Dokument },
                        { "VaN_PodID", v.Podmiot?.ID }, { "VaN_KntNipE", v.NipE },
                        { "VaN_KntNazwa1", string.IsNullOrEmpty(v.Nazwa1) ? (v.Podmiot as CDNHeal.IKontrahent)?.Nazwa1 ?? string.Empty : v.Nazwa1 },
                        { "VaN_DataWys", v.DataWys }, { "VaN_DataZap", v.DataZap }, { "VaN_DataOpe", v.DataOpe }, { "VaN_Termin", v.Termin },
                        { "VaN_RokMies", v.DataZap.Year * 100 + v.DataZap.Month }, { "VaN_DeklRokMies", v.DeklRokVAT * 100 + v.DeklMiesiacVAT },
                        { "VaN_KatID", v.Kategoria?.ID }, { "VaN_Kategoria", v.KategoriaOpis }
                    }),
                    new Tabela("cdn.VatTab", "VaT_VaNID = @id", o => ((CDNRVAT.VATClass)o).Elementy.Cast<CDNRVAT.VATElementClass>()
                        .Select(e => new Dictionary<string, object>
                        {
                            { "VaT_VaNID", ((CDNRVAT.VATClass)o).ID }, { "VaT_Stawka", Stawka(e.StawkaObj) }, { "VaT_Netto", e.Netto },
                            { "VaT_VAT", e.VAT }, { "VaT_KatID", e.Kategoria?.ID }, { "VaT_KolumnaKPR", e.KolumnaKPR },
                            { "VaT_RodzajZakupu", e.RodzajZakupu }, { "VaT_Odliczenia", e.Odliczenia }
                        }))
                }
            },
            {
                "CDN.ZdarzeniaKB", new[]
                {
                    Jeden<OP_KASBOLib.DokumentKBClass>("cdn.BnkZdarzenia", "BZd_BZdID", z => new Dictionary<string, object>
                    {
                        { "BZd_BZdID", z.ID }, { "BZd_DokumentTyp", z.DokumentTyp }, { "BZd_DokumentID", z.DokumentID },
                        { "BZd_Kierunek", z.Kierunek }, { "BZd_Rozliczono", z.Rozliczono }, { "BZd_Rozliczono2", Rozliczono2(z.Rozliczono) },
                        { "BZd_PodmiotID", z.Podmiot?.ID }, { "BZd_NumerPelny", z.NumerPelny },
                        { "BZd_DataDok", z.DataDok }, { "BZd_DataReal", z.DataReal }, { "BZd_Termin", z.Termin }, { "BZd_DataRoz", z.DataRoz },
                        { "BZd_Kwota", z.Kwota }, { "BZd_KwotaRoz", z.KwotaRoz }
                    })
                }
            },
            {
                "CDN.ZapisyKB", new[]
                {
                    Jeden<OP_KASBOLib.DokumentKBClass>("cdn.BnkZapisy", "BZp_BZpID", z => new Dictionary<string, object>
                    {
                        { "BZp_BZpID", z.ID }, { "BZp_BRpID", z.RaportID }, { "BZp_Kierunek", z.Kierunek }, { "BZp_Rozliczono", z.Rozliczono },
                        { "BZp_Rozliczono2", Rozliczono2(z.Rozliczono) }, { "BZp_PodmiotID", z.Podmiot?.ID },
                        { "BZp_RachunekNr", z.RachunekNr }, { "BZp_NumerPelny", z.NumerPelny }, { "BZp_Opis", z.Opis },
                        { "BZp_DataDok", z.DataDok }, { "BZp_Kwota", z.Kwota }, { "BZp_KwotaSys", z.Kwota }, { "BZp_KwotaRozSys", z.KwotaRoz }
                    })
                }
            },
            {
                "CDN.Banki", new[]
                {
                    Jeden<OP_KASBOLib.BankClass>("cdn.BnkNazwy", "BNa_BNaId", b => new Dictionary<string, object>
                    {
                        { "BNa_BNaId", b.ID }, { "BNa_Akronim", b.Akronim }, { "BNa_Nazwa2", b.Nazwa1 }, { "BNa_Numer", b.Numer }
                    })
                }
            },
            {
                "CDN.Pracownicy", new[]
                {
                    Jeden<CDNPrac.PracownikClass>("cdn.PracKod", "PRA_PraId", p => new Dictionary<string, object>
                    {
                        { "PRA_PraId", p.ID }, { "PRA_Kod", p.Kod }
                    }),
                    Jeden<CDNPrac.PracownikClass>("cdn.Pracidx", "PRI_PraId", p => new Dictionary<string, object>
                    {
                        { "PRI_PraId", p.ID }, { "PRI_Kod", p.Kod }, { "PRI_Typ", p.Typ }, { "PRI_Imie1", p.Dane.Imie1 },
                        { "PRI_Nazwisko", p.Dane.Nazwisko }
                    }),
                    Jeden<CDNPrac.PracownikClass>("cdn.PracEtaty", "PRE_PraId", p => new Dictionary<string, object>
                    {
                        { "PRE_PreId", p.ID }, { "PRE_PraId", p.ID }, { "PRE_Kod", p.Kod }, { "PRE_TypPracownika", p.Typ == 2 ? 1 : 0 },
                        { "PRE_IndywDRA", p.IndywidualnaDRA }, { "PRE_UBZTyuId", p.TytulUbezpieczenia }, { "PRE_Pesel", p.Dane.Pesel },
                        { "PRE_NipE", p.Dane.NipE }, { "PRE_RachunekNrMikro", p.RachunekMikro }, { "PRE_DataOd", p.DataZatrudnienia },
                        { "PRE_DataDo", Bezterminowo }, { "PRE_ZatrudnionyOd", p.DataZatrudnienia }, { "PRE_ZatrudnionyDo", p.DataZwolnienia ?? Bezterminowo }
                    })
                }
            },
            {
                "CDNDeklaracje.Deklaracje", new[]
                {
                    Jeden<CDNDeklaracje.DeklaracjaClass>("cdn.DeklNag", "DkN_DkNID", d => new Dictionary<string, object>
                    {
                        { "DkN_DkNID", d.ID }, { "DkN_TypDeklar", (int)d.TypDeklar }, { "DkN_Wersja", d.Wersja }, { "DkN_RokMiesiac", d.Rok * 100 + d.Miesiac },
                        { "DkN_Numer", d.Numer }, { "DkN_PraID", d.Pracownik?.ID }, { "DkN_Zablokowana", d.Zablokowana },
                        { "DkN_EDekl_Status", d.EDekl_Status == 0 ? (int?)null : d.EDekl_Status }
                    })
                }
            },
            {
                "CDNDeklaracje.KeduKolekcja", new[]
                {
                    Jeden<CDNDeklaracje.KeduClass>("cdn.DeklKedu", "DKK_DKKID", k => new Dictionary<string, object>
                    {
                        { "DKK_DKKID", k.ID }, { "DKK_Nazwa", k.Nazwa }
                    })
                }
            },
            {
                "CDN.DokumentyHaMag", new[]
                {
                    Jeden<CDNHlmn.DokumentHaMagClass>("cdn.TraNag", "TrN_TrNID", t => new Dictionary<string, object>
                    {
                        { "TrN_TrNID", t.ID }, { "TrN_TypDokumentu", t.TypDokumentu }, { "TrN_DataDok", t.DataDok },
                        { "TrN_PodNipE", (t.Podmiot as CDNHeal.IKontrahent)?.Nip ?? string.Empty }, { "TrN_RazemNetto", t.RazemNetto }
                    })
                }
            }
        };

        private static Tabela Jeden<T>(string nazwa, string klucz, Func<T, Dictionary<string, object>> wiersz)
        {
            return new Tabela(nazwa, klucz + " = @id", o => new[] { wiersz((T)o) });
        }

        /// <summary>
        /// 1 nothing settled, 2 partly, 3 settled (Rozliczono: 1 unsettled, 2 settled, 3 partly).
        /// </summary>
        private static int Rozliczono2(int rozliczono) => rozliczono == 3 ? 2 : rozliczono == 2 ? 3 : 1;

        private static decimal Stawka(object stawka)
        {
            var tekst = (stawka as CDNHeal2.CfgStawkaClass)?.Stawka ?? "0";
            return decimal.TryParse(tekst.Replace(',', '.'), NumberStyles.Number, CultureInfo.InvariantCulture, out var wartosc) ? wartosc : 0m;
        }

        /// <summary>
        /// The SQL that writes the object's rows anew, or removes them (usun); none for a collection without tables.
        /// </summary>
        internal static IEnumerable<KeyValuePair<string, Dictionary<string, object>>> Polecenia(string progId, IObiekt obiekt, bool usun)
        {
            if (!Mapa.TryGetValue(progId, out var tabele))
                yield break;
            foreach (var tabela in tabele)
            {
                yield return Instalacja.Polecenie("delete from " + tabela.Nazwa + " where " + tabela.Warunek, ("id", obiekt.ID));
                if (usun)
                    continue;
                foreach (var wiersz in tabela.Wiersze(obiekt))
                {
                    yield return new KeyValuePair<string, Dictionary<string, object>>(
                        "insert into " + tabela.Nazwa + " (" + string.Join(", ", wiersz.Keys) + ") values (" + string.Join(", ", wiersz.Keys.Select(k => "@" + k)) + ")",
                        wiersz);
                }
            }
        }
    }
}
