/*
 * Gives each procedure or form a fixed integer identifier, from None = 0 up to 31003, so code can
 * pass, store and compare these identifiers as named constants instead of raw numbers. Every
 * member has an explicit value, so neither declaration order nor the #region blocks affect any
 * number. Related identifiers mostly share a band such as the 20000s, 23000s, 24000s, 25000s,
 * 26000s, 29000s or 30000s, and each of those bands has unassigned gaps. The underlying type is
 * the default int, and None is what default(ProcedureId) and any unassigned field of this type
 * hold. The TypeConverter attribute routes TypeDescriptor-based conversion of this enum, as used
 * by designers, property grids and binding, through EnumDescriptionTypeConverter<ProcedureId>
 * instead of the standard enum converter.
 */
using System.ComponentModel;
using Priteno.Common;
using Priteno.Common.Attributes;
using System.Runtime.CompilerServices;

namespace Priteno.Common
{
    /// <summary>
    /// Enumeracja zawierająca numery formularzy (Id procedur) na których operuje system Priteno.
    /// </summary>
    [TypeConverter(typeof(EnumDescriptionTypeConverter<ProcedureId>))]
    public enum ProcedureId
    {
        /// <summary>
        /// Brak procedury.
        /// </summary>
        None = 0,

        /// <summary>
        /// Okno listy elementów (Główne) na ZUS 
        /// </summary>
        ZUSListaView = 2470,

        /// <summary>
        /// Drzewo wydruków
        /// </summary>
        HierarchiaWydrukow = 4201,

        /// <summary>
        /// 4202 directly follows 4201 with no gap, so (ProcedureId)4202 yields this member and its
        /// ToString() returns "ListaWydrukow". Renaming the member would change that string and
        /// what Enum.Parse accepts, but not the number.
        /// </summary>
        ListaWydrukow = 4202,
        /// <summary>
        /// Edytor formatek wydruku.
        /// </summary>
        RpWEdycja = 4203,

        /// <summary>
        /// Edytor formatek factory
        /// </summary>
        RpFEdycja = 4204,

        /// <summary>
        /// Okno Znajdz usuń.
        /// </summary>
        Znajdz_UstawParametry = 4208,

        /// <summary>
        /// Okno dialogowe nowa nazwa.
        /// </summary>
        UstalNowaNazwe = 4209,

        /// <summary>
        /// Okno dialogowe "PRINTER" dla spool-a.
        /// </summary>
        PrinterDialogSW = 4210,

        /// <summary>
        /// Wstawianie parametrów dynamicznych.
        /// </summary>
        ParDynDlg = 4211,


        /// <summary>
        /// Operacje na wydrukach.
        /// </summary>
        OperacjeNaWydrukach = 4212,

        /// <summary>
        /// Status operacji konewrsji PLIKÓW RESORCE.
        /// </summary>
        OperacjeNaWydrukach_Status_Konwersja = 4214,

        // Status operacji TranscriptionReport.
        OperacjeNaWydrukach_Status_TXR = 4215,

        /// <summary>
        /// 4213 is skipped between OperacjeNaWydrukach (4212) and 4214. A cast of 4213 still
        /// succeeds, but Enum.IsDefined returns false for it and ToString() gives "4213". This
        /// member resumes the run at 4216, right after 4215.
        /// </summary>
        UstawOpcjeFormatowParm = 4216,

        /// <summary>
        /// 4217 follows 4216. Names and values are independent here: renaming this member changes
        /// only Enum.Parse and ToString results, while any stored or compared integer 4217 keeps
        /// mapping to it.
        /// </summary>
        Haslo = 4217,

        /// <summary>
        /// 4218. Changing a value, unlike renaming, makes every integer 4218 kept or passed
        /// elsewhere map to no member, or to whichever member is given 4218 instead.
        /// </summary>
        AktualizujStandardoweWydruki = 4218,

        /// <summary>
        /// 4219. In the 4200s band the numbers climb by one except at the skipped values 4213 and
        /// 4224, so the next unused number after this run is 4239.
        /// </summary>
        WybierzGalazImpExp = 4219,

        /// <summary>
        /// 4220. The next number, 4221, belongs to the documented member just below, so a new
        /// member placed here needs an unused value to avoid sharing 4221.
        /// </summary>
        UstawDateNaWydruku = 4220,

        /// <summary>
        /// Okno Ustawienia warunków połączenia wydruków
        /// </summary>
        UstawWarunekPolaczeniaWydrukow = 4221,

        /// <summary>
        /// 4222 sits between 4221 and 4223. C# accepts duplicate enum values without error, so only
        /// inspection keeps a second member from reusing 4222; if one did, ToString() for 4222
        /// could print either name.
        /// </summary>
        WybierzZmiennaBindowana = 4222,

        /// <summary>
        /// Edytor formatek factory zwracający nazwę funkcji
        /// </summary>
        RpFNEdycja = 4223,

        /// <summary>
        /// 4225 leaves 4224 unassigned after RpFNEdycja (4223), so
        /// Enum.GetName(typeof(ProcedureId), 4224) returns null and Enum.IsDefined returns false
        /// for it.
        /// </summary>
        HierarchiaFunkcjiDodatkowych = 4225,

        /// <summary>
        /// Okno Szukaj w wielu wydrukach z parametrami.
        /// </summary>
        SzukajWydrukuWgTekstuPar = 4226,

        /// <summary>
        /// Okno dialogowe Szukaj w wielu wydrukach
        /// </summary>
        SzukajWydrukuWgTekstu = 4227,

        /// <summary>
        /// Okno Szukaj w wielu wykresach z parametrami.
        /// </summary>
        SzukajWykresuWgTekstuPar = 4228,

        /// <summary>
        /// Okno dialogowe Szukaj w wielu wykresach
        /// </summary>
        SzukajWykresuWgTekstu = 4229,

        /// <summary>
        /// GenRapLista through GenRapFOEdycja take 4230 to 4233 in declaration order. Because each
        /// value is explicit, moving these lines would not renumber them.
        /// </summary>
        GenRapLista = 4230,
        GenRapEdycja = 4231,
        /// <summary>
        /// 4232 and 4233 repeat the list-then-edit order of 4230 and 4231 for the FO variants, so
        /// 4230/4232 are the lists and 4231/4233 the edits.
        /// </summary>
        GenRapFOLista = 4232,
        GenRapFOEdycja = 4233,

        /// <summary>
        /// 4234 and 4235 differ in name only by the trailing 2. A switch compares the integers, so
        /// swapping the two values would swap which case each name selects.
        /// </summary>
        ListaFunkcjiDodatkowych = 4234,
        ListaFunkcjiDodatkowych2 = 4235,

        /// <summary>
        /// 4236 to 4238 close the 4200s band. Enum.GetValues returns values sorted by magnitude,
        /// which here matches declaration order, so these three come right after 4235.
        /// </summary>
        Znajdz_UstawParametryFD = 4236,
        PrzegladarkaCrystalReportsCOM = 4237,
        PrzegladarkaCrystalReportsNET = 4238,

        /// <summary>
        /// Formater pojedynczej komórki filtra.
        /// </summary>
        FormaterKomorkiFiltra = 4701,

        /// <summary>
        /// Wybór kolumn do filtra.
        /// </summary>
        WybierzKolumneDoFiltra = 4702,

        /// <summary>
        /// Ustalenie parametrów filtra.
        /// </summary>
        UstalParametryFiltra = 4703,

        /// <summary>
        /// Okno administracji filtrami
        /// </summary>
        Administracja = 4704,

        /// <summary>
        /// 4705 ends the run that begins at 4701. The next member jumps to 6225, so every integer
        /// from 4706 to 6224 converts to an undefined ProcedureId.
        /// </summary>
        ZmienNazweFiltra = 4705,

        /// <summary>
        /// Okno szczegółów Eksportu.
        /// </summary>
        ExportExcelClass = 6225,

        /// <summary>
        /// Okno Ustawienia warunków połączenia wydruków
        /// </summary>
        UstawWarunekPolaczeniaWydrukowParam = 6229,

        #region Operacje na Bazie Danych

        /// <summary>
        /// Procedura importu ze starej
        /// </summary>
        ImportKP2MK = 20000,

        /// <summary>
        /// Procedura zupełnie niewiadomo do czego służąca
        /// </summary>
        TestyIntegralnosci = 20001,

        /// <summary>
        /// Procedura importu VAT z Ewidencji
        /// </summary>
        ImportVAT = 20002,

        /// <summary>
        /// Procedura importu danych bazowych z MK
        /// </summary>
        ImportyBaz = 20003,

        /// <summary>
        /// Procedura eksportu
        /// </summary>
        ExportOffLineW = 20004,

        /// <summary>
        /// Procedura importu
        /// </summary>
        ImportOffLineW = 20005,

        /// <summary>
        /// Importy KNK
        /// </summary>
        ImportyKnk = 20006,

        /// <summary>
        /// Importy spoza MK - arkusz
        /// </summary>
        ImportyKlasyki = 20008,

        /// <summary>
        /// Odbudowa stanów
        /// </summary>
        Odbudowa_stanow = 20009,

        /// <summary>
        /// Odtwarzanie PZ.
        /// </summary>
        OdtwarzaniePZKW = 20011,

        /// <summary>
        /// Przelicz agregaty.
        /// </summary>
        PrzeliczAgregatyBRp = 20012,

        /// <summary>
        /// Eksport kadrowo-płacowy do Gratyfikantów
        /// </summary>
        KadEksportGo = 20013,

        /// <summary>
        /// Import kadrowo-płacowy do Gratyfikantów
        /// </summary>
        KadImportGo = 20014,

        /// <summary>
        /// Eksport plac
        /// </summary>
        PlaEksport = 20015,

        /// <summary>
        /// Otwiera okno dialogowe aktualizacji cen.
        /// </summary>
        AktualizacjaCenElementowOO = 20016,

        /// <summary>
        /// Otwiera okno dialogowe aktualizacji cen.
        /// </summary>
        AktualizacjaFaPrzeliczniki = 20017,

        /// <summary>
        /// Ustawianie daty w aplikacji klienckiej.
        /// </summary>
        UstawDateWProgramie = 20049,
        /// <summary>
        /// Asystent konwersji wszystkich danych bazy do waluty.
        /// </summary>
        KFLTTWizard = 20050,
        /// <summary>
        /// Okna napdisane w biblitece zewnetrznej.
        /// </summary>
        ImportyXL = 20051,

        /// <summary>
        /// Okno uruchamiania kodu sql.
        /// </summary>
        ExecuteSQLScript = 20053,

        /// <summary>
        /// Okna napdisane w biblitece zewnetrznej.
        /// </summary>
        EksportXL = 20054,

        /// <summary>
        /// Wizarda korekt danych 
        /// </summary>
        KorektyDanych = 20055,
        #endregion Operacje na Bazie Danych

        #region VAT

        /// <summary>
        /// Lista rejestrów VAT.
        /// </summary>
        VaNLista = 20100,

        /// <summary>
        /// Edycja rejestru VAT.
        /// </summary>
        VaNEdycja = 20101,

        /// <summary>
        /// The VAT region uses 20100 to 20109 with no gap; this member is the third value after
        /// 20100 and 20101.
        /// </summary>
        VaNRenumerujVat = 20102,

        /// <summary>
        /// 20103. #region lines only fold the source view and have no effect on compilation, so
        /// only the value itself ties this member to the others around it.
        /// </summary>
        VaNBuforDoRejestru = 20103,

        VaNRejDoEwRyc = 20104,

        /// <summary>
        /// 20105 lies in the VAT range, while VaNRejDoKSI, a similarly named member, is 20124 in
        /// the KPR region. The regions do not constrain which number a name may use.
        /// </summary>
        VaNRejDoKPR = 20105,

        GenerujFSW = 20106,

        VaNLookUp = 20107,

        GenerujFZW = 20108,

        /// <summary>
        /// 20109 is the last value in this run. The next block starts at 20110, so the two regions
        /// abut with no spare number between them.
        /// </summary>
        GenerujPlanKont = 20109,

        #endregion VAT

        #region Ewidencja Ryczałtowa

        /// <summary>
        /// Lista ewidencji ryczałtowych
        /// </summary>
        RycLista = 20110,

        /// <summary>
        /// Edycja ewidencji ryczałtów.
        /// </summary>
        RycEdycja = 20111,

        /// <summary>
        /// 20113 follows RycEdycja (20111) and leaves 20112 unnamed; a cast of 20112 produces an
        /// undefined value whose ToString() is "20112".
        /// </summary>
        RycBuforDoEwidencji = 20113,

        /// <summary>
        /// 20114. The name contains the letter ł, which C# allows in identifiers, so Enum.Parse
        /// finds this member only when the input string uses that exact character.
        /// </summary>
        RycRenumerujRyczałt = 20114,

        #endregion Ewidencja Ryczałtowa

        #region Ewidencja Dodatkowa Nagłówek

        /// <summary>
        /// 20115 to 20117 continue straight from 20114 in the previous region. Only 20118 and 20119
        /// remain unused before the KPR block at 20120.
        /// </summary>
        EDNLista = 20115,

        EDNEdycja = 20116,

        GenerujFMarza = 20117,

        #endregion Ewidencja Dodatkowa Nagłówek

        #region KPR

        /// <summary>
        /// The KPR members start at 20120, after the unused numbers 20118 and 20119, and run
        /// without gaps to 20124.
        /// </summary>
        KPRLista = 20120,

        KPREdycja = 20121,

        KPRBuforDoEwidencji = 20122,

        KPRRenumeruj = 20123,

        /// <summary>
        /// 20124 is numbered with the KPR block although its name starts with the VAT prefix.
        /// Lookups go by value, so the region it is declared in does not matter to callers.
        /// </summary>
        VaNRejDoKSI = 20124,

        #endregion KPR

        #region Konta

        /// <summary>
        /// 20200 and 20201 are the only members in their hundred, so every integer from 20202 to
        /// 20249 is undefined.
        /// </summary>
        KntLista = 20200,

        KntEdycja = 20201,

        #endregion Konta

        #region Kategorie i grupy kontrahentów

        /// <summary>
        /// 20250 to 20253 are two list-edit pairs, each with the list on the lower number. 20254
        /// and 20255 are unnamed before BazEdycja.
        /// </summary>
        KatLista = 20250,

        KatEdycja = 20251,

        GruLista = 20252,

        GruEdycja = 20253,

        BazEdycja = 20256,

        /// <summary>
        /// BazLista at 20260 is above BazEdycja at 20256, the reverse of the list-then-edit order
        /// of the pairs just above, so sorting by value puts the edit first.
        /// </summary>
        BazLista = 20260,

        /// <summary>
        /// Lista opekratorów
        /// </summary>
        OpeLista = 20262,

        /// <summary>
        /// Logowanie
        /// </summary>
        Logowanie = 20263,

        /// <summary>
        /// Struktura zakupów
        /// </summary>
        StrukturaZakupow = 20300,

        #endregion Kategorie i grupy kontrahentów

        #region PIT

        /// <summary>
        /// VAT7Lista (20310) and VAT7Edycja (20311) are declared in the PIT region; the region
        /// label has no effect on their values or on how they sort.
        /// </summary>
        VAT7Lista = 20310,
        VAT7Edycja = 20311,

        /// <summary>
        /// Pit 36
        /// </summary>
        PIT36Lista = 20320,
        /// <summary>
        /// PIT5Edycja takes 20321, between the PIT36 list at 20320 and its edit at 20322, so the
        /// list value is followed by two edit values.
        /// </summary>
        PIT5Edycja = 20321,
        PIT36Edycja = 20322,

        /// <summary>
        /// Pit 36L
        /// </summary>
        PIT36LLista = 20325,
        /// <summary>
        /// The same layout as the block just above shifted by five: list 20325, then edits 20326
        /// and 20327.
        /// </summary>
        PIT5LEdycja = 20326,
        PIT36LEdycja = 20327,

        /// <summary>
        /// Pit 4
        /// </summary>
        PIT4Lista = 20330,
        /// <summary>
        /// 20331 is one above its list at 20330. 20332 to 20339 are unnamed before the next list at
        /// 20340.
        /// </summary>
        PIT4Edycja = 20331,

        /// <summary>
        /// ZPRz
        /// </summary>
        ZNPRLista = 20340,
        /// <summary>
        /// 20341 pairs with ZNPRLista at 20340, but the two names do not share a plain
        /// prefix-plus-suffix pattern, so one name cannot be built from the other by swapping a
        /// suffix.
        /// </summary>
        ZNPRw06Edycja = 20341,

        /// <summary>
        /// VAT-UE
        /// </summary>
        VATUELista = 20350,
        /// <summary>
        /// 20351 to 20353 are three edit values sharing the list at 20350, and Enum.GetValues
        /// returns them in that numeric order.
        /// </summary>
        VATUEEdycja = 20351,
        VATUEAEdycja = 20352,
        VATUEBEdycja = 20353,

        #endregion PIT

        #region Ewidencja środków trwałych

        /// <summary>
        /// Lista środków trwałych.
        /// </summary>
        SrTLista = 20400,

        /// <summary>
        /// Edycja nagłówka takiego jak środki trwałe.
        /// </summary>
        SrTEdycja = 20401,

        /// <summary>
        /// Lista grup środków trwałych
        /// </summary>
        SrHLista = 20402,

        /// <summary>
        /// 20403 pairs with SrHLista at 20402. The amortization members that follow keep counting
        /// from 20404 without a break.
        /// </summary>
        SrHEdycja = 20403,

        /// <summary>
        /// Parametry generowania dokumentów Amortyzacji
        /// </summary>
        UstawParametryGeneratoraDokumentuAM = 20404,

        /// <summary>
        /// 20405 and 20406 continue from 20404. After 20406 the count carries on straight into the
        /// next region at 20407.
        /// </summary>
        UstawParametryGeneratoraPlanuAM = 20405,

        WyswietlPlanAmortyzacji = 20406,

        #endregion Ewidencja środków trwałych

        #region Wyposażenie

        /// <summary>
        /// Lista wyposażenia
        /// </summary>
        WypLista = 20407,
        /// <summary>
        /// 20408 pairs with WypLista (20407). Although declared in a different region, both values
        /// continue the same unbroken run that started at 20400.
        /// </summary>
        WypEdycja = 20408,

        #endregion Wyposażenie
        #region WspEdycja

        /// <summary>
        /// 20409 is followed by 20411, so 20410 is unnamed and converts to an undefined value.
        /// </summary>
        WsKEdycja = 20409,

        /// <summary>
        /// PREProstyEdycja is 20411, far from PRELista and PREEdycja at 24000 and 24001. A range
        /// test such as value &gt;= 24000 &amp;&amp; value &lt;= 24999 would therefore not include
        /// it.
        /// </summary>
        PREProstyEdycja = 20411,

        #endregion WspEdycja

        #region Wyposażenie nietrwałe

        /// <summary>
        /// 20412 to 20414 continue after 20411 with no gap; the three values share one region
        /// though they use two prefixes.
        /// </summary>
        WyNLista = 20412,
        WyNEdycja = 20413,
        WyEEdycja = 20414,

        #endregion Wyposażenie nietrwałe

        #region Ewidencja środków trwałych agregaty

        /// <summary>
        /// 20415 is the only member of its region and sits one above WyEEdycja (20414).
        /// </summary>
        SrAEdycja = 20415,

        #endregion Ewidencja środków trwałych agregaty

        #region Majątek Uzytkownika

        /// <summary>
        /// 20416 and 20417 continue one above the single value of the previous region.
        /// </summary>
        MUzLista = 20416,

        MUzEdycja = 20417,

        #endregion Majątek Uzytkownika

        #region Środki trwałe i wyposażenia - uaktualnnienie wartości oraz metody księgowania poza wartościami nabycia

        /// <summary>
        /// 20418 to 20423 fill the next six numbers. After 20423 the values jump to 20500, leaving
        /// 20424 to 20499 undefined.
        /// </summary>
        SrOOEdycja = 20418,
        SrMUEdycja = 20419,

        WyOOEdycja = 20420,
        WyMUEdycja = 20421,

        /// <summary>
        /// 20422 and 20423 close this run; code that tests for these two procedures must compare
        /// against both values separately.
        /// </summary>
        SrTUstawParametryZawieszeniaAmo = 20422,

        SrTUstawParametryZmianyBilansowa = 20423,

        #endregion Środki trwałe i wyposażenia - uaktualnnienie wartości oraz metody księgowania poza wartościami nabycia

        #region Remanenty

        /// <summary>
        /// Lista spisu z natury.
        /// </summary>
        ReNLista = 20500,

        /// <summary>
        /// 20501. Remanenty runs 20500 to 20504 and the next region continues directly from 20505,
        /// so the two share no boundary gap.
        /// </summary>
        ReNEdycja = 20501,

        ReELista = 20502,

        ReEEdycja = 20503,

        /// <summary>
        /// 20504 is the last value of this region; adding a member here would need a number outside
        /// 20500 to 20515, which are all taken.
        /// </summary>
        ImportRemenentuZPliku = 20504,

        #endregion Remanenty

        #region Aukcje

        /// <summary>
        /// Lista dotyczaca aukcji.
        /// </summary>
        AuELista = 20505,

        /// <summary>
        /// 20506. This region pairs a list with its edit for three prefixes: 20505/20506,
        /// 20507/20508 and 20509/20510.
        /// </summary>
        AuEEdycja = 20506,

        AuPLista = 20507,

        AuPEdycja = 20508,

        AuTLista = 20509,

        AuTEdycja = 20510,

        /// <summary>
        /// 20511 and 20512 are edit values that have no list value next to them in this region.
        /// </summary>
        AuKEdycja = 20511,

        AuREdycja = 20512,

        /// <summary>
        /// RenumeracjaReE (20513) is declared here while ReELista and ReEEdycja are 20502 and 20503
        /// in the previous region; grouping by region is not grouping by prefix.
        /// </summary>
        RenumeracjaReE = 20513,

        RenumeracjaAuK = 20514,

        /// <summary>
        /// 20515 ends the run; the next region begins at 20516 with no gap.
        /// </summary>
        RenumeracjaAuP = 20515,

        #endregion Aukcje

        #region Emerytury Rolnicze

        /// <summary>
        /// Lista nagłówków.
        /// </summary>
        KSTLista = 20516,

        #endregion Emerytury Rolnicze

        #region  KST (Arkusz PIT4R)

        /// <summary>
        /// 20517 begins a region whose four values continue straight from KSTLista at 20516.
        /// </summary>
        EksportujSpisZNaturyDoBOM = 20517,

        ZmienRejestr = 20518,

        PIT4RwEdycja = 20519,

        /// <summary>
        /// KSTEdycja is 20520 while KSTLista is 20516 in the previous region, so here the edit
        /// value is four above the list value, not one.
        /// </summary>
        KSTEdycja = 20520,

        #endregion KST (Arkusz PIT4R)


        #region Bank

        /// <summary>
        /// The bank block starts at 23001, not 23000, so 23000 has no name; 20521 to 23000 are all
        /// undefined.
        /// </summary>
        BNaLista = 23001,

        BNaEdycja = 23002,

        BRaLista = 23003,

        BRaEdycja = 23004,

        DDfLista = 23005,

        DDfEdycja = 23006,

        BZpLista = 23007,

        BZpEdycja = 23008,

        /// <summary>
        /// BRpLista (23009) and BRpEdycja (23010) are followed by BZdLista at 23013, which leaves
        /// 23011 and 23012 undefined.
        /// </summary>
        BRpLista = 23009,
        BRpEdycja = 23010,

        BZdLista = 23013,

        BZdEdycja = 23014,

        RozLista = 23015,

        RozEdycja = 23016,

        UstawParametrySplituPlatnosci = 23017,

        /// <summary>
        /// Dla wszystkich kont rozliczeniowych zmienia parametry na wskazane,
        /// z możliwością ograniczenia wyboru sal do konkretnego.
        /// </summary>
        UstalParametryMc = 23018,

        /// <summary>
        /// 23019 follows UstalParametryMc at 23018, so the two parameter members are adjacent
        /// values.
        /// </summary>
        UstalParametry = 23019,

        /// <summary>
        /// 23020. Other members ending in 2Ksi sit at 23029, 23038, 23042 and 23060, so no
        /// arithmetic rule derives them; each has to be referenced by name.
        /// </summary>
        BRp2Ksi = 23020,

        NONLista = 23021,

        NONEdycja = 23022,

        ZaznaczKandydatowDoGeneracjiNO = 23023,

        NZNLista = 23024,

        NZNEdycja = 23025,

        PSNLista = 23026,

        PSNEdycja = 23027,

        ZaznaczKandydatowDoGeneracjiNZ = 23028,

        NON2Ksi = 23029,

        /// <summary>
        /// 23030 to 23032 keep the NO, NZ, PS order used for the list-edit pairs from 23021 to
        /// 23027.
        /// </summary>
        GenerujWsadowoNO = 23030,

        GenerujWsadowoNZ = 23031,

        GenerujWsadowoPS = 23032,

        /// <summary>
        /// Okno parametrów Kalkulatora KB
        /// </summary>
        KalkulatorKB = 23033,

        /// <summary>
        /// 23034 and 23035 continue the run after the documented 23033.
        /// </summary>
        ImportBankowParametry = 23034,

        PokazSumyZaznPlatnosci = 23035,

        #region Rozliczenia walutowe

        /// <summary>
        /// A #region nested inside the Bank region still has no effect on values; 23036 simply
        /// follows 23035.
        /// </summary>
        RozKursLista = 23036,

        RozKursEdycja = 23037,

        ROZ2Ksi = 23038,

        DodatkoweOperacjePrzyZapisieRejestru = 23039,

        #endregion

        #region Rozliczenia Walutowe

        /// <summary>
        /// 23040 to 23042 repeat the list, edit, 2Ksi layout of 23036 to 23038 under other names.
        /// </summary>
        RozliczeniaLista = 23040,

        RozliczeniaEdycja = 23041,

        ROZLICZENIA2Ksi = 23042,

        #endregion
        #region Formaty plików bankowów

        /// <summary>
        /// The bank file formats occupy 23043 to 23049 without gaps.
        /// </summary>
        BFNLista = 23043,

        BFNEdycja = 23044,

        BFEEdycja = 23045,

        BnkFormatWymExp = 23046,

        BnkFormatWymImp = 23047,

        BnkExpPrzelWindow = 23048,

        BnkImpPrzelWindow = 23049,

        /// <summary>
        /// 23051 follows 23049 and skips 23050, so (ProcedureId)23050 is undefined.
        /// </summary>
        RozListaNieroz = 23051,

        UstawParametryZmianyWaluty = 23052,

        ListaDokRozliczajacych = 23053,

        UstawParametryGenWsadOdsNOPS = 23054,

        #endregion

        #region Import/Export BAZY

        /// <summary>
        /// 23055 continues directly after 23054; this region holds only the one member.
        /// </summary>
        BOMWEdycja = 23055,

        #endregion Import/Export BAZY

        /// <summary>
        /// Магазин валют
        /// </summary>
        MagazynWalut = 23056,

        /// <summary>
        /// Rozchody kasowe
        /// </summary>
        BRKMWEdycja = 23057,

        /// <summary>
        /// 23058 to 23061 fill the numbers between the documented 23057 and 23062.
        /// </summary>
        UstawParametryZmianyKategorii = 23058,

        ImportUrzedowParametry = 23059,

        MW2Ksi = 23060,

        MW2KPR = 23061,

        /// <summary>
        /// Kandydaci do rozliczenia
        /// </summary>
        KandydaciDoRozliczenia = 23062,

        /// <summary>
        /// Parametry seryjnej zmiany konta przeciwstawnego.
        /// </summary>
        UstawParametryZmianyKontaPrzeciwstawnego = 23063,

        /// <summary>
        /// 23064 to 23069 share the Knt prefix with no gaps; the same prefix appears again at 23071
        /// and 23076.
        /// </summary>
        KntUstawParametryZmianyKategorii = 23064,

        KntUstawParametryZmianyKont = 23065,

        KntUstawParametryZmianyGrupy = 23066,

        KntUstawParametryZmianyWarPl = 23067,

        KntUstawParametryZmianyWarHandl = 23068,

        KntUstawParametryZmianyAtr = 23069,

        /// <summary>
        /// 23070 sits between two Knt members, 23069 and 23071, so a range such as 23064 to 23076
        /// chosen by prefix would also include members with other prefixes.
        /// </summary>
        UstawParametryGenWsadOdsNZ = 23070,

        KntUstawParametryZmianyESklep = 23071,

        UstawParametryZmianySchemWind = 23072,

        ImportKRSTParametry = 23073,

        /// <summary>
        /// 23074 and 23075 form a list-edit pair placed in the middle of the parameter-change
        /// series.
        /// </summary>
        KPNLista = 23074,

        KPNEdycja = 23075,

        KntUstawParametryZmianyStatusu = 23076,

        UstawParametryZmianyKolumnyKPiR = 23077,

        UstawParametrySeryjnegoRozliczaniaPlatnosci = 23078,

        UstawParametryZmianyFormyPlatnosci = 23079,

        UstawParametryZmianyPodmiotu = 23080,

        /// <summary>
        /// 23081 is the highest value in the bank block; the chart block starts at 23500, so 23082
        /// to 23499 are undefined.
        /// </summary>
        UstawParametryZmianyOpisu = 23081,

        #endregion Bank

        #region Wykresy

        /// <summary>
        /// 23500 opens the chart block, which runs without gaps to 23520.
        /// </summary>
        OknoWykresu = 23500,

        HierarchiaWykresow = 23501,

        WkDEdycja = 23502,

        WkDLista = 23503,

        WkM0Edycja = 23504,

        WkWLista = 23505,

        WkWEdycja = 23506,

        /// <summary>
        /// 23507 sits between WkWEdycja (23506) and the second run that starts at 23508.
        /// </summary>
        EdycjaZapytaniaPrzedWykonaniem = 23507,
        /// <summary>
        /// The second run 23508 to 23512 follows the order of 23502 to 23506 except at its start:
        /// here the WkD2 list (23508) precedes its edit (23509), while WkDEdycja (23502) precedes
        /// WkDLista (23503).
        /// </summary>
        WkD2Lista = 23508,

        WkD2Edycja = 23509,

        WkM02Edycja = 23510,

        WkW2Lista = 23511,

        WkW2Edycja = 23512,

        Wykresy_SzukajTekstu = 23513,

        Wykr_Znajdz_UstawParametry = 23514,

        GrphWizardOdwParGr = 23515,

        GrphWizardOdwWstT = 23516,

        GenericLookup = 23517,

        EdycjaFiltraPrzedWykonaniemWydruku = 23518,

        PanelAnaliz = 23519,

        /// <summary>
        /// 23520 ends the first chart run. 23521 to 23550 are unnamed, so the members below restart
        /// at 23551.
        /// </summary>
        Wykr_Znajdz_UstawParametryPanel = 23520,

        /// <summary>
        /// The parameter wizard members take 23551 to 23556 in the order declared.
        /// </summary>
        ParamDynWizardDeklPar = 23551,

        ParamDynWizardOdwPar = 23552,

        ParamDynWizardDeklZmT = 23553,

        ParamDynWizardOdwZmT = 23554,

        ParamDynWizardFun = 23555,

        ParamDynWizardWyr = 23556,

        AktualizujStandardoweWykresy = 23557,

        /// <summary>
        /// 23558 ends the chart values; the unindented #endregion and #region lines that follow
        /// compile the same as indented ones.
        /// </summary>
        HasloWykr = 23558,

#endregion Wykresy

#region CDC

        /// <summary>
        /// 23559 and 23560 continue straight from 23558.
        /// </summary>
        CDCSalda = 23559,

        CDCWyciagCzyHistoria = 23560,

#endregion

        /// <summary>
        /// 23561 to 23563 are declared outside any region yet keep counting from 23560.
        /// </summary>
        WykonanieZapytaniaSQL = 23561,

        SSOLogin = 23562,

        UstawParametryWsadowegoGenerowaniaPS = 23563,

        #region Kadry i Płace

        #region PRE

        /// <summary>
        /// 24000 and 24001 open the 24000 band with the PRE list and edit.
        /// </summary>
        PRELista = 24000,

        PREEdycja = 24001,

        #endregion PRE

        #region Umowy

        UMWLista = 24002,

        UMWEdycja = 24003,


        /// <summary>
        /// DODListaW to DODListaP use 24210 to 24213. After DODLista (24004), 24005 is unnamed and
        /// RDZLista takes 24006.
        /// </summary>
        DODLista = 24004,


        #endregion Umowy

        RDZLista = 24006,

        RDZEdycja = 24007,

        HWYLista = 24008,

        HWYEdycja = 24009,

        HZTLista = 24010,

        HZTEdycja = 24011,

        #region Zaangażowania


        /// <summary>
        /// 24012 pairs with ZANEdycja at 24013 in the same region.
        /// </summary>
        ZANLista = 24012,


        //Kadry
        ZANEdycja = 24013,

        #endregion Zaangażowania

        #region Umowy Przerwy

        UPRLista = 24014,

        UPREdycja = 24015,

        /// <summary>
        /// 24016 and 24017 carry an _JO suffix. The underscore is part of the identifier, so
        /// Enum.Parse needs it in the input string.
        /// </summary>
        UPR_JOLista = 24016,

        UPR_JOEdycja = 24017,

        #endregion Umowy Przerwy

        #region Płace


        #region WPL

        /// <summary>
        /// 24018 comes before WPLLista at 24019; both share the WPL prefix, followed by WPLEdycja
        /// (24020).
        /// </summary>
        WPLPracLista = 24018,

        WPLLista = 24019,

        WPLEdycja = 24020,

        /// <summary>
        /// WPEEdycja (24021) is declared in the WPL region under its own prefix, right after 24020.
        /// </summary>
        WPEEdycja = 24021,

        #endregion WPL

        #region LPL

        /// <summary>
        /// 24022 and 24023 form the LPL pair; 24024 and 24025 are unnamed before DKMLista at 24026.
        /// </summary>
        LPLLista = 24022,

        LPLEdycja = 24023,

        #endregion LPL

        #region DKM

        /// <summary>
        /// Lista dokumentów
        /// </summary>
        DKMLista = 24026,

        /// <summary>
        /// 24027 pairs with DKMLista at 24026, and the two code-list members follow at 24028 and
        /// 24029.
        /// </summary>
        DKMEdycja = 24027,

        DKMKodZawoduLista = 24028,

        DKMKodZawoduEdycja = 24029,

        #endregion

        #region Tytuły Umowy

        /// <summary>
        /// 24030 and 24031 form a pair; 24032 and 24033 are unnamed before DOHLista.
        /// </summary>
        TytUmowyLista = 24030,

        TytUmowyEdycja = 24031,

        #endregion Tytuły Umowy

        #region DOH

        /// <summary>
        /// 24034 and 24035 form the DOH pair. DOHEdycjaW, DOHEdycjaS and DOHEdycjaZ extend the same
        /// prefix at 24214 to 24216.
        /// </summary>
        DOHLista = 24034,

        DOHEdycja = 24035,

        #endregion DOH

        #region TWP

        /// <summary>
        /// 24036 to 24039 mix prefixes inside one region. KALLista2 at 24039 is numerically
        /// unrelated to KalLista at 24046.
        /// </summary>
        TWPListaSlownik = 24036,

        TWPKonfLista = 24037,

        TWSLista = 24038,

        KALLista2 = 24039,

        #endregion TWP

        #region Miejscowość

        /// <summary>
        /// 24040 and 24041 form a pair; the members after this region keep counting from 24042.
        /// </summary>
        MiastoLista = 24040,

        MiastoEdycja = 24041,
        #endregion Miejscowość

        /// <summary>
        /// 24042 and 24043 are declared between regions and continue the run without a gap.
        /// </summary>
        PREHistoriaLista = 24042,

        PREAktualizacja = 24043,

        #region DKK

        /// <summary>
        /// 24044 and 24045 form a pair; the next region starts at 24046.
        /// </summary>
        DKKLista = 24044,

        DKKEdycja = 24045,
        #endregion DKK

        #region Kalendarz
        /// <summary>
        /// KalLista (24046) and KalEdycja (24047) come first; KadEdycja (24048) then sits between
        /// two regions both labelled Kalendarz, and repeated region labels compile without
        /// complaint.
        /// </summary>
        KalLista = 24046,

        KalEdycja = 24047,
        #endregion

        KadEdycja = 24048,
        #region Kalendarz

        /// <summary>
        /// 24049 and 24050 continue after KadEdycja at 24048.
        /// </summary>
        KalDodajSwieta = 24049,

        KalWstawSerie = 24050,
        #endregion Kalendarz



        #region Wskaźniki techniczne Firmy

        /// <summary>
        /// 24051 is the only member of its region.
        /// </summary>
        FirWskazniki = 24051,

        #endregion Wskaźniki techniczne Firmy

        #region ZUS

        /// <summary>
        /// 24052 to 24054 fill this region; the three members after it continue at 24055.
        /// </summary>
        FirZobowiazaniaZUS = 24052,

        PrgPodstawaZUS = 24053,

        PrgSkladkiZUS = 24054,

        #endregion ZUS

        /// <summary>
        /// 24055 to 24057 continue unbroken from 24054 outside any region.
        /// </summary>
        PrgStalePodatkowe = 24055,

        PrgWynagrodzenia = 24056,

        PrgZasilki = 24057,

        #region Cechy

        /// <summary>
        /// 24058, 24059 and 24060 each stand alone in their own region, one value apiece.
        /// </summary>
        CpEdycja = 24058,

        #endregion Cechy

        #region Parametry Praw

        PpEdycja = 24059,

        #endregion

        #region Nieobecności

        /// <summary>
        /// The name starts with lowercase frm. Enum.Parse is case sensitive unless the ignoreCase
        /// overload is used, so "FrmNieobecnosc" would not match.
        /// </summary>
        frmNieobecnosc = 24060,

        #endregion

        #region Zestaw Czasu Pracy

        /// <summary>
        /// FrmZestCzasu (24061) starts with an uppercase F while frmNieobecnosc (24060) and
        /// frmZestCzasuPracyElem (24129) start lowercase, so a case-sensitive parse must match each
        /// spelling exactly.
        /// </summary>
        FrmZestCzasu = 24061,

        PplEdycja = 24062,

        PprEdycja = 24063,

        #endregion

        #region Składki ZUS

        /// <summary>
        /// 24064 follows PprEdycja at 24063.
        /// </summary>
        FirSkladkiZUS = 24064,

        #endregion

        /// <summary>
        /// 24065 and 24066 are declared outside any region and continue the count.
        /// </summary>
        FirCfgKalendarze = 24065,

        FirPodatki = 24066,

        /// <summary>
        /// 24067 and 24068 continue without a gap; the next region starts at 24069.
        /// </summary>
        WPLListaWszystkichWyplat = 24067,

        WPLListaWszystkichEtatow = 24068,
        #region KEDU

        /// <summary>
        /// 24069 is the only member of its region.
        /// </summary>
        KeduPlik = 24069,

        #endregion KEDU

        #region DKN

        /// <summary>
        /// 24070. Other names starting with DKN appear at 24079, 24108, 24121, 24182 and 30265, so
        /// no single range covers them.
        /// </summary>
        DKNLista = 24070,

        #endregion DKN

        #region PIT

        /// <summary>
        /// 24071 to 24073 form one of several PIT regions in this band; later ones hold 24086,
        /// 24088, 24090, 24091 and 24183.
        /// </summary>
        PIT11Edycja = 24071,

        PIT8AEdycja = 24072,

        PIT8BEdycja = 24073,

        #endregion PIT

        /// <summary>
        /// 24074 and 24075 are declared between regions and continue the count.
        /// </summary>
        FirCfgZasilki = 24074,

        PIT8ALista = 24075,

        #region DRA

        /// <summary>
        /// 24076 is the only member of its region.
        /// </summary>
        DraEdycja = 24076,

        #endregion DRA

        #region Formularze ZUS

        /// <summary>
        /// 24077 is the list here. The edit values are 24078 and 24080 to 24084, with DKNZUSLista
        /// taking 24079 in between.
        /// </summary>
        ZUSLista = 24077,

        ZUAEdycja = 24078,
        /// <summary>
        /// 24079 separates ZUAEdycja (24078) from ZIUAEdycja (24080), so the edit values of this
        /// region are not one contiguous range.
        /// </summary>
        DKNZUSLista = 24079,

        ZIUAEdycja = 24080,

        ZCNAEdycja = 24081,

        ZCZAEdycja = 24082,

        ZWUAEdycja = 24083,

        /// <summary>
        /// 24084 is the last of the edit run that began at 24080.
        /// </summary>
        ZZAEdycja = 24084,


        #endregion Formularze ZUS

        #region Zaliczki

        /// <summary>
        /// 24085 is the only member of its region.
        /// </summary>
        ZaliczkiLista = 24085,

        #endregion

        #region PIT

        /// <summary>
        /// 24086 is the only member of this PIT region.
        /// </summary>
        PIT40_9Edycja = 24086,

        #endregion PIT

        /// <summary>
        /// 24087 is declared between two PIT regions and keeps the count going.
        /// </summary>
        WPLSplatyLista = 24087,

        #region PIT

        /// <summary>
        /// 24088 is again alone in its PIT region.
        /// </summary>
        IFT1Edycja = 24088,

        #endregion PIT

        /// <summary>
        /// 24089 sits between PIT regions, one above 24088.
        /// </summary>
        LPLZestawienie = 24089,

        #region PIT

        /// <summary>
        /// 24090 and 24091 keep the numeric sequence; the member after them does not.
        /// </summary>
        IFT1_4Edycja = 24090,

        PIT8A_10Edycja = 24091,

        /// <summary>
        /// 24183 is out of sequence. It is declared here after 24091, but Enum.GetValues returns it
        /// between DKNSeryjneLista (24182) and PglEdycja (24184), whose regions are far below, so a
        /// member added near 24183 must be checked against this line.
        /// </summary>
        PIT8C_3Edycja = 24183,

        #endregion PIT

        #region DZL

        /// <summary>
        /// Numbering resumes at 24092, right after 24091, so the out-of-sequence member above
        /// leaves no hole at this point.
        /// </summary>
        DZLLista = 24092,

        DZLEdycja = 24093,

        DZAEdycja = 24094,

        #endregion DZL

        #region Wzorce

        /// <summary>
        /// 24095 and 24096 form the pair of this region.
        /// </summary>
        WZRKonfListaOld = 24095,

        WZREdycja = 24096,

        #endregion Wzorce

        #region PRS

        /// <summary>
        /// 24097 and 24098 form the PRS pair. WZRListaTree (24099) shares its prefix with the
        /// 24095/24096 members but is declared in this region.
        /// </summary>
        PRSLista = 24097,

        PRSEdycja = 24098,

        WZRListaTree = 24099,

        #endregion PRS

        #region TWP - Słownik "Typy wynagrodzeń płatnych"

        /// <summary>
        /// 24100. The TWP prefix also appears at 24036, 24037, 24115 and 24116.
        /// </summary>
        TWPLista = 24100,

        TWPEdycja = 24101,

        #endregion TWP - Słownik "Typy wynagrodzeń płatnych"

        #region TNB - Słownik teksty na pasku

        /// <summary>
        /// 24102 and 24103 form the pair of this region.
        /// </summary>
        TNBLista = 24102,

        TNBEdycja = 24103,
        #endregion TNB - Słownik teksty na pasku

        /// <summary>
        /// (Generowanie wsadowe pliku LPL /)
        /// </summary>
        LPLDoKsiegi = 24104,

        #region PPM - Słownik "Pracownik podzbiory mapowania"

        /// <summary>
        /// 24105 and 24106 follow LPLDoKsiegi (24104) with no gap.
        /// </summary>
        PPMLista = 24105,

        PPMEdycja = 24106,

        #endregion PPM - Słownik "Pracownik podzbiory mapowania"

        #region Parametery - Zaokrąglenia

        /// <summary>
        /// 24107 is the only member of its region.
        /// </summary>
        FirZaokraglenia = 24107,

        #endregion Parametery - Zaokrąglenia

        #region Deklaracje - DKN

        /// <summary>
        /// 24108 and 24109 continue from 24107.
        /// </summary>
        DKNDeklaracjeSeryjneParam = 24108,

        DeklZgloszZusSeryjnie = 24109,

        #endregion

        #region LNB - Lista Najważniejszych Beneficjentów

        /// <summary>
        /// 24110 to 24112 fill this region; TLNLista takes 24112.
        /// </summary>
        LNBLista = 24110,

        LNBEdycja = 24111,

        TLNLista = 24112,
        #endregion

        #region Kalendarz

        /// <summary>
        /// FirCfgSerieKalEdycja (24113) comes before FirCfgSerieKalLista (24114), edit before list.
        /// </summary>
        FirCfgSerieKalEdycja = 24113,

        FirCfgSerieKalLista = 24114,

        #endregion

        #region TWP

        /// <summary>
        /// 24115 and 24116 continue the run.
        /// </summary>
        TWPAlgorytmLista = 24115,

        TWPAlgorytm12 = 24116,

        #endregion
        /// <summary>
        /// 24117 is declared between regions, one above 24116.
        /// </summary>
        FirProgiLimitow = 24117,

        #region Strefy
        /// <summary>
        /// Lista stref.
        /// </summary>
        FirCfgStrefy = 24118,
        /// <summary>
        /// 24119 pairs with 24118. 24120 is unnamed, so the next region starts at 24121.
        /// </summary>
        FirCfgStrefaEdycja = 24119,

        #endregion Strefy

        #region Deklaracje - DKN - IWA
        /// <summary>
        /// 24121. The missing spaces around = make no difference to the value.
        /// </summary>
        DKNIWALista=24121,

        IwaEdycja = 24122,

        #endregion

        #region Lokalizacje
        /// <summary>
        /// Lista lokalizacji.
        /// </summary>
        LOKLista = 24123,
        /// <summary>
        /// 24124 pairs with LOKLista at 24123.
        /// </summary>
        LOKEdycja = 24124,
        #endregion Lokalizacje

        #region Komórka organizacyjna
        /// <summary>
        /// Lista komórek organizacyjnych.
        /// </summary>
        OPKLista = 24125,
        /// <summary>
        /// 24126 pairs with OPKLista at 24125.
        /// </summary>
        OPKEdycja = 24126,
        #endregion Komórka organizacyjna

        #region Grupa funkcję
        /// <summary>
        /// Lista grup funkcji.
        /// </summary>
        OPPLista = 24127,
        /// <summary>
        /// 24128 pairs with OPPLista at 24127.
        /// </summary>
        OPPEdycja = 24128,

        /// <summary>
        /// 24129 starts with lowercase frm, like frmNieobecnosc, so a case-sensitive Enum.Parse
        /// needs that exact casing.
        /// </summary>
        frmZestCzasuPracyElem = 24129,

        #endregion Grupa funkcję

        #region Deklaracje - DEKS - ODB
        /// <summary>
        /// 24130 and 24131 form the pair of this region.
        /// </summary>
        DEKSODLista = 24130,

        InfdEdycja = 24131,
        #endregion

        #region Aktualizacja Wydziałów w Płatnościach
        /// <summary>
        /// 24132. 24133 and 24134 are skipped before ADFLista, so both convert to undefined values.
        /// </summary>
        PREAktualizacjaWydzial = 24132,

        #endregion

        #region Ankiety danych dodatkowych
        /// <summary>
        /// 24135 to 24137 continue after the two skipped numbers.
        /// </summary>
        ADFLista = 24135,

        ADFEdycja = 24136,

        ADFListaSlownik = 24137,

        #endregion Ankiety danych dodatkowych

        #region Atrybuty kwot


        /// <summary>
        /// This region spans 24138 to 24143 and mixes lists and edits under several prefixes.
        /// </summary>
        AKRLista = 24138,

        AKHLista = 24139,

        AKHEdycja = 24140,

        PozyczkiLista = 24141,

        PlatnosciLista = 24142,

        PlatnosciEdycja = 24143,

        #endregion Atrybuty kwot

        #region Spłaty

        /// <summary>
        /// 24144 and 24145. SPLEdycjaKnt (24172) shares the prefix but lies elsewhere.
        /// </summary>
        SPLLista = 24144,

        SPLEdycja = 24145,

        #endregion Spłaty

        #region Nieobecności KartaPracy
        /// <summary>
        /// 24146 is the only member of its region.
        /// </summary>
        FirTypNieobKartaPracy = 24146,
        #endregion
        #region Dodatki i Potrącenia

        /// <summary>
        /// 24147 is the list; its edit DFZEdycja is 24152, five higher and declared outside this
        /// region.
        /// </summary>
        DFZLista = 24147,

        DefinicjeZmian = 24148,

        PolaPracownika = 24149,
        #endregion Dodatki i Potrącenia
        #region Kalendarz wewnetrzny

        /// <summary>
        /// 24150 is the only member of its region.
        /// </summary>
        FirCfgSerieKalEdycjaWeWy = 24150,
        #endregion Kalendarz wewnetrzny

        #region Dodatki seryjne/atrybuty

        /// <summary>
        /// 24151. DOD_AKRSeryjne2 at 24218 repeats the name with a suffix and a value 67 higher.
        /// </summary>
        DOD_AKRSeryjne = 24151,

        #endregion Dodatki seryjne/atrybuty

        /// <summary>
        /// 24152 is the edit for DFZLista (24147); the two are five apart.
        /// </summary>
        DFZEdycja = 24152,

        DodatekSeryjny = 24153,

        #region Status wypłaty

        /// <summary>
        /// 24154 is the only member of its region.
        /// </summary>
        WPLStatusOkno = 24154,

        #endregion Status wypłaty

        /// <summary>
        /// 24155 is declared between regions and keeps the count going.
        /// </summary>
        UMWNetto = 24155,
        #region DOW_1 - lista konfiguracji
        /// <summary>
        /// 24156 is the single member of its region.
        /// </summary>
        LNBKonfLista = 24156,
        #endregion

        #region Interakcje
        /// <summary>
        /// 24157 and 24158 form the two members of this region.
        /// </summary>
        Interakcja = 24157,
        InterakcjaElement = 24158,
        #endregion
        /// <summary>
        /// 24159 and 24160 sit outside any region and continue the run.
        /// </summary>
        PREPrzenoszenieOpisuAnalit = 24159,
        PREListaPKZP = 24160,

        #region Skladki pracownika

        /// <summary>
        /// 24161 and 24162 form the pair of this region.
        /// </summary>
        KZPLista = 24161,
        KZPEdycja = 24162,

        #endregion

        #region Parametery płatnosci

        /// <summary>
        /// 24163 and 24164 continue from 24162.
        /// </summary>
        ParametryForm = 24163,
        WyplatyPKZPLista = 24164,

        #endregion

        #region Hisoria zmian

        /// <summary>
        /// 24165 and 24166 form the pair of this region.
        /// </summary>
        HRMLista = 24165,
        HRMEdycja = 24166,

        #endregion

        #region Podstawa refundacji

        /// <summary>
        /// 24167 and 24168 form the pair of this region.
        /// </summary>
        PORLista = 24167,
        POREdycja = 24168,

        #endregion

        #region Wypłaty pozostałe

        /// <summary>
        /// 24169 is the only member of its region.
        /// </summary>
        POZEdycja = 24169,

        #endregion
        /// <summary>
        /// 24170. AKRGrupowySeryjny at 24221 shares the prefix.
        /// </summary>
        AKRKwotaGrupowego = 24170,

        #region PIT-8AR

        /// <summary>
        /// 24171 to 24174 share one region, though only the first name carries that region's label.
        /// </summary>
        PIT8AR_1Edycja = 24171,
        SPLEdycjaKnt = 24172,
        PRESubEdycja = 24173,
        PREFotoEdycja = 24174,

        #endregion

        #region Firma
        /// <summary>
        /// 24175. The related FirAtrybutyGrupy and FirAtrybutyKlasy members sit at 29131 to 29134.
        /// </summary>
        FirAtrybutyGrupyDodajKlasy = 24175,
        #endregion

        #region Grupa płac refundacji

        /// <summary>
        /// 24176 to 24178 fill this region.
        /// </summary>
        GPRLista = 24176,

        GPREdycja = 24177,

        GPSLista = 24178,

        #endregion

        /// <summary>
        /// 24179 is declared between regions.
        /// </summary>
        WPLZestawienie = 24179,
        #region Korekty
        /// <summary>
        /// 24180 to 24182 precede 24183, which is declared in the PIT region much earlier.
        /// </summary>
        KorektaSklW = 24180,
        KorektaZalFIS = 24181,
        DKNSeryjneLista = 24182,
        #endregion Korekty

        #region PIT-8C
        /// <summary>
        /// 24184 and 24185 resume after 24183, which is declared elsewhere, so sorting by value
        /// puts that member just before this one.
        /// </summary>
        PglEdycja = 24184,
        PgrEdycja = 24185,

        #endregion

        #region Deklaracje PEFRON
        /// <summary>
        /// 24186 is the only member of its region.
        /// </summary>
        KDGEdycja = 24186,
        #endregion

        #region Wewnetrzny kalendarz godzinowy
        /// <summary>
        /// 24187 is the only member of its region.
        /// </summary>
        FirCfgSerieKalGodzEdycjaWeWyView = 24187,
        #endregion

        #region Stanowisko - narzędzia
        /// <summary>
        /// 24188. WstawDniPracy at 26034 is a separate value with a similar name.
        /// </summary>
        WstawDniEdycja = 24188,
        #endregion

        #region Ciągle na tym oknie
        /// <summary>
        /// 24189 is the only member of its region.
        /// </summary>
        KorektaPrzychod50 = 24189,

        #endregion

        /// <summary>
        /// 24190 is declared between regions.
        /// </summary>
        SeryjnyPIT = 24190,

        #region Cechy
        /// <summary>
        /// 24191 to 24193 fill this region.
        /// </summary>
        CNTLista = 24191,

        CNTEdycja = 24192,

        CNKEdycja = 24193,
        #endregion

        #region Parametry do łączenia API z Altum
        /// <summary>
        /// 24194 is the only member of its region.
        /// </summary>
        FirParametryAltum = 24194,
        #endregion

        /// <summary>
        /// 24195 is declared between regions.
        /// </summary>
        KorektaZamUmowChor = 24195,

        #region Upload pliku z urzedu
        /// <summary>
        /// 24196 is the only member of its region.
        /// </summary>
        DOUEdycja = 24196,

        #endregion

        #region Zawody
        /// <summary>
        /// 24197 and 24198 form the pair of this region.
        /// </summary>
        ZAWLista = 24197,

        ZAWEdycja = 24198,
        #endregion

        #region PIT-R

        /// <summary>
        /// 24199 closes the 24100s; the next member takes 24200.
        /// </summary>
        PITR_Edycja = 24199,

        #endregion

        /// <summary>
        /// 24200 to 24203 run list, edit, list, list under the TWY and TWK prefixes.
        /// </summary>
        TWYLista = 24200,

        TWYEdycja = 24201,

        TWKLista = 24202,

        TWYListaSlownik = 24203,

        /// <summary>
        /// 24204 to 24207 continue without gaps outside any region.
        /// </summary>
        KalkulatorView = 24204,

        PRMEdycja = 24205,

        PeselDuplikatyLista = 24206,

        ImportyEZwoln = 24207,

        #region Pouczenie/Polecenie

        /// <summary>
        /// 24208 is the only member of its region.
        /// </summary>
        EPEdycja = 24208,

        #endregion

        /// <summary>
        /// 24209 sits between regions.
        /// </summary>
        DPLAlgorytm = 24209,

        #region Grupy Dodatków Pracowiczych / Potrąceń

        /// <summary>
        /// 24210 to 24213 use the W, S, Z and P suffixes in that order.
        /// </summary>
        DODListaW = 24210,

        DODListaS = 24211,

        DODListaZ = 24212,

        DODListaP = 24213,

        #endregion

        #region LIMITDOD Grupy dodtków hist - rozliczenie limitowanego wynagradzania

        /// <summary>
        /// 24214 to 24216 use only the W, S and Z suffixes, and 24217 stays unnamed before
        /// DOD_AKRSeryjne2 at 24218.
        /// </summary>
        DOHEdycjaW = 24214,

        DOHEdycjaS = 24215,

        DOHEdycjaZ = 24216,
        #endregion

        #region Atrybuty kwot/dodatki-potrącenia jednocześnie

        /// <summary>
        /// 24218 follows the unnamed 24217.
        /// </summary>
        DOD_AKRSeryjne2 = 24218,

        #endregion Atrybuty kwot/dodatki-potrącenia jednocześnie

        /// <summary>
        /// 24219 to 24221 continue outside any region.
        /// </summary>
        PREAktualizacjaCentrum = 24219,

        ArchiwizacjaWyplat = 24220,

        AKRGrupowySeryjny = 24221,

        #region Bibl. Preinstalowane - eksport danych osobowych
        /// <summary>
        /// 24222. The missing space after = has no effect.
        /// </summary>
        PreExportDaneOsobowe =24222,
        #endregion

        /// <summary>
        /// 24223 is declared between regions.
        /// </summary>
        ETeczkiCfgView = 24223,
        #region Grupy personalne
        /// <summary>
        /// 24224 and 24225 form the pair of this region.
        /// </summary>
        PRTLista = 24224,

        PRTEdycja = 24225,
        #endregion

        #region DMS
        /// <summary>
        /// Konfiguracja dokumentów HR z Unity.DMS na bazie Optimy.
        /// </summary>
        FirPlaceDokumenty = 24226,
        #endregion

        /// <summary>
        /// 24227 to 24229 follow 24226 without a gap.
        /// </summary>
        PrgSkladkiPPK = 24227,

        FirCfgOpisyDW = 24228,

        FirCfgOpisDWEdycja = 24229,

        #region Duplikacja mailingu
        /// <summary>
        /// 24230 is the only member of its region.
        /// </summary>
        MailDuplikatyLista = 24230,
        #endregion

        #region Holding – Ofertowanie urlopów wypoczynkowych
        /// <summary>
        /// 24231 is the only member of its region.
        /// </summary>
        HZOEdycja = 24231,
        #endregion

        #region Holding - formularz oceny rocznej
        /// <summary>
        /// 24232 is the only member of its region.
        /// </summary>
        RudEdycja = 24232,
        #endregion

        /// <summary>
        /// 24233. The similarly named SeryjneDodanieLimitow is 29135 in the 29000 band.
        /// </summary>
        SeryjneUsuwanieLimitow = 24233,

        ExportMetadanePrac=24234,

        PKWLista = 24235,

        PDILista = 24236,

        /// <summary>
        /// 24237 is the highest value in the 24000 band; the enclosing regions close after it and
        /// the next member is 25000.
        /// </summary>
        KFPIWLista = 24237,
        #endregion Płace
        #endregion Kadry i Płace


        #region Towary

        /// <summary>
        /// 25000 opens the goods band.
        /// </summary>
        TwrLista = 25000,

        FaLista = 25001,

        /// <summary>
        /// UrzLista is 25002 while UrzEdycja is 25005, so this list and its edit are three apart.
        /// </summary>
        UrzLista = 25002,

        /// <summary>
        /// Okno edycji karty towarowej.
        /// </summary>
        TwrEdycja = 25003,

        /// <summary>
        /// The TrNEdycja members carry one suffix per document type, and their values do not follow
        /// suffix order: FS 25004, FK 25006, WPK 25011.
        /// </summary>
        TrNEdycjaFS = 25004,

        UrzEdycja = 25005,

        TrNEdycjaFK = 25006,

        FSElemEdycja = 25007,

        FKElemEdycja = 25008,

        RaportFISK = 25009,

        ZasLista = 25010,

        TrNEdycjaWPK = 25011,

        /// <summary>
        /// 25012. 25013 to 25020 are unnamed, so WZLista takes 25021.
        /// </summary>
        QZasLista = 25012,

        /// <summary>
        /// From 25021 to 25034 the members alternate list on odd and edit on even numbers: WZ
        /// 25021/25022, PZ 25023/25024, and so on up to MM 25033/25034.
        /// </summary>
        WZLista = 25021,

        TrNEdycjaWZ = 25022,

        PZLista = 25023,

        TrNEdycjaPZ = 25024,

        BOLista = 25025,

        TrNEdycjaBO = 25026,

        PILista = 25027,

        TrNEdycjaPI = 25028,

        RWLista = 25029,

        TrNEdycjaRW = 25030,

        PWLista = 25031,

        TrNEdycjaPW = 25032,

        MMLista = 25033,

        TrNEdycjaMM = 25034,

        /// <summary>
        /// 25035 breaks the alternation; 25036 is then skipped and TrNEdycjaWZKW takes 25037.
        /// </summary>
        TrNEdycjaRWPWK = 25035,

        TrNEdycjaWZKW = 25037,

        /// <summary>
        /// Dostęp do okna księgowania dokumentów magazynowych.
        /// </summary>
        KsiegujHaMag = 25038,

        /// <summary>
        /// TrNEdycjaRO (25039) is one below its list ROLista (25040), the reverse of the order from
        /// 25021 to 25034.
        /// </summary>
        TrNEdycjaRO = 25039,

        ROLista = 25040,

        /// <summary>
        /// ZDLista (25041) and TrNEdycjaZD (25042) return to list-then-edit.
        /// </summary>
        ZDLista = 25041,

        TrNEdycjaZD = 25042,

        /// <summary>
        /// 25043 to 25046 hold two lists, then two edits in the same PWP, RWS order.
        /// </summary>
        PWPLista = 25043,

        RWSLista = 25044,

        TrNEdycjaPWP = 25045,

        TrNEdycjaRWS = 25046,

        TrNEdycjaFNOTAK = 25047,

        /// <summary>
        /// 25048 and 25049 continue the run between the edit members.
        /// </summary>
        TwrHistoria = 25048,

        KntHistoria = 25049,

        TrNEdycjaBOK = 25050,

        KsiegowanieFA2VAT = 25051,
        CenyEdycja = 25052,

        EksportDoEdiObridex = 25053,

        SprzedazDedykowana = 25054,

        /// <summary>
        /// 25055 to 25057 continue without a gap.
        /// </summary>
        CennikExportW = 25055,

        MMExportW = 25056,

        MMImportW = 25057,

        ZamkniecieOkresu = 25058,

        OffLineOddzialW = 25059,

        TrNEdycjaPWPKI = 25060,

        /// <summary>
        /// 25061 sits between 25060 and AtrLista at 25062.
        /// </summary>
        KnOEdycja = 25061,

        /// <summary>
        /// 25062 and 25063 form the list-edit pair, followed by 25064 and 25065.
        /// </summary>
        AtrLista = 25062,

        AtrEdycja = 25063,

        TwrAtrEdycja = 25064,

        KntAtrEdycja = 25065,

        /// <summary>
        /// Dostęp do zageregowania ilosci z zamówień w PZ.  
        /// </summary>
        UtworzZamowienieDostawcy = 25066,

        /// <summary>
        /// 25067 and 25068 form the pair.
        /// </summary>
        KodCNLista = 25067,

        KodCNEdycja = 25068,

        Ecod2Priteno = 25069,

        /// <summary>
        /// 25070 to 25073 hold one list and three edit or parameter members.
        /// </summary>
        IntrastatLista = 25070,

        IntrastatEdycja = 25071,

        ISElementEdycja = 25072,

        UstawParamIntrastat = 25073,

        /// <summary>
        /// 25074 is the list and TrNEdycjaRR takes 25075.
        /// </summary>
        FRRLista = 25074,

        TrNEdycjaRR = 25075,

        /// <summary>
        /// 25076 to 25079 hold two lists, then the edits in the same WKA, PKA order.
        /// </summary>
        WKALista = 25076,

        PKALista = 25077,

        TrNEdycjaWKA = 25078,

        TrNEdycjaPKA = 25079,

        /// <summary>
        /// 25080 and 25081 form a pair; SOEEdycja takes 25083 after 25082.
        /// </summary>
        SOLista = 25080,

        SOEdycja = 25081,

        OfflineStanyWInnnych = 25082,

        SOEEdycja = 25083,

        TrNEdycjaWKPKK = 25084,

        /// <summary>
        /// 25085 and 25086 form the pair just before the ISklep region.
        /// </summary>
        TwGLista = 25085,

        TwGEdycja = 25086,

        #region ISklep

        /// <summary>
        /// 25087 opens a region that continues the count to 25105.
        /// </summary>
        ZamLista = 25087,

        UtworzAI = 25088,

        FaCyklLista = 25089,

        FaCyklEdycja = 25090,

		/// <summary>
		/// Tab indentation compiles the same as spaces. Here the edit (25091) precedes AIPLista
		/// (25092).
		/// </summary>
		TrNEdycjaAIP = 25091,

		AIPLista = 25092,

		FaCyklElemEdycja = 25093,

        /// <summary>
        /// 25094 to 25105 continue without gaps.
        /// </summary>
        AtrHistoria = 25094,

        KntRabaty = 25095,

        CfgGrupy = 25096,

        ZleceniaLista = 25097,

        Intrastat2XML = 25098,

        FaCyklKntEdycja = 25099,

        DokAtrEdycja = 25100,

        ZlecenieEdycja = 25101,

        CzynnoscEdycja = 25102,

        CzescEdycja = 25103,

        NotatkaEdycja = 25104,

        ZlecenieWartosc = 25105,

        #endregion  ISklep

        #region FK - Generator FS GENERATOR LIST TYPU FaKwitPIS - SALON

        /// <summary>
        /// DokEdycja (25106) comes before DokLista (25107), edit before list.
        /// </summary>
        DokEdycja = 25106,

        DokLista = 25107,

        DefCenyLookup = 25108,

        RodzajeULista = 25109,

        RodzajUEdycja = 25110,

        /// <summary>
        /// 25112 follows RodzajUEdycja (25110), leaving 25111 unnamed.
        /// </summary>
        UrzadzeniaLista = 25112,

        UrzadzeniaEdycja = 25113,

        SrZAtrUrzadzeniaEdycja = 25114,

        EtapBiezacyEdycja = 25115,

        EtapPowiazanyEdycja = 25116,

        DokPodgladProcesu = 25117,

        DokSkrzynkaOperatora = 25118,

        EtapKolejnyEdycja = 25119,

        SrsAkceptujCzescioweFakturowanie = 25120,

        GenerujEFaktury = 25121,

        DostawyHistoria = 25122,

        ImportFromExcel = 25123,

        RaportBrakow = 25124,

        KontrolaBrakowDetal = 25125,
        TwrZmianaCeny = 25126,

        /// <summary>
        /// 25127 is the highest value in the goods band; the enclosing regions close after it and
        /// 26000 follows.
        /// </summary>
        ObdWybierzKatalogDlaZapiszPlik = 25127,

        #endregion db KS towary Ksiega serwisowa

        #endregion Towary

	    #region KP - księga przychodów i rozchodów

	    #region Lista kont
	    /// <summary>
	    /// 26000 opens the 26000 band.
	    /// </summary>
	    ListaKont = 26000,
	    #endregion Lista kont

	    #region Definicja nagłówka konta
	    /// <summary>
	    /// 26001 and 26002 form the pair; 26003 is unnamed.
	    /// </summary>
	    DeNLista = 26001,

	    DeNEdycja = 26002,
	    #endregion Definicja nagłówka konta

	    #region Obroty i Salda
	    /// <summary>
	    /// 26004 is the only member of its region.
	    /// </summary>
	    OiSLista = 26004,
	    #endregion Obroty i Salda

	    #region Definicja elementów konta
	    /// <summary>
	    /// 26005 is the only member of its region.
	    /// </summary>
	    DeEEdycja = 26005,
	    #endregion Definicja elementów konta

	    #region Tworzenie definicji konta

	    /// <summary>
	    /// 26006; 26007 is unnamed before SchemNEdycja.
	    /// </summary>
	    KontoEdycja = 26006,
	    #endregion Tworzenie definicji konta

	    #region Schematy
	    /// <summary>
	    /// SchemNEdycja (26008) comes before SchemNLista (26009), which is declared in the next
	    /// region.
	    /// </summary>
	    SchemNEdycja = 26008,
	    #endregion Schematy

	    #region Zestawienia
	    SchemNLista = 26009,

	    ListaZestawien = 26010,

	    ZestEdycja = 26011,
	    #endregion Zestawienia

	    /// <summary>
	    /// 26012 to 26020 are declared outside any region and continue without gaps.
	    /// </summary>
	    OiSAcc = 26012,

	    ListaPozZest = 26013,

	    ZestEdycjaPozycji = 26014,

	    BoNLista = 26015,

	    BoNEdycja = 26016,

	    /// <summary>
	    /// 26017 and 26018 continue from 26016.
	    /// </summary>
	    DeNRenumeracja = 26017,

	    DeNBufor2Ksiega = 26018,
	    WizNag = 26019,

	    SchemEEdycja = 26020,

	    /// <summary>
	    /// 26021 and 26022 continue the run.
	    /// </summary>
	    CIT8Lista = 26021,

	    PreCIT2Edycja = 26022,

	    KkNLista = 26023,

	    KkNEdycja = 26024,

	    SprOkrKragKoszt = 26025,

	    /// <summary>
	    /// 26026 to 26028 go KSI, KPR, EwRyc, while the VAT-prefixed counterparts go EwRyc 20104,
	    /// KPR 20105 and KSI 20124.
	    /// </summary>
	    EDNDoKSI = 26026,

	    EDNDoKPR = 26027,

	    EDNDoEwRyc = 26028,



	    /// <summary>
	    /// 26029 and 26030 continue from 26028.
	    /// </summary>
	    KontrolaSaldKontRozr = 26029,

	    KontrolaSaldKontRozrPodglad = 26030,

	    KwotyDod = 26031,

	    SchKOGeneruj = 26032,

	    KontrolaSaldaParam = 26033,

	    /// <summary>
	    /// WstawDniPracy (26034) and UsunDniPracy (26038) are four apart.
	    /// </summary>
	    WstawDniPracy = 26034,

	    /// <summary>
	    /// 26035 and 26036 form a list-edit pair.
	    /// </summary>
	    ListaProjektow = 26035,


	    ProjektEdycja = 26036,

	    BoEEdycja = 26037,

	    UsunDniPracy = 26038,


	    /// <summary>
	    /// 26039 and 26040 form a pair.
	    /// </summary>
	    PWalLista = 26039,

	    PWalEdycja = 26040,


	    /// <summary>
	    /// 26041 and 26042 form a pair.
	    /// </summary>
	    GrupyKontLista = 26041,

	    GrupyKontEdycja = 26042,

	    /// <summary>
	    /// 26043 to 26045 are one list and two edits.
	    /// </summary>
	    BuNLista = 26043,

	    BuNEdycja = 26044,

	    BuEEdycja = 26045,

	    /// <summary>
	    /// 26046 to 26050 continue without gaps.
	    /// </summary>
	    ExpEDeklaracja = 26046,

	    CIT8w20Edycja = 26047,

	    CITDw3Edycja = 26048,

	    CITSTw7Edycja = 26049,

	    CITSTAw5Edycja = 26050,
        #region DkZ - Definicja konta zerowego
	    /// <summary>
	    /// 26051 and 26052 end the 26000 band.
	    /// </summary>
	    DkZLista = 26051,

	    DkZEdycja = 26052,
        #endregion DkZ - Definicja konta zerowego
	    #endregion KP - księga przychodów i rozchodów


	    #region Konfiguracja

	    /// <summary>
	    /// Biuro rachunkowe - zarządzanie klientami
	    /// </summary>
	    BiuroRachunkowe = 27100,

	    /// <summary>
	    /// Okso konfiguracjne.
	    /// </summary>
	    Cfg_Frame = 29000,

	    #endregion

	    /// <summary>
	    /// 29002 skips 29001 after Cfg_Frame at 29000. BiuroRachunkowe (27100) is the only value
	    /// between 26052 and 29000.
	    /// </summary>
	    ZarzadzanieFirmami = 29002,

	    /// <summary>
	    /// 29003 to 29038 run without gaps.
	    /// </summary>
	    CfgBazEdycja = 29003,

	    CfgCenyLista = 29004,

	    CfgDaneDeklDoch = 29005,

	    CfgDaneDeklPIT5 = 29006,

	    CfgDaneDeklRycz = 29007,

	    CfgDaneFirmy = 29008,

	    CfgDefDokLista = 29009,

	    CfgFirmaMagazynDokumenty = 29010,

	    CfgFirmaSrTrwParametry = 29011,

	    CfgFormaPlatnEdycja = 29012,

	    CfgFormyPlatnLista = 29013,

	    CfgGrupyLista = 29014,

	    CfgKartyKredytoweLista = 29015,

	    CfgKsiegowoscParametry = 29016,

	    CfgPieczatkiLista = 29017,

	    CfgPlatnosciDoRejestruVAT = 29018,

	    CfgWydrukiRejestrow = 29019,

	    CfgBazZakazForm = 29020,

	    CfgDeklaracje = 29021,

	    CfgDrukarkiFiskalneLista = 29022,

	    CfgOpeEdycja = 29023,

	    CfgKsiegowoscStawkiPodatkowe = 29024,

	    CfgProcZakazForm = 29025,

	    CfgProgramKsiegBiuro = 29026,

	    CfgProgramOperatorzy = 29027,

	    CfgProgramSrTrwParametry = 29028,

	    CfgSamochody = 29029,

	    CfgStawkaEdycja = 29030,

	    CfgStawkiLista = 29031,

	    CfgSymboleStawekDlaDrukLista = 29032,

	    CfgUzytkowe = 29033,

	    CfgOgolneParametryFirmy = 29034,

	    CfgZmianaHasla = 29035,

	    CfgHandelIntrastat = 29036,

	    CfgDrukarkaOkno = 29037,

	    /// <summary>
	    /// 29038. 29039 is unnamed, so WalEdycja takes 29040 and this list and edit are two apart.
	    /// </summary>
	    WalCfgLista = 29038,

	    WalEdycja = 29040,

	    KursDniaEdycja = 29041,

	    CfgDziennikiLista = 29042,

	    CfgOkresyObrLista = 29043,

	    ListaWynikowZest = 29044,

	    /// <summary>
	    /// PALista 29045 and FZLista 29046 come first, then the edits in FZ, PA order at 29047 and
	    /// 29048.
	    /// </summary>
	    PALista = 29045,

	    FZLista = 29046,

	    TrNEdycjaFZ = 29047,

	    TrNEdycjaPA = 29048,

	    CfgWydrukiParametry = 29049,

	    CfgSerieDokumentowLista = 29050,

	    CfgFirmaHandelDokumenty = 29051,

	    CfgKasaBankParametry = 29052,

	    CfgHandelParametry = 29053,

	    CfgMagazynParametry = 29054,

	    MagLista = 29055,

	    MagEdycja = 29056,

	    CfgFirmaKasaBankDokumenty = 29057,

	    CfgOdsetkiUstawoweLista = 29058,

	    FirParametry = 29059,

	    CfgFirmaKsiegowoscDokumenty = 29060,

	    CfgFirmaHandelWydrukFaktury = 29061,

	    /// <summary>
	    /// BazCreate to BazConvert take 29062 to 29067; BazReIndex is 29081.
	    /// </summary>
	    BazCreate = 29062,

	    BazDelete = 29063,

	    BazBackup = 29064,

	    BazRestore = 29065,

	    BazRegister = 29066,

	    BazConvert = 29067,

	    CfgKsiegowoscDeklaracje = 29068,

	    CfgDziennikEdycja = 29069,

	    RabLista = 29070,

	    SchKOLista = 29071,

	    SchKOEdycja = 29072,

	    SchKOEEdycja = 29073,

	    RecepEdycja = 29074,

	    RecepLista = 29075,

	    HLPEdycja = 29076,

	    HLPLista = 29077,

	    CALREBEXAbout = 29078,

	    CALREBEXAboutTech = 29079,

	    CALREBEXAboutKlucz = 29080,

	    BazReIndex = 29081,

	    CfgPracaRozproszona = 29082,

	    KomElemEdycja = 29083,

	    /// <summary>
	    /// 29084; 29085 is unnamed.
	    /// </summary>
	    CfgCRMParametry = 29084,

	    /// <summary>
	    /// 29086 and CfgInformacjaEdycja (29088) skip 29085, 29087 and 29089.
	    /// </summary>
	    CfgInformacjeLista = 29086,

	    CfgInformacjaEdycja = 29088,

	    /// <summary>
	    /// 29090 resumes consecutive numbering.
	    /// </summary>
	    TerminyLista = 29090,

	    TerminEdycja = 29091,

	    CfgFirmaCRMDokumenty = 29092,

	    CfgPowiadomieniaParametry = 29093,

	    ListaKontaktow = 29094,

	    EdycjaKontaktu = 29095,

	    WKuEdycja = 29096,

	    TypyKursowWalCfgLista = 29097,

	    EdycjaCzasuKontaktu = 29098,

	    InformacjeBiezace = 29099,

	    CfgOgolneParametryProgramu = 29100,

	    CfgOkresEdycja = 29101,

	    LookupKolejka = 29102,

	    LookupKolejkaSQL = 29103,

	    CfgHandelRabaty = 29104,

	    CfgWykresyParametry = 29105,

	    KreatorBazy = 29106,

	    CfgMagazynInicjacja = 29107,

	    CfgDatyDokumentow = 29108,

	    PFLista = 29109,

	    TrNEdycjaPF = 29110,

	    KntDplLista = 29111,

	    /// <summary>
	    /// FKElemEdycjaOLD (29112) and FSElemEdycjaOLD (29113) are separate values from
	    /// FKElemEdycja (25008) and FSElemEdycja (25007).
	    /// </summary>
	    FKElemEdycjaOLD = 29112,

	    FSElemEdycjaOLD = 29113,

	    /// <summary>
	    /// 29114; 29115 is unnamed before PrgParametry.
	    /// </summary>
	    CfgDaneFirmyVAT7 = 29114,

	    PrgParametry = 29116,

	    CfgStanowiskoHandelParametry = 29117,

	    FWSLista = 29118,

	    FWZLista = 29119,

	    TrNEdycjaFWS = 29120,

	    TrNEdycjaFWZ = 29121,

	    CfgJDPFragmenty = 29122,

	    JDPDokumentyLista = 29123,

	    JDPDokumentEdycja = 29124,

	    CfgZakazy = 29125,

	    /// <summary>
	    /// 29126; 29127 is unnamed before 29128.
	    /// </summary>
	    TrNEdycjaFSZL = 29126,

	    ConfigureMyLinks = 29128,

	    CfgFormyPlatnDlaDF = 29129,

	    CfgWydrukiRejestrowMarza = 29130,

	    FirAtrybutyGrupy = 29131,

	    FirAtrybutyKlasy = 29132,

	    FirAtrybutyGrupyEdycja = 29133,

	    FirAtrybutyKlasyEdycja = 29134,

	    /// <summary>
	    /// 29135. The similarly named SeryjneUsuwanieLimitow is 24233.
	    /// </summary>
	    SeryjneDodanieLimitow = 29135,

	    ListaAtrybutow = 29136,

	    AtrybutEdycja = 29137,

	    AtrybutHistEdycja = 29138,

	    ListaKlasAtrybutow = 29139,

	    AtrybutySeryjnie = 29140,

	    ListaGrupAtrybutow = 29141,

	    ListaWartosciKlasy = 29142,

	    FirFormatyRcp = 29143,

	    FirFormatyRcpEdycja = 29144,

	    CfgMagazynKaucje = 29145,

	    FirZestawyRegulRcp = 29146,

	    FirZestawyRegulRcpEdycja = 29147,

	    FirZestawyRegulRcpElemEdycja = 29148,

	    PracListaKartRcpEdycja = 29149,

	    ImportRcp = 29150,

	    ListaFormatowRcp = 29151,

	    CfgKAtrybutyKlasy = 29152,

	    CfgKAtrybutyKlasyEdycja = 29153,

	    CfgKAtrybutyGrupy = 29154,

	    ListaPodstaw = 29155,

	    PodstawaChor = 29156,

	    /// <summary>
	    /// Parametry biura rachunkowego ustawiane do x-bs-biu.
	    /// </summary>
	    CfgBiuroRachunkoweParametry = 29157,

	    PracListaKartRcp = 29158,

	    TrNEdycjaTF = 29159,

	    TFLista = 29160,

	    /// <summary>
	    /// Parametry biura rachunkowego ustawiane do x-bs-biu-user (taskica w biurze).
	    /// </summary>
	    CfgStanowiskoBiuroRachunkoweParametry = 29161,

	    CfgKategorieCzasuPracy = 29162,

	    CfgRejestracjaCzasuSesjeLista = 29163,

	    CfgRejestarcjaCzasuSesjaEdycja = 29164,


	    UstawBiezacyOkresObrachunkowy = 29165,

	    CfgKsiegowoscKontowaParametry = 29166,

	    CfgKsiegowoscZaokraglenia = 29167,

	    CfgDaneFirmyDeklaracje = 29168,

	    AtrybutyInteraktywnie = 29169,

	    OknoOnLine = 29170,

	    NieobecnosciInteraktywnie = 29171,

	    NieobecnosciSeryjnie = 29172,

	    CfgKolektorOkno = 29173,

	    FirParametryXL = 29174,

	    CfgEtapyLista = 29175,

	    CfgOperatorEksport = 29176,

	    CfgOperatorImport = 29177,

	    CfgImportKursowNBP = 29178,

	    CfgZleceniaSerwisoweLista = 29179,

	    ImportyKEDU = 29180,

	    /// <summary>
	    /// 29181; 29182 and 29183 are unnamed.
	    /// </summary>
	    CfgFirmaSerwisDokumenty = 29181,

	    /// <summary>
	    /// DABEdycja (29184) comes before DABLista (29185), edit before list.
	    /// </summary>
	    DABEdycja = 29184,

	    DABLista = 29185,

	    CfgKsiegowoscLimity = 29186,

	    ESklep = 29187,

	    TrNEdycjaFWSK = 29188,

	    CfgSekretariatLista = 29189,

	    /// <summary>
	    /// 29190; 29191 and 29192 are unnamed.
	    /// </summary>
	    CfgSekretariatDokumenty = 29190,

	    CfgStanowiskoPrzypomnienie = 29193,

	    WalParamWindow = 29194,

	    CfgKasaFiskLista = 29195,

	    CfgKasaFiskEdycja = 29196,

	    CfgCenyEdycja = 29197,

	    CfgKasyFiskalneLista = 29198,

	    KasaExport = 29199,

	    KasaFiskImportPA = 29200,

		/// <summary>
		/// 29201 and 29202 are tab-indented; indentation has no effect.
		/// </summary>
		CfgKatalogiWspLista = 29201,
		CfgKatalogWspEdycja = 29202,

		CfgSymboleStawekDlaKasLista = 29203,

		CfgDzialyLista = 29204,

		CfgKatalogiLista = 29205,

		CfgKatalogEdycja = 29206,

		WskaznikiKonfigW = 29207,

		CfgOdsetkiPodatkoweLista = 29208,

		SekEtapyLista = 29209,

		SekEtapEdycja = 29210,

		SekSchematyLista = 29211,

		SekSchematEdycja = 29212,

		EtpListaLookup = 29213,

		ElemEdycjaDostawy = 29214,

		CfgPulpitMParam = 29215,

		CfgMagazynKGO = 29216,

		CfgFirmaSerwisParametry = 29217,

		Detal = 29218,


		CfgFirmaSerwisDokumentyPowiazane = 29219,

		CfgAutomatSynchronizacjiHarmonogramy = 29220,

		CfgAutomatSynchronizacjiOperator = 29221,

		CfgSncEdycja = 29222,

		/// <summary>
		/// 29223; the next value is 29300, so 29224 to 29299 are undefined.
		/// </summary>
		CfgAutomatSynchronizacjiParametry = 29223,

		/// <summary>
		/// Zmiana hasła operatora pomocy.
		/// </summary>
		CfgZmianaHaslaPM = 29300,

        /// <summary>
        /// 29301 follows 29300 without a gap.
        /// </summary>
        AktualizacjaNazwSerwerow = 29301,

        /// <summary>
        /// Zmiana hasla kont SQL.
        /// </summary>
        ZmianaHaslaSQL = 29302,

        ZarzadzaniePamieciaSerwera = 29303,

        /// <summary>
        /// Parametry konfiguracji dokumentów źródłowych dla eDeklaracji ZUS
        /// </summary>
        CfgeDeklaracjeParametry = 29304,

        /// <summary>
        /// Dokumenty źródłowe z wysyłką eDeklaracji ZUS
        /// </summary>
        CfgeDeklaracje = 29305,

        /// <summary>
        /// 29996 to 29999 sit just under 30000, well above 29305.
        /// </summary>
        CALREBEXOfertowanie = 29996,

        CALREBEXLicenceWarning = 29997,

        CfgStanowiskoUzytkowe = 29998,

	    /// <summary>
	    /// Kalendarz
	    /// </summary>
	    Kalendarz = 29999,


		//Konfiguracja - Pulpit głowny - CRM - Terminarz
		CrmTerminarz = 30044,

        /// <summary>
        /// Aktualizacja planu kont z pliku
        /// </summary>
        SchKsiExp = 30063,

        /// <summary>
        /// Import planu kont z pliku
        /// </summary>
        SchKsiImp = 30064,

        /// <summary>
        /// Edycja nagłówka konta zakupu IAC (lista kont IAC)
        /// </summary>
        AtrybutEdycjaVAT = 30070,

        /// <summary>
        /// Parametry drukowania
        /// </summary>
        PrintParamWindow = 30071,

        /// <summary>
        /// Lista konfiguracja raportów o przyjazdach
        /// </summary>
        KRoLista = 30086,

        /// <summary>
        /// Parametry konfiguracji - rozszerzenia stanowiska
        /// </summary>
        CfgStanowiskoPracaRozp = 30087,

        /// <summary>
        /// Okno edycji deklaracji pracy
        /// </summary>
        SzDekEdycja = 30088,

        /// <summary>
        /// Okno edycji pojazdu w deklaracji pracy
        /// </summary>
        SzDekElemEdycja = 30089,

        /// <summary>
        /// Ogólne parametry firmy kwot dodatkowych
        /// </summary>
        KwotyDodEdycja = 30090,

        /// <summary>
        /// Ogólne parametry środowiska
        /// </summary>
        Ogolne = 30100,
        
        /// <summary>
        /// Parametry konfiguracji dla pracy rozproszonej rejestrów
        /// </summary>
        CfgPracaRozproszonaRejestry = 30101,


        /// <summary>
        /// Użytkownicy systemu obsługujący pracę rozproszoną rejestrów
        /// </summary>
        CfgUWD = 30106,

        /// <summary>
        /// 30138 sits between 30106 and 30142.
        /// </summary>
        PaczkiLista = 30138,

        /// <summary>
        /// Deklaracja parametrów PIT28
        /// </summary>
        CfgDaneDeklPIT28 = 30142,

        /// <summary>
        /// Edycja danych w ramach zeznania śoleckiego
        /// </summary>
        KSIPSEdycja = 30143,

        /// <summary>
        /// Edycja danych w ramach zeznania zawodowego
        /// </summary>
        KSIPZEdycja = 30144,

        /// <summary>
        /// Edycja danych w ramach zeznania NieOpodatkowane
        /// </summary>
        KSINOEdycja = 30145,

        /// <summary>
        /// Lista zeznań śoleckich dla PIT28
        /// </summary>
        KSIPSLista = 30146,

        /// <summary>
        /// Lista zeznań zawodowych dla PIT28
        /// </summary>
        KSIPZLista = 30147,

        /// <summary>
        /// Lista zeznań NieOpodatkowanych dla PIT28
        /// </summary>
        KSINOLista = 30148,

        /// <summary>
        /// Okno Multi Edycji Dokumentu dla wszystkich list KSI
        /// </summary>
        KSIDokMultiEdycja = 30149,

	    /// <summary>
	    /// Edycja PIT28w13 dla dok. KSH
	    /// </summary>
	    PIT28w13Edycja = 30150,
        
        /// <summary>
        /// Data rozliczenia, obliczenia udziałów, wyrównania pracownika
        /// </summary>
        KRoDataRozliczeniaEdycja = 30161,


	    /// <summary>
	    /// Edycja PITOw15Edycja dla dok. KSH
	    /// </summary>
	    PITOw15Edycja = 30162,

	    /// <summary>
	    /// Edycja PIT28Aw11Edycja dla dok. KSH
	    /// </summary>
	    PIT28Aw11Edycja = 30163,

	    /// <summary>
	    /// Edycja PIT28Bw10Edycja dla dok. KSH
	    /// </summary>
	    PIT28Bw10Edycja = 30164,

        /// <summary>
        /// Detal: Stanowiska Lista
        /// </summary>
        CfgDetalStanowiskaLista = 30172,

        /// <summary>
        /// Detal: Stanowiska Edycja
        /// </summary>
        CfgDetalStanowiskoEdycja = 30173,

        /// <summary>
        /// Edycja danych dodatkowych pracownika
        /// </summary>
        CfgDetalFunkcjaPracEdycja = 30174,

	    /// <summary>
	    /// Edycja PITBw10Edycja dla dok. KSH
	    /// </summary>
	    PITBw10Edycja = 30176,

        /// <summary>
        /// 30213 is far from the CfgDetal members at 30172 to 30174.
        /// </summary>
        CfgDetalFunkcjePrac = 30213,

        /// <summary>
        /// 30222. The same suffix appears at 30266, 30503 and 30504, not in one range.
        /// </summary>
        TwrJezykObcy = 30222,

		/// <summary>
		/// 30231 to 30234 continue without gaps.
		/// </summary>
		UstawPLUiNazweFiskWindow = 30231,

		UstawKGO = 30232,

		UstawEANWindow = 30233,

		SprawdzUnikalnoscNazwyFiskWindow = 30234,

        CfgMobileStanowiskaLista = 30240,

        CfgMobileStanowiskoEdycja = 30241,

        /// <summary>
        /// 30244 and 30245 sit far above the other VATUE members at 20350 to 20353.
        /// </summary>
        VATUECEdycja = 30244,

        VATUEKEdycja = 30245,

        KntGrupy = 30246,

        /// <summary>
        /// Proste okno do edycji nowego operatora (bez uprawnien, itp)
        /// </summary>
        SimpleDeNEdycja = 30249,

        /// <summary>
        /// Lista nieobecności (ePracownik)
        /// </summary>
        ListaNieobecnosci = 30255,
        /// <summary>
        /// Okno edycyjne Szablonu Zaświadczeń
        /// </summary>
        ZswaEdycja = 30264,

        /// <summary>
        /// Okno przeglądania wysłanych Zaświadczeń
        /// </summary>
        DKNZSWALista = 30265,

        /// <summary>
        /// 30266 shares the suffix of TwrJezykObcy at 30222.
        /// </summary>
        TwGJezykObcy = 30266,

        /// <summary>
        /// Lista producentów
        /// </summary>
        PrdLista = 30267,

        /// <summary>
        /// Edycja producenta
        /// </summary>
        PrdEdycja = 30268,

        /// <summary>
        /// Lista marek
        /// </summary>
        MrkLista = 30269,

        /// <summary>
        /// Edycja marki
        /// </summary>
        MrkEdycja = 30270,

        UstawStawkeWindow = 30271,

        /// <summary>
        /// 30272 and 30273 continue from 30271.
        /// </summary>
        ObdHistoriaEdycja = 30272,

        ObdArchiwumWydrukow = 30273,

        /// <summary>
        /// Potwierdzenie TaxFree
        /// </summary>
        PotwierdzenieTaxFree = 30279,

        CfgStanowiskoPlaceParametry = 30288,

        /// <summary>
        /// Parametry ogólne programu
        /// </summary>
        CfgStanowiskoOgolneParametry = 30292,

        /// <summary>
        /// Lista duplikatów w vanie
        /// </summary>
        VanListaDuplikatow = 30300,

        /// <summary>
        /// 30303 and 30304 form a list-edit pair.
        /// </summary>
        ZleceniaCykliczneLista = 30303,

        ZlecenieCykliczneEdycja = 30304,

        /// <summary>
        /// Konfiguracja szablonów e-mail
        /// </summary>
        KonfiguracjaSzablonowEMail = 30305,

        /// <summary>
        /// Edycja szablonu e-mail
        /// </summary>
        SzablonEMailEdycja = 30306,

        /// <summary>
        /// Lista szablonów e-mail
        /// </summary>
        ListaSzablonowEMail = 30307,

        /// <summary>
        /// Edycja operacji w zleceniu cyklicznym
        /// </summary>
        ZlecenieCykliczneElementEdycja = 30309,

        /// <summary>
        /// 30310. ZlecenieCykliczneElementEdycja is 30309, and 30308 is unnamed.
        /// </summary>
        ZlecenieCykliczne2Zlecenie = 30310,

        PreDeEEdycja = 30311,

        PodpisyEmailLista = 30312,

        PodpisyEmailEdycja = 30313,

        /// <summary>
        /// Edytor wiadomości e-mail
        /// </summary>
        EmailEdycja = 30314,

        /// <summary>
        /// Skrzynka pocztowa
        /// </summary>
        SkrzynkaPocztowa = 30315,

        /// <summary>
        /// Książka adresowa
        /// </summary>
        KsiazkaAdresowa = 30318,

        /// <summary>
        /// Edycja adresu e-mail z książki adresowej
        /// </summary>
        KsiazkaAdresowaEdycja = 30319,

        /// <summary>
        /// Lista duplikatów na podstawie nr obcego dokumentu (trn) dla magazynu
        /// </summary>
        TrNNumerObcyListaDuplikatow = 30320,

        /// <summary>
        /// Konto e-mail
        /// </summary>
        CfgKontoEmailEdycja = 30321,

        /// <summary>
        /// 30322 and 30323 put the edit before the list.
        /// </summary>
        JDPSzablonEdycja = 30322,

        JDPSzablonyLista = 30323,

        /// <summary>
        /// Dokumenty Modułu CRM
        /// </summary>
        CfgProgramCrmDokumenty = 30324,

        KntExport = 30325,

        /// <summary>
        /// Lista stanowisk sklepu internetowego
        /// </summary>
        CfgEsklepStanowiskaLista = 30326,

        /// <summary>
        /// Edycja stanowiska sklepu internetowego
        /// </summary>
        CfgEsklepStanowiskoEdycja = 30327,

        /// <summary>
        /// Edycja stanowiska sklepu i-Mall
        /// </summary>
        CfgIMallStanowiskoEdycja = 30328,

        /// <summary>
        /// Edycja szczegółów dokumentów JDP
        /// </summary>
        JDPEdycjaSzczegol = 30329,

        /// <summary>
        /// Okno wyboru klucza wymiany sklepu
        /// </summary>
        CfgEsklepKluczWymiany = 30330,

        CfgEsklepWaluta = 30331,

        /// <summary>
        /// 30332; 30333 to 30335 are unnamed.
        /// </summary>
        CfgGrupyKnt = 30332,

        TwrZmianaGrupy = 30336,

        TwrZmianaAtrybutu = 30337,

        EmailHasloEdycja = 30338,

        TwrZmianaISklep = 30339,

        TwrZmianaMarkaProducent = 30340,

        AIPElemLista = 30341,

        ZyskZTransakcji = 30342,

        TrNNumerObcyDuplikacjeWizard = 30343,

        EmailPrzekazEdycja = 30344,
       
        CfgKontaEmailLista = 30345,
       
        MockEdycja = 30346,

        /// <summary>
        /// Parametry efaktury do obsługi ARP
        /// </summary>
        CfgMagazynWegiel = 30347,

        /// <summary>
        /// Ewidencja wyrobów węglowych
        /// </summary>
        EwidencjaWyrobowWeglowych = 30351,

        /// <summary>
        /// 30353; 30352 is unnamed.
        /// </summary>
        EmailAkceptujCertyfikat = 30353,

        /// <summary>
        /// Alerty ochrony węgla lista
        /// </summary>
        AKCWWLista = 30354,
        
        /// <summary>
        /// Alarty ochrony wedla edycja
        /// </summary>
        AKCWWEdycja = 30355,

        EmailPrzypiszPodmiot = 30356,

        /// <summary>
        /// Konfiguracja szablonów wiadomości e-mail ograniczenie wyszukiwania
        /// </summary>
        KonfiguracjaSzablonowEMailWyszukiwanie = 30357,

        /// <summary>
        /// Edycja definicji migracji danych z firmy do firmy
        /// </summary>
        MigratorLista = 30362,

        /// <summary>
        /// Edycja definicji migracji danych z firmy do firmy
        /// </summary>
        MigratorEdycja = 30363,

        /// <summary>
        /// 30366 to 30371 skip only 30368.
        /// </summary>
        RemainderList = 30366,

        PlanKontDeleteOptionView = 30367,

        CiecieBazyTestView = 30369,

        CiecieBazyView = 30370,

        CiecieTowaryView = 30371,

        CfgOkresParametry = 30373,

        CfgKwotyCelneLista = 30374,
        /// <summary>
        /// 30375 follows 30374 on the very next line.
        /// </summary>
        SchKOHarmonogramView = 30375,

        CfgStanowiskoKasaBankParametry = 30376,

        PodpisCertyfikatWyborPytanie = 30377,

        IBard24FileLookupView = 30381,

        IBard24Login = 30384,

        EMailUsuwanieZalacznika = 30386,

        TrNEdycjaFKZbiorcza = 30392,

        VATZDEdycja = 30393,

        DlgLista = 30394,

        DlgNagEdycja = 30395,

        DlgElemEdycja = 30396,

        CfgCrmOfertaStatusy = 30397,
        KntUstawParametryZmianyMailing = 30398,

        CfgAutomatWindykacjiEdycja = 30399,

        SchematyWindykacjiLista = 30400,

        SchematWindykacjiEdycja = 30401,

        JDPTekstyLista = 30402,

        JDPTekstEdycja = 30403,

        JDPPolaDB = 30404,

        KntUstawParametry_SchematWindykacji = 30405,

        EtapSchematuWindykacjiEdycja = 30406,

        /// <summary>
        /// 30407; 30408 is unnamed.
        /// </summary>
        TrNEdycjaFRRK = 30407,

        ZestawyTwrLista = 30409,

        ZestawTwrEdycja = 30410,

        CfgDelegacjeView = 30411,
		EmailArchiwizacja = 30412,

		AutomatWindykacjiHistoriaZdarzen = 30413,

        ZestawZmianaISklep = 30414,

        CfgProgramParametry = 30415,

        CfgEPracownik = 30416,

        /// <summary>
        /// 30422; 30417 to 30421 are unnamed.
        /// </summary>
        SzablonSmsEdycja = 30422,

        /// <summary>
        /// 30423 and 30424 are followed by 30426, leaving 30425 unnamed.
        /// </summary>
        SmsLista = 30423,

        SmsEdycja = 30424,

        CfgSmsProgramParametry = 30426,

        CfgSmsFirmaParametry = 30427,

        SmsZakup = 30428,

        CfgSmsOswiadczenieWlasciciela = 30429,

        SmsRaport = 30430,

        ESSLista = 30437,

        CfgFirmaObdDokumentyPowiazane = 30440,

        OfertaDalnerix = 30443,

        /// <summary>
        /// 30448 and 30449 form a list-edit pair.
        /// </summary>
        VAT9MLista = 30448,

        VAT9MEdycja = 30449,

        IBard24FileLookup = 30450,

        TrNEdycjaFSKDanych = 30451,

        CfgKrajowyRejestrDlugow = 30453,

        KrdFormularzZgloszeniowy = 30455,

        KrdAkceptacjaRegulaminu = 30456,

        CfgSendit = 30457,

        CfgSenditAdresNadawczy = 30458,

        CfgSenditZakładaniekonta = 30459,

        CfgSenditLogowanieDoIstniejacego = 30460,

        ListaZlecenSendit = 30461,

        ZlecenieSendit = 30462,

        SenditWycena = 30464,

        SenditFaktury = 30466,

        CzynnoscNaZleceniuEdycja = 30469,

        EtapSchematuObdEdycja = 30470,

        EtapSchematuObdWspEdycja = 30471,

        CfgSenditRegulamin = 30472,

        TwrZmianaMobile = 30473,

        UstawOdliczeniaView = 30475,

        PITDEdycja = 30477,

        CfgSerwisOperacjiAutomatycznych = 30479,

        TwrZmianaZalacznika = 30480,

        CfgAutomatFaCyklEdycja = 30481,

        FaCyklCenyIlosciExportImport = 30482,

        Towary2Dok = 30485,

        CfgEPracownikOnlineEdycja = 30488,

        /// <summary>
        /// 30489 is far from MW2Ksi (23060) and MW2KPR (23061).
        /// </summary>
        MW2Ryc = 30489,

        PITUZEdycja = 30490,

        CIT8Ow9Edycja = 30491,

        CzescioweFakturowaniePA = 30492,

        CfgAutomatPrzypomnienCrkEdycja = 30493,

        /// <summary>
        /// Lista deklaracji PIT-37
        /// </summary>
        PIT37Lista = 30494,

        /// <summary>
        /// Edycja deklaracji PIT-37
        /// </summary>
        PIT37Edycja = 30495,
       
       
        /// <summary>
        /// 30496 follows PIT37Edycja at 30495.
        /// </summary>
        CfgAutomatZlecenCyklicznychEdycja = 30496,

        /// <summary>
        /// VAT27Edycja (30500) comes before VAT27Lista (30501).
        /// </summary>
        VAT27Edycja = 30500,

        VAT27Lista = 30501,

        MrkJezykObcy = 30503,

        PrdJezykObcy = 30504,

        KntParametryScalania = 30511,
        KntDupLista = 30512,

        CfgMagazynSSCC = 30515,

        EdycjaCykluZadaniaCrm = 30516,

        AwizoEdycja = 30517,

        AwizoOpakowanieEdycja = 30518,

        RozrachunkiKbView = 30522,

        RozrachunkiKsiLista=30523,

        ZmianaHaslaCALREBEXOpe = 30526,

        /// <summary>
        /// Odsetki
        /// </summary>
        CfgOdsetkiUstawoweZalTrnLista = 30540,

        /// <summary>
        /// Listy cen i rabatów
        /// </summary>
        OstatnieCeny = 30541,

		/// <summary>
		/// Definiowanie dnia w harmonogramie (dodatkowo w widoku)
		/// </summary>
		KalDodajSwietaSeryjnie = 30542,

        CfgTerminalPlatniczy = 30543,

        FaCykl2Fa = 30544,

        JpkView = 30547,

        EPracownikSynchronizacja = 30549,

        CfgStanowiskoOgolneJPK = 30551,

        KntParametryPrzepESklep = 30552,

        CfgFirmaSrodkiTrwaleDokumenty = 30559,

        SrTWypAILista = 30560,

        SrTAIEdycja = 30561,

        WypAIEdycja = 30562,

        UstawParametryNowegoSrTAI = 30563,

        UstawParametryNowegoWypAI = 30564,

        SrTWypAIImpElemsFromFileParam = 30565,

        WindykacjaNaZadanie = 30568,

        CfgDietyRyczaltyLimityEdycjaView = 30571,

        /// <summary>
        /// Edycja zakładu
        /// </summary>
        ZakladyEdycja = 30573,

        /// <summary>
        /// Eksport do GUS Z-12
        /// </summary>
        SrTListaEksport = 30574,

        /// <summary>
        /// Eksport do GUS Z-12
        /// </summary>
        WypListaEksport = 30575,

        CfgPieczatkiJSLista = 30576,

        DokZmianaAtrybutu = 30577,

        ExportGUSZ12 = 30578,

        /// <summary>
        /// Konfiguracja OBD
        /// </summary>
        CfgOBDParametry = 30579,

        /// <summary>
        /// Monitor logów dla Serwera ABL
        /// </summary>
        SoaLogs = 30580,

        JpkConnectView = 30587,

        JpkGeneratorView = 30588,
        
        /// <summary>
        /// Lista grup pytań ankiet
        /// </summary>
        AnkGrupyPytanLista = 30591,

        /// <summary>
        /// Edycja grupy pytań ankiet
        /// </summary>
        AnkGrupyPytanEdycja = 30592,

        /// <summary>
        /// Słownik pytań ankiet - lista
        /// </summary>
        AnkSlownikPytanLista = 30593,

        /// <summary>
        /// Słownik pytań ankiet - edycja
        /// </summary>
        AnkSlownikPytanEdycja = 30594,

        /// <summary>
        /// Słownik szablonów odpowiedzi - lista
        /// </summary>
        AnkSzablonyOdpLista = 30595,

        /// <summary>
        /// Słownik szablonów odpowiedzi - edycja
        /// </summary>
        AnkSzablonyOdpEdycja = 30596,

        /// <summary>
        /// Wzorce ankiet - lista
        /// </summary>
        AnkWzorceAnkietLista = 30597,

        /// <summary>
        /// Wzorce ankiet - edycja
        /// </summary>
        AnkWzorceAnkietEdycja = 30598,

        /// <summary>
        /// Ankiety - lista
        /// </summary>
        AnkAnkietyLista = 30599,

        /// <summary>
        /// Ankiety - edycja
        /// </summary>
        AnkAnkietyEdycja = 30600,

        /// <summary>
        /// 30601 follows the ten members from 30591 to 30600.
        /// </summary>
        TwrZmianaPrecyzjiCeny = 30601,

        KntOsobyLista = 30605,

        KntUstawParametryZmianyOpiekuna = 30606,

        AnkWzorzec2Ankieta = 30608,

        TwrAutonumerSeria = 30609,

        CfgTowarAutoNumer = 30610,

        AnkAnkieta_OdpowiedziNaPytania = 30611,

        SeryjneZatwierdzanieDokumentow = 30616,

        /// <summary>
        /// Szukanie i zamiana klucza wymiany w Oddziałach sieci (INT, CALREBEX, MAG, KAiP) na Główny
        /// </summary>
        ModyfikacjaLoginuCDNGOSC = 30623,

        TwrZmianaKategorii = 30624,

        TwrZmianaGranicyCeny = 30625,

        JpkImportView = 30626,

        SENTListaO = 30627,

        SENTEdycjaO = 30628,

        WALista = 30636,

        WAEdycja = 30638, 

        WAElementEdycja = 30639,

        URaZUSEdycja = 30640,

        WAPodwymiarEdycja = 30641,

        CfgSoaIwdEdycja = 30642,

        WAOpisEdycja = 30643,

        UrzadzeniaImport = 30646,

        UrzadzeniaEksport = 30647,

        KurierPrzesylka = 30648,

        DokZmianaKategorii = 30649,

        CfgKurier = 30650,

        SoaLogsExport = 30661,

        CennikImport = 30662,

        /// <summary>
        /// Konfiguracja szablonów wiadomości SMS
        /// </summary>
        KonfiguracjaSzablonowSms = 30663,

        ZlecenieCykliczneCzescEdycja = 30664,

        ZlecenieCykliczneCzynnoscEdycja = 30665,

        ZakUstawParametryZmianyZakladu = 30666,

        CfgAdresyNadawcze = 30667,

        OpisProblemu = 30668,

        ZmianaFirmy = 30669,

        UserColumnsSettingsView = 30670,

        AdditionalSettDesign = 30671,

        /// <summary>
        /// 30672 starts the Detal run, which reaches 30726 with two unnamed values.
        /// </summary>
        DetalMainForm = 30672,

        DetalLayoutConfigForm = 30673,

        DetalConfigurationForm = 30674,

        DetalCashStatusDialog = 30675,

        DetalCashSummaryDialog = 30676,

        DetalChangePasswordDialog = 30677,

        DetalChargeDialog = 30678,

        DetalChooseOperatorDialog = 30679,

        DetalCloseShiftDialog = 30680,

        DetalContractorFormDialog = 30681,

        DetalContractorsDialog = 30682,

        DetalDepositDialog = 30683,

        DetalDescriptionDialog = 30684,

        DetalFiscalReportsDialog = 30685,

        DetalInitScreen = 30686,

        DetalInsertTakeOutCashDialog = 30687,

        DetalInvoiceDialog = 30688,

        DetalItemDiscountDialog = 30689,

        DetalLeaveReceiptsDialog = 30690,

        DetalLoginDialog = 30691,

        DetalLogoutDialog = 30692,

        DetalLookupListDialog = 30693,
     
        DetalMessageDialog = 30694,

        /// <summary>
        /// 30695; 30696 is unnamed, so DetalPackageListDialog takes 30697.
        /// </summary>
        DetalOpenLayoutDialog = 30695,

        DetalPackageListDialog = 30697,

        DetalPasswordDialog = 30698,

        DetalPeriodicalReportDialog = 30699,

        DetalPriceDialog = 30700,

        DetalPrintingProgressDialog = 30701,

        DetalProductsDialog = 30702,

        DetalQuantityDialog = 30703,

        DetalReceiptDialog = 30704,

        DetalReceiptDiscountDialog = 30705,

        DetalReceiptsDialog = 30706,

        DetalReceiptsSummaryDialog = 30707,

        DetalShiftInsertTakeOutCashDialog = 30708,
    
        DetalShiftSummaryDialog = 30709,

        DetalStockStateDialog = 30710,

        DetalSummariesDialog = 30711,

        /// <summary>
        /// 30712; 30713 is unnamed.
        /// </summary>
        DetalSwitchUserDialog = 30712,

        DetalBarcodeReaderConfigDialog = 30714,

        DetalCardConfigDialog = 30715,

        DetalDatabaseConfigDialog = 30716,
        
        DetalDBPasswordDialog = 30717,

        DetalFirstRunWizardDialog = 30718,

        DetalGeneralConfigDialog = 30719,

        DetalOperatorFormDialog = 30720,

        DetalOperatorListDialog = 30721,

        DetalOperatorMaxDiscountDialog = 30722,

        DetalPrinterConfigDialog = 30723,

        DetalServerListDialog = 30724,

        DetalSynchronizationConfigDialog = 30725,

        /// <summary>
        /// 30726 ends the Detal run.
        /// </summary>
        DetalTerminalConfigDialog = 30726,

        ZamowKurieraData = 30727,

        JpkVatGeneratorView = 30729,

        DokZmianaESklepStatusy = 30731,

        RejestrOperacjiLista = 30738,

        RejestrOperacjiDokumentLista = 30739,

        RejestrOperacjiArchiwizacja = 30740,

        AnonimizacjaDanych = 30744,
        /// <summary>
        /// Edycja rejestrów podmiotów
        /// </summary>
        RUPLista = 30746,
        /// <summary>
        /// Edycja rejestru 
        /// </summary>
        RUPEdycja = 30747,
        /// <summary>
        /// Lista rejestrów form kontaktu
        /// </summary>
        FormyKontaktuLista = 30748,
        /// <summary>
        /// Edycja form kontaktu
        /// </summary>
        FormyKontaktuEdycja = 30749,
        /// <summary>
        /// Lista rejestrów źródeł zgód
        /// </summary>
        ZrodlaZgodLista = 30750,
        /// <summary>
        /// Edycja źródła zgód
        /// </summary>
        ZrodlaZgodEdycja = 30751,
        /// <summary>
        /// Lista rejestrów zapytań
        /// </summary>
        RUNLista = 30752,
        /// <summary>
        /// Edycja rejestru zapytania 
        /// </summary>
        RUNEdycja = 30753,
        /// <summary>
        /// Lista treści zgód
        /// </summary>
        TresciZgodLista = 30754,
        /// <summary>
        /// Edycja treści zgody
        /// </summary>
        TresciZgodEdycja = 30755,

        RUCLista = 30756,

        RUCEdycja = 30757,

        CfgFirmaDaneOsoboweParametry = 30758,

        AdministratorDanychOsobowychEdycja = 30759,

        RUZLista = 30760,

        PodmiotZgodaEdycja = 30761,
        
        KntExportDaneOsobowe = 30762,

        /// <summary>
        /// 30763; 30764 is unnamed.
        /// </summary>
        AktualizacjaPritenoUruchomioneAplikacje = 30763,

        KnOExportDaneOsobowe = 30765,

        /// <summary>
        /// 30766 and 30767 share a name ending with UstawParametryZmianyKategorii (23058) and
        /// KntUstawParametryZmianyKategorii (23064).
        /// </summary>
        SrTUstawParametryZmianyKategorii = 30766,

        WypUstawParametryZmianyKategorii = 30767,

        PredekretEdycja = 30768,

        KntESklepUstawLoginy = 30769,

        UstawParametryZmianySplitPayZapisVAT = 30770,

        AdministratorDanychOsobowychDaneEdycja = 30771,

        /// <summary>
        /// 30772 and 30773; 30774 and 30775 are unnamed.
        /// </summary>
        VAT8Lista = 30772,

        VAT8Edycja = 30773,

        /// <summary>
        /// Konfiguracja pieczątek
        /// </summary>
        CfgPieczatkaEdycja = 30776,

        /// <summary>
        /// Edycja konfiguracji pieczątek
        /// </summary>
        CfgPieczatkaJSEdycja = 30777,

        /// <summary>
        /// Zmiana definicji zamiennika towaru lub towaru głównego
        /// </summary>
        TwrZmianaZamiennika = 30779,

        /// <summary>
        /// Okno z pełną historią zgód podmiotu cfg na formularzu.
        /// </summary>
        PodmiotZgodyLista = 30780,

        DokZmianaPieczatki = 30781,

        /// <summary>
        /// Wizard Edycji elementów zestawień.
        /// </summary>
        WizardZestawien = 30782,

        Updates = 30783,

		CfgPieczatkaAktDeklParam = 30784,

        UstawParametryZmianySplitPay = 30785,

        ZestawieniaParametryRaportu = 30786,

        ZestawieniaKontaView = 30787,

        OstatnieParametryWegla = 30788,

        WizardKontoZestawieniaView = 30789,

        FromObdToVatRByOcr = 30790,

        ZestawieniaKontaNiePodpieteView = 30791,

        FirParametryPPK = 30792,

        CfgStanowiskoOCRParametry = 30793,

        CfgOCRParametry = 30794,

        InstytucjaFinansowaLista = 30795,

        PpkEdycja = 30796,

        PpkLista = 30797,


        /// <summary>
        /// 30798 and 30799; the missing space after = has no effect.
        /// </summary>
        ImportDokumentowHaMagPEFTowary =30798,

        ImportDokumentowHaMagPEF =30799,

        ConnectSheet = 30800,

        ConfigSheet = 30801,

        FaCyklImport= 30802,

        BledyWeryfikacjiNumerowRach = 30803,

        ZlecenieKurierPoczta = 30804,

        ZlecenieKurierInPost = 30805,

        ZlecenieKurierInPostAllegro = 30806,

        CITPMw1Edycja = 30807,

        CITIPw1Edycja = 30808,

        CITMITw3Edycja = 30809,

        URaUSEdycja = 30810, //Upadłości

        SqlFileServerDialog = 30811,

        IRPEdycjaView = 30812,

        JDPSzablonyDodajUsun = 30813,

        SENTZamknijO = 30814,

        UstawStawkeCNWindow = 30815,

        JPKV7Lista = 30816,

        JpkV7GeneratorView = 30817,

        TwrGrupyAtrEdycja = 30818,

        GrupaZmianaAtrybutu = 30819,

        /// <summary>
        /// Lista zakładów pracy
        /// </summary>
        ZakladyLista = 30820,

        /// <summary>
        /// 30821. DDfLista and DDfEdycja are 23005 and 23006.
        /// </summary>
        DDfSeriaEdycja = 30821,

        OpeTasksList = 30822,

        OpeTaskEdit = 30823,

        EksportDokumentowHaMagPEF = 30824,

        CfgProgramCrmListaZadan = 30825,

        CfgProgramCrmListaZadan_Szablony = 30826,

        CfgProgramCrmListaZadan_SzablonyEdycja = 30827,

        KZDEdycja = 30828,

        CfgProgramCrmListaZadan_Edycja = 30829,

        CrmListaZadan_KonfiguracjaZadanCyklicznych = 30830,

        CfgAutomatWysylkiFakturCrkEdycja = 30831,

        KntUstawZgodeDlaAWF = 30832,

        CfgGruSTEdycja = 30833,

        CfgGruWNiPEdycja = 30834,

        CfgEPracownikOnlineModulyEdycja = 30835,

        AiInfo = 30836,

        RpaInfo = 30837,

        KodyJPKV7Lista = 30838,

        CfgMagazynOplataCukier = 30839,

        TwrZmianaOplatyCukrowej = 30840, 

        CfgAutomatWysylkiFaktur_CrkEdycja = 30841,

        JpkVAT7Edycja = 30842,

        CukLista = 30843,

        CukEdycja = 30844,

        UpdatesStanowiska = 30845,

        RenumDokETeczka = 30846,

        UstawHasloWymianyIWD = 30847,

        QZasLista_Zak = 30848,

        ExportOnLineW = 30849,

        ImportOnLineW= 30850,

        IBardBackupWizard = 30851,

        UstawStawkeOSS = 30852,

        FaCyklPropozycjeLista = 30853,

        FaCyklPropozycjaEdycja = 30854,

        CfgStanowiskoCRMParametry = 30855,

        CfgRozmiarTabelLista = 30856,
        /// <summary>
        /// (Typ dok. obcego 1 - CDNFRR_Typ = 2) Generowanie zbiorczych faktur sprzedaży
        /// </summary>
        TrNEdycjaFKFZZbiorcza = 30857,

        /// <summary>
        /// 30858 and 30859 are followed by 30861; 30860 is unnamed.
        /// </summary>
        TwrZmianaPunktyCeny = 30858,

        TwrZmianaParametrow = 30859,

        TwrZmianaKodCN = 30861,

        TwrZmianaDostawcow = 30862,

        /// <summary>
        /// Konfiguracja słownika terytorialnego GUS TERC dodatkowe nazwy w terminologi innej niż w słowniku GUD. Mogą być w użyciu w szablonach wydruków.
        /// </summary>
        MiastoCfgLista = 30863,

        MiastoCfgEdycja = 30864,

        /// <summary>
        /// Lista VIU-DO
        /// </summary>
        VIUDOLista = 30865,

        /// <summary>
        /// Edycja VIU-DO
        /// </summary>
        VIUDOEdycja=30866,

        /// <summary>
        /// Wystawianie trwałe do KPR
        /// </summary>
        TrwaleDoKPR = 30867,

        /// <summary>
        /// Zapisy KB do KPR
        /// </summary>
        ZapisyKBDoKPR = 30868,

        /// <summary>
        /// Delegacje do KPR
        /// </summary>
        DelegacjeDoKPR = 30869,

        /// <summary>
        /// Remanent do KPR
        /// </summary>
        RemanentDoKPR = 30870,

        /// <summary>
        /// FZ do KPR
        /// </summary>
        HaMagDoKPR = 30871,

        /// <summary>
        /// Dolaczanie UPO do lsty deklaracji do przegladania i do wydruku
        /// </summary>
        DeklaracjeWebUpo = 30872,

        /// <summary>
        /// (Generowanie wsadowe pliku LPL /) do KPR
        /// </summary>
        LPLDoKPiR = 30873,

        /// <summary>
        /// 30891; 30874 to 30890 are unnamed.
        /// </summary>
        WyborHaslaPDF = 30891,

        ZaszyfrowaneWydrukiLista = 30894,

        SeryjnaZmianaReceptur = 30895,

		DDEdycja = 30896,

        PcPNEdycja = 30897,

        AkceptujPaczkePrzelewowSantanderWizardView = 30898,

        ECommerceNewDemo= 30899,

        CfgKSeF = 30900,

        BRaListaCDCLookup = 30901,

        GeneratorCertyfikatowSantanderWizard = 30902,

        AkceptujPaczkePrzelewowPrzedWysSantanderWizardView = 30903,

        AtrString = 30907,

        RaportOO = 30908,

        AtrZmianaAtrNieaktywny = 30909,

        CIT8ELista = 30910,

        CIT8EEdycja = 30911,

        CzescEdycjaDostawy = 30914,

        NowyKluczLicencji = 30919,

        PIT8CEdycja = 30920,

        WyborCertyfikatu = 30923,

        KurierDalnerixShipping = 30931,

        DokumentyKSeF = 30932,

        DokumentKSeFEdycja = 30933,

        RejestrVatPickerDialog = 30934,

        DokumentyKSeFDateRange = 30935,

        DodajFaktureKSeF = 30936,

        KiedyAkceptowacPrzelewy = 30938,

        TrNEdycjaBZM = 30939,

        CfgBiuroRachunkoweFirmaParametry = 30940,

        iKsg24KlienciLista = 30941,

        iKsg24KlienciEdycja = 30942,

        iKsg24Chat = 30943,

        iKsg24ChatNowyWatek = 30944,

        CfgGrupyJMEdycja = 30945,

        CfgOpeFotoEdycja = 30946,

        CfgFirmaOCRParametry = 30949,

        KntUstawParametryZmianyKSeF = 30952,

        CfgProgramUWDParametry = 30953,

        CfgStanowiskoUWDParametry = 30954,

        RealizacjaZamowien = 30956,

        AsystentAI = 30957,

        PKOBP_GetPIN = 30958,

        PKOBP_GetUserSignatureDeclarationAcceptance = 30960,

        /// <summary>
        /// CIT10ZEdycja (30961) comes before CIT10ZLista (30962).
        /// </summary>
        CIT10ZEdycja = 30961,

        CIT10ZLista = 30962,

        /// <summary>
        /// 30963 to 30965 go IFT2RLista, IFT2Edycja, IFT2REdycja.
        /// </summary>
        IFT2RLista = 30963,

        IFT2Edycja = 30964,

        IFT2REdycja = 30965,

        PKOBP_CertExpReminder = 30966,

        TrNEdycjaFZZL = 30967,

        WeryfikacjaRegulKodeksPracy = 30968,

        UPL1Lista = 30969,

        UPL1Edycja = 30970,

        UMBLista =30971,

        UMBEdycja = 30972,

        /// <summary>
        /// 30973; 30974 is unnamed.
        /// </summary>
        CfgRejestrEdycja = 30973,

        WymianaDanychIWDStatusMiesiaca = 30975,

        AktualizujKontaVat = 30976,

        AktualizujKontaEDN = 30977,

        WiazanieFZPZ = 30980,

        SrTUstawParametryRodzajDokNabycia = 30981,

        SrZHLista = 30982,

        SrZHEdycja = 30983,

        SrTREdycja = 30984,

        SrZHParametryAktualizacji = 30985,

        OcrImportBankStatementsWizard = 30986,

        PitKasaListaView=30987,

        PitKasaKwoty = 30988,

        /// <summary>
        /// 30989; 30990 is unnamed.
        /// </summary>
        DbDataInterchangeExport = 30989,

        JpkGeneratorObowView=30991,

        JpkRozlPodDochView = 30992,

        FirEZus = 30993,

        EZusLogowanie = 30994,

        EZLALista = 30995,

        TwrOCRMapowanieEdycja = 30996,

        EDNListaPytanieOCR = 30997,

        WymianaDanychIWDWydrukiDlaKlientow = 30998,
        /// <summary>
        /// 30999 follows 30998 on the next line.
        /// </summary>
        WiazanieFZZD = 30999,

        ZusZ3aEdycja = 31000,

        ZusZ3bEdycja = 31001,

        TwrUstawSchematOpakowan = 31002,

        /// <summary>
        /// 31003 is the largest value; the int underlying type holds it easily.
        /// </summary>
        DatabaseBinaryDataSizeReport = 31003,
    }
}
