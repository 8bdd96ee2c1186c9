-- Stand-in for an Optima company database: the tables and columns that the adapter's given queries name, filled
-- by the COM stand-in from what sessions save (Tabele.cs), and the JPK_V7 codes a new company holds. Strings are
-- joined with + as SQL Server does.
create function tekst_plus(text, text) returns text language sql immutable as 'select $1 || $2';
create operator + (leftarg = text, rightarg = text, function = tekst_plus);

create schema cdn;

create table cdn.Kontrahenci (
    Knt_KntId integer primary key,
    Knt_Kod varchar(20) not null unique,
    Knt_Nazwa1 varchar(100) default '',
    Knt_Nip varchar(20) default '',
    Knt_Pesel varchar(11) default '',
    Knt_Email varchar(100) default '',
    Knt_TelefonSms varchar(30) default '',
    Knt_KatID integer,
    Knt_KatZakID integer,
    Knt_RachunekNr varchar(50) default '',
    Knt_Export integer not null default 0,
    Knt_Medialny integer not null default 0,
    Knt_SplitPay integer not null default 0,
    Knt_PodatekVat integer not null default 1,
    Knt_MetodaKasowa integer not null default 0,
    Knt_Finalny integer not null default 0,
    Knt_Nieaktywny integer not null default 0
);

create table cdn.SchematPlatnosci (
    SPL_PodmiotTyp integer not null,
    SPL_PodmiotID integer not null,
    SPL_RachunekNr varchar(50) default '',
    SPL_RachunekNr0 varchar(50) default ''
);

create table cdn.Kategorie (
    Kat_KatID integer primary key,
    Kat_KodSzczegol varchar(50) default '',
    Kat_Opis varchar(100) default ''
);

create table cdn.VatNag (
    VaN_VaNID integer primary key,
    VaN_Typ integer not null,
    VaN_Rejestr varchar(20) default '',
    VaN_Dokument varchar(256) default '',
    VaN_PodID integer,
    VaN_KntNipE varchar(20) default '',
    VaN_KntNazwa1 varchar(100) default '',
    VaN_DataWys timestamp,
    VaN_DataZap timestamp,
    VaN_DataOpe timestamp,
    VaN_Termin timestamp,
    VaN_RokMies integer not null default 0,
    VaN_DeklRokMies integer not null default 0,
    VaN_KatID integer,
    VaN_Kategoria varchar(100) default ''
);

create table cdn.VatTab (
    VaT_VaNID integer not null,
    VaT_Stawka numeric(5, 2) not null default 0,
    VaT_Netto numeric(15, 2) not null default 0,
    VaT_VAT numeric(15, 2) not null default 0,
    VaT_KatID integer,
    VaT_KolumnaKPR integer not null default 0,
    VaT_RodzajZakupu integer not null default 1,
    VaT_Odliczenia integer not null default 1
);

create table cdn.KodyJPKV7 (
    KV7_KV7ID integer primary key,
    KV7_Kod varchar(30) not null,
    KV7_Opis varchar(512) default '',
    KV7_Rodzaj integer not null,
    KV7_Typ integer not null,
    KV7_ZjeID integer
);

create table cdn.DokKodyJPKV7 (
    DKV7_DKV7ID serial primary key,
    DKV7_KV7ID integer not null,
    DKV7_ParentID integer not null
);

create table cdn.Konta (
    Acc_AccId integer primary key,
    Acc_Numer varchar(50) not null,
    Acc_Nazwa varchar(100) default ''
);

create table cdn.BnkNazwy (
    BNa_BNaId integer primary key,
    BNa_Akronim varchar(50) default '',
    BNa_Nazwa2 varchar(100) default '',
    BNa_Miasto varchar(50) default '',
    BNa_Numer varchar(20) default ''
);

create table cdn.BnkZdarzenia (
    BZd_BZdID integer primary key,
    BZd_DokumentTyp integer not null default 0,
    BZd_DokumentID integer not null default 0,
    BZd_Kierunek integer not null default 1,
    BZd_Rozliczono integer not null default 1,
    BZd_Rozliczono2 integer not null default 1,
    BZd_PodmiotID integer,
    BZd_NumerPelny varchar(256) default '',
    BZd_DataDok timestamp,
    BZd_DataReal timestamp,
    BZd_Termin timestamp,
    BZd_DataRoz timestamp,
    BZd_Kwota numeric(15, 2) not null default 0,
    BZd_KwotaRoz numeric(15, 2) not null default 0
);

create table cdn.BnkZapisy (
    BZp_BZpID integer primary key,
    BZp_BRpID integer not null default 0,
    BZp_Kierunek integer not null default 1,
    BZp_Rozliczono integer not null default 1,
    BZp_Rozliczono2 integer not null default 1,
    BZp_PodmiotID integer,
    BZp_RachunekNr varchar(50) default '',
    BZp_NumerPelny varchar(256) default '',
    BZp_Opis varchar(512) default '',
    BZp_DataDok timestamp,
    BZp_Kwota numeric(15, 2) not null default 0,
    BZp_KwotaSys numeric(15, 2) not null default 0,
    BZp_KwotaRozSys numeric(15, 2) not null default 0
);

create table cdn.TraNag (
    TrN_TrNID integer primary key,
    TrN_TypDokumentu integer not null,
    TrN_PodNipE varchar(20) default '',
    TrN_DataDok timestamp,
    TrN_RazemNetto numeric(15, 2) not null default 0
);

create table cdn.DeklNag (
    DkN_DkNID integer primary key,
    DkN_TypDeklar integer not null,
    DkN_Wersja integer not null default 0,
    DkN_RokMiesiac integer not null,
    DkN_Numer integer not null default 0,
    DkN_PraID integer,
    DkN_Pra2ID integer,
    DkN_Zablokowana integer not null default 0,
    DkN_EDekl_Status integer
);

create table cdn.DeklKedu (
    DKK_DKKID integer primary key,
    DKK_Nazwa varchar(100) default ''
);

create table cdn.PlikiJPK (
    JPK_JPKID integer primary key,
    JPK_Typ varchar(20) not null,
    JPK_Rok integer not null,
    JPK_Miesiac integer not null,
    JPK_OkresOd timestamp,
    JPK_Status integer,
    JPK_DataUtworzenia timestamp
);

create table cdn.Firma (
    Fir_Numer integer primary key,
    Fir_Wartosc varchar(1024)
);

create table cdn.PracKod (
    PRA_PraId integer primary key,
    PRA_Kod varchar(20) not null,
    PRA_Archiwalny integer not null default 0
);

create table cdn.Pracidx (
    PRI_PraId integer primary key,
    PRI_Kod varchar(20) not null,
    PRI_Typ integer not null,
    PRI_Imie1 varchar(30) default '',
    PRI_Nazwisko varchar(50) default '',
    PRI_Archiwalny integer not null default 0
);

create table cdn.PracEtaty (
    PRE_PreId integer primary key,
    PRE_PraId integer not null,
    PRE_Kod varchar(20) not null,
    PRE_TypPracownika integer not null default 0,
    PRE_IndywDRA integer not null default 0,
    PRE_WlascicielId integer,
    PRE_UBZTyuId integer not null default 99999,
    PRE_Pesel varchar(11) default '',
    PRE_NipE varchar(20) default '',
    PRE_RachunekNrMikro varchar(50) default '',
    PRE_DataOd timestamp not null,
    PRE_DataDo timestamp not null,
    PRE_ZatrudnionyOd timestamp,
    PRE_ZatrudnionyDo timestamp
);

create table cdn.Umowy (
    UMW_PraId integer,
    UMW_TyuId integer not null default 99999,
    UMW_DataOd timestamp,
    UMW_DataDo timestamp
);

create table cdn.ListyPlac (
    LPL_LplId integer primary key,
    LPL_NumerPelny varchar(50) default '',
    LPL_Kategoria integer not null,
    LPL_DataOd timestamp,
    LPL_DataDo timestamp,
    LPL_Zamknieta timestamp
);

create table cdn.Wyplaty (
    WPL_WplId integer primary key,
    WPL_LplId integer,
    WPL_PraId integer not null,
    WPL_Rok integer not null,
    WPL_Miesiac integer not null,
    WPL_DataOd timestamp,
    WPL_DataDo timestamp,
    WPL_Korekta integer not null default 0,
    WPL_Wartosc numeric(15, 2) not null default 0
);

create table cdn.WypElementy (
    WPE_WplId integer not null,
    WPE_TyUb integer not null default 0,
    WPE_SklFEP numeric(15, 2) not null default 0
);

-- The JPK_V7 markers of a new company: the goods and services groups (Rodzaj 1) and the procedures (Rodzaj 3) of a
-- sale (Typ 2), and the document types (Rodzaj 6).
insert into cdn.KodyJPKV7 (KV7_KV7ID, KV7_Kod, KV7_Opis, KV7_Rodzaj, KV7_Typ) values
    (1, 'GTU_01', 'Dostawa napojów alkoholowych', 1, 2),
    (2, 'GTU_02', 'Dostawa paliw', 1, 2),
    (3, 'GTU_03', 'Dostawa oleju opałowego i olejów smarowych', 1, 2),
    (4, 'GTU_04', 'Dostawa wyrobów tytoniowych', 1, 2),
    (5, 'GTU_05', 'Dostawa odpadów', 1, 2),
    (6, 'GTU_06', 'Dostawa urządzeń elektronicznych', 1, 2),
    (7, 'GTU_07', 'Dostawa pojazdów i części', 1, 2),
    (8, 'GTU_08', 'Dostawa metali szlachetnych i nieszlachetnych', 1, 2),
    (9, 'GTU_09', 'Dostawa leków i wyrobów medycznych', 1, 2),
    (10, 'GTU_10', 'Dostawa budynków, budowli i gruntów', 1, 2),
    (11, 'GTU_11', 'Obrót uprawnieniami do emisji gazów cieplarnianych', 1, 2),
    (12, 'GTU_12', 'Usługi niematerialne', 1, 2),
    (13, 'GTU_13', 'Usługi transportowe i gospodarki magazynowej', 1, 2),
    (14, 'WSTO_EE', 'Wewnątrzwspólnotowa sprzedaż towarów na odległość i usługi na rzecz konsumentów w UE', 3, 2),
    (15, 'IED', 'Dostawa towarów przez interfejs elektroniczny', 3, 2),
    (16, 'TP', 'Istniejące powiązania między nabywcą a dokonującym dostawy', 3, 2),
    (17, 'TT_WNT', 'Wewnątrzwspólnotowe nabycie w procedurze transakcji trójstronnej', 3, 2),
    (18, 'TT_D', 'Dostawa w procedurze transakcji trójstronnej', 3, 2),
    (19, 'MR_T', 'Usługi turystyki w procedurze marży', 3, 2),
    (20, 'MR_UZ', 'Dostawa towarów używanych w procedurze marży', 3, 2),
    (21, 'I_42', 'Wewnątrzwspólnotowa dostawa po imporcie w procedurze celnej 42', 3, 2),
    (22, 'I_63', 'Wewnątrzwspólnotowa dostawa po imporcie w procedurze celnej 63', 3, 2),
    (23, 'B_SPV', 'Transfer bonu jednego przeznaczenia', 3, 2),
    (24, 'B_SPV_DOSTAWA', 'Dostawa towarów i usług, których dotyczy bon jednego przeznaczenia', 3, 2),
    (25, 'B_MPV_PROWIZJA', 'Usługi pośrednictwa przy transferze bonu różnego przeznaczenia', 3, 2),
    (26, 'RO', 'Dokument zbiorczy wewnętrzny zawierający sprzedaż z kas rejestrujących', 6, 2),
    (27, 'WEW', 'Dokument wewnętrzny', 6, 1),
    (28, 'FP', 'Faktura do paragonu', 6, 2),
    (29, 'MK', 'Metoda kasowa', 6, 3),
    (30, 'VAT_RR', 'Faktura VAT RR', 6, 3),
    (31, 'IMP', 'Import towarów rozliczany zgodnie z art. 33a ustawy', 6, 3);
