-- Stand-in for the schema of an InsERT GT company database (SQL Server) on PostgreSQL: the tables and columns
-- the GT adapter reads and writes, the views its given queries name, the identifier procedure and the pieces of
-- SQL Server those queries use (year/month, bit compared with int, extended properties).
create or replace function bool_eq_int(boolean, integer) returns boolean language sql immutable as 'select $1 = ($2 <> 0)';
create or replace function bool_ne_int(boolean, integer) returns boolean language sql immutable as 'select $1 <> ($2 <> 0)';
create operator = (leftarg = boolean, rightarg = integer, function = bool_eq_int, negator = <>);
create operator <> (leftarg = boolean, rightarg = integer, function = bool_ne_int, negator = =);
create function year(timestamp) returns integer language sql immutable as 'select extract(year from $1)::integer';
create function month(timestamp) returns integer language sql immutable as 'select extract(month from $1)::integer';

create schema sys;
create table sys.extended_properties (
    name varchar(128) primary key,
    value varchar(1000)
);

-- Identifiers are given out per table by spIdentyfikator, as GT does: @liczba ids are reserved and the
-- first of them is returned.
create table ins_ident (
    ido_nazwa varchar(128) primary key,
    ido_wartosc integer not null
);
create function spIdentyfikator(nazwa text, liczba text) returns table(wynik integer) language plpgsql as $$
begin
    insert into ins_ident as i values (nazwa, liczba::integer)
        on conflict (ido_nazwa) do update set ido_wartosc = i.ido_wartosc + liczba::integer;
    return query select ido_wartosc - liczba::integer + 1 from ins_ident where ido_nazwa = nazwa;
end $$;

create table pd__Podmiot (
    pd_Id integer primary key,
    pd_TypKsiegowosci integer not null default 0,
    pd_Email varchar(255),
    pd_Regon varchar(20),
    pd_OsobaFizyczna integer not null default 0
);
create table sl_StawkaVAT (
    vat_Id integer primary key,
    vat_Symbol varchar(10) not null,
    vat_Stawka numeric(19,4) not null default 0
);
create table sl_TypEwidVAT (
    te_Id integer primary key,
    te_Nazwa varchar(255) not null,
    te_Rodzaj integer not null default 0,
    te_TransakcjaVAT integer not null default 0
);
create table pk_Kartoteka (
    kw_Id integer primary key,
    kw_Nazwa varchar(255) not null
);
create table jpk_Paczka (
    jpkp_Id integer primary key
);

create table vat__EwidVAT (
    ev_Id integer primary key,
    ev_NrDokumentu varchar(1000),
    ev_Rodzaj integer not null default 0,
    ev_IdKh integer,
    ev_NazwaKh varchar(1000),
    ev_NazwaPelnaKh varchar(1000),
    ev_UlicaKh varchar(1000),
    ev_MiastoKh varchar(1000),
    ev_KodPocztowyKh varchar(1000),
    ev_NIPKh varchar(1000),
    ev_DataWpisu timestamp not null,
    ev_DataSZ timestamp not null,
    ev_MiesiacOdliczVAT timestamp,
    ev_IdKategorii integer,
    ev_Opis varchar(1000),
    ev_Netto numeric(19,4) not null default 0,
    ev_KwotaVAT numeric(19,4) not null default 0,
    ev_Brutto numeric(19,4) not null default 0,
    ev_IdTypuEwidVAT integer,
    ev_FakturaRR integer not null default 0,
    ev_DataPlatnosciRR timestamp,
    ev_Uwagi varchar(1000),
    ev_RodzajZakupu integer,
    ev_SposobOdliczania integer,
    ev_TypObiektu integer not null default 0,
    ev_IdObiektu integer,
    ev_Ksiegowany boolean not null default false,
    ev_Importowany boolean not null default false,
    ev_KorektaSN boolean not null default false,
    ev_IdDokImport integer,
    ev_TypDokImport integer,
    ev_ImportPochodzenie integer not null default 0,
    ev_TransakcjaVAT integer not null default 0,
    ev_IdDokVAT integer,
    ev_NieWliczanyDoPB boolean not null default false,
    ev_IdOkresuRoku integer not null default 0,
    ev_MalyPojazd integer not null default 0,
    ev_PlatnoscKredyt boolean not null default false,
    ev_IdTerminPlatnosci integer,
    ev_TerminPlatnosci timestamp,
    ev_NrDokumentuSort varchar(1000),
    ev_AutoPrzeliczaj boolean not null default false,
    ev_RozliczanaUsluga boolean not null default false,
    ev_DokVatMarza boolean not null default false,
    ev_DataZakDostawy timestamp,
    ev_WlaczKorygowanieVAT boolean not null default false,
    ev_KorektaVATTyp integer not null default 0,
    ev_KorektaVATDataPlatnosci timestamp,
    ev_KorektaVATTerminKorekty timestamp,
    ev_KorektaVATIdDokKorygowany integer,
    ev_KorektaVATNrDokKorygowany varchar(1000),
    ev_KorektaVATPlatnoscCzesciowa boolean not null default false,
    ev_KorektaVATDataWystawieniaDokKorygowany timestamp,
    ev_KorektaVATTerminPlatnosciDokKorygowany timestamp,
    ev_VatMetodaKasowa boolean not null default false,
    VatAdditionalDocumentId integer,
    ev_IdRachunkuZaPrzejazd integer,
    PurchasePurpose integer not null default 0,
    ev_PodtypDok integer not null default 0,
    ev_IdOstatniWpisWeryfikacjiStatusuVAT integer,
    ev_IdOstatniWpisWeryfikacjiStatusuVIES integer,
    ev_PrzypadekSzczegolnyPIT integer not null default 0,
    ev_IdOstatniWpisWeryfikacjiWykazPodatnikowVAT integer,
    ev_WartoscVATMarza numeric(19,4),
    ev_DostawaMarzowa boolean,
    ev_SymbolKh varchar(1000),
    ev_NumerKSeF varchar(1000)
);

create table adr_Historia (
    adrh_Id integer primary key,
    adrh_IdAdresu integer not null default 0,
    adrh_IdWersja integer not null default 0,
    adrh_Nazwa varchar(1000),
    adrh_NazwaPelna varchar(1000),
    adrh_Ulica varchar(1000),
    adrh_Telefon varchar(1000),
    adrh_Faks varchar(1000),
    adrh_NrDomu varchar(1000),
    adrh_NrLokalu varchar(1000),
    adrh_Kod varchar(1000),
    adrh_Miejscowosc varchar(1000),
    adrh_IdPanstwo integer,
    adrh_NIP varchar(1000),
    adrh_Adres varchar(1000),
    adrh_Poczta varchar(1000),
    adrh_Powiat varchar(1000),
    adrh_Symbol varchar(1000),
    adrh_Skrytka varchar(1000),
    adrh_Gmina varchar(1000),
    adrh_NrEORI varchar(1000)
);

create table adr__Ewid (
    adr_Adres varchar(1000),
    adr_DataZmiany timestamp,
    adr_NrEORI varchar(1000),
    adr_ID_Przed integer not null default 0,
    adr_Id integer primary key,
    adr_IdFirmy integer,
    adr_IdObiektu integer not null default 0,
    adr_Nazwa varchar(1000),
    adr_NazwaPelna varchar(1000),
    adr_NazwaDlaKorespondencji varchar(1000),
    adr_NazwaDlaKorespondencjiZlozonaZNazwyPodstawowej boolean not null default false,
    adr_Symbol varchar(1000),
    adr_NIP varchar(1000),
    adr_Ulica varchar(1000),
    adr_NrDomu varchar(1000),
    adr_NrLokalu varchar(1000),
    adr_Miejscowosc varchar(1000),
    adr_Kod varchar(1000),
    adr_Poczta varchar(1000),
    adr_IdPanstwo integer,
    adr_Strefa varchar(1000),
    adr_Telefon varchar(1000),
    adr_Faks varchar(1000),
    adr_Skrytka varchar(1000),
    adr_VIP boolean not null default false,
    adr_TypAdresu integer not null default 0,
    adr_Niedostepny boolean not null default false,
    adr_IdAktualnejJednostki integer not null default 0,
    adr_IdJednostkiDlaFaktury integer,
    adr_IdJednostkiDlaFakturyFirmy integer,
    adr_IdSiedziby integer,
    adr_IdJednostkiNadrzednej integer,
    adr_Gmina varchar(1000),
    adr_Powiat varchar(1000),
    adr_WojewodztwoId integer,
    adr_JestEPlatnikiem boolean not null default false,
    adr_EMail varchar(1000),
    adr_PowiatId integer not null default 0
);

create table dekl_Pole (
    dp_Id integer primary key,
    dp_IdDeklaracji integer not null default 0,
    dp_NrPola integer not null default 0,
    dp_Wartosc varchar(1000)
);

create table dekl_Wersja (
    dw_Id integer primary key,
    dw_DeklNazwa varchar(1000),
    dw_WersjaOryg integer not null default 0,
    dw_TypDeklaracji integer not null default 0,
    dw_Zalacznik boolean not null default false,
    dw_Programy integer not null default 0
);
create view dekl_WersjaLatest as select * from dekl_Wersja;

create table dekl__Ewid (
    de_Id integer primary key,
    de_idWzorca integer not null default 0,
    de_Okres varchar(1000),
    de_OkresOd timestamp not null,
    de_OkresDo timestamp not null,
    de_Korekta integer not null default 0,
    de_NazwaObiektu varchar(1000),
    de_DoZaplaty numeric(19,4),
    de_DoPrzeniesienia numeric(19,4),
    de_DataAktualizacji timestamp not null
);

create table dkr_Pozycja (
    dko_Id integer primary key,
    dko_IdDokumentu integer not null default 0,
    dko_IdRoku integer not null default 0,
    dko_Konto varchar(1000),
    dko_Opis varchar(1000),
    dko_Waluta varchar(1000),
    dko_DataKursu timestamp,
    dko_DataDekretacji timestamp not null,
    dko_Kurs numeric(19,4) not null default 0,
    dko_RodzajKursu integer,
    dko_KwotaMa numeric(19,4),
    dko_KwotaMaWaluta numeric(19,4),
    dko_KwotaWn numeric(19,4),
    dko_KwotaWnWaluta numeric(19,4),
    dko_Status integer not null default 0,
    dko_IdStawkiVAT integer,
    dko_LiczbaJednostek integer not null default 0,
    dko_Grupa integer not null default 0,
    dko_LpWiersza integer not null default 0
);

create table dkr__Dokument (
    dkr_Id integer primary key,
    dkr_IdObiektu integer,
    dkr_TypObiektu integer,
    dkr_IdKategorii integer,
    dkr_DokumentZrodlowy varchar(1000),
    dkr_DataDekretacji timestamp not null,
    dkr_DataDokumentu timestamp not null,
    dkr_DataOperacji timestamp not null,
    dkr_Opis varchar(1000),
    dkr_IdRoku integer not null default 0,
    dkr_Rejestr varchar(1000),
    dkr_RodzajDowodu integer,
    dkr_TrybWprowadzaniaRozrachunkow integer not null default 0,
    dkr_Numer integer not null default 0,
    dkr_NrPelny varchar(1000),
    dkr_Uwagi varchar(1000),
    dkr_IdKh integer,
    dkr_SymbolKh varchar(1000),
    dkr_Status integer not null default 0,
    dkr_Dekretowal varchar(1000),
    dkr_KursDokumentu numeric(19,4) not null default 0,
    dkr_Waluta varchar(1000),
    dkr_RodzajKursu integer,
    dkr_WalutaWyswietlana varchar(1000),
    dkr_LiczbaJednostek integer not null default 0,
    dkr_WalutaKursWyswietlany varchar(1000),
    dkr_DataKursu timestamp,
    dkr_Kwota numeric(19,4) not null default 0,
    dkr_KwotaMa numeric(19,4) not null default 0,
    dkr_KwotaWn numeric(19,4) not null default 0,
    dkr_KwotaWaluta numeric(19,4) not null default 0,
    dkr_KwotaWalutaMa numeric(19,4) not null default 0,
    dkr_KwotaWalutaWn numeric(19,4) not null default 0,
    dkr_KontrolaBilansowania integer not null default 0
);

create table dok__Dokument (
    dok_Id integer primary key,
    dok_WartNetto numeric(19,4) not null default 0,
    dok_DataWyst timestamp,
    dok_OdbiorcaId integer
);

create table im_SchematImportu (
    si_Id integer primary key,
    si_Symbol varchar(1000),
    si_Nazwa varchar(1000),
    si_IdRejestruKs integer,
    si_TypDokZrodlowego integer,
    si_IdKatDokZrodlowego integer,
    si_DodacNote varchar(1000),
    si_StanOperacji boolean not null default false,
    si_Tymczasowy boolean not null default false,
    si_KontrolaBilansowania boolean not null default false,
    si_TypKorekty integer,
    si_IdFakturyDoKorekty integer not null default 0,
    si_RedukcjaSchematuKwotaZrodla boolean not null default false,
    si_IdEwidVATDokZrodlowego integer,
    si_NumerPacerzySchematu integer,
    si_TransakcjaVATDokZrodlowego integer
);

create table im_SchematImportuPozDekretu (
    sid_Id integer primary key,
    sid_IdSchematImportu integer,
    sid_IdKonta integer,
    sid_NrKonta varchar(1000),
    sid_Strona integer,
    sid_IdKwoty integer,
    sid_ProcentKwoty numeric(19,4) not null default 0,
    sid_IdStawkiVAT integer,
    sid_IdKategoriiVAT integer,
    sid_IdTypuEwidVAT integer,
    sid_NrKontoA varchar(1000)
);

create table is__Instytucja (
    is_Id integer primary key,
    is_Symbol varchar(1000)
);

create table jpk_Plik (
    jpk_Id integer primary key,
    jpk_Nazwa varchar(1000),
    jpk_Rodzaj integer not null default 0,
    jpk_Typ integer not null default 0,
    jpk_OkresOd timestamp not null,
    jpk_OkresDo timestamp not null,
    jpk_DataWygenerowania timestamp,
    jpk_IdDeklaracji integer,
    jpk_IdPaczki integer,
    jpk_NumerKorekty integer not null default 0
);

create table kh_Parametr (
    khp_Id integer primary key,
    khp_Rodzaj integer not null default 0,
    khp_ZezwalajOdroczone boolean not null default false,
    khp_IdRabat integer,
    khp_ProcGotowka numeric(19,4) not null default 0,
    khp_ProcKarta numeric(19,4) not null default 0,
    khp_ProcKredyt numeric(19,4) not null default 0,
    khp_ProcPrzelew numeric(19,4) not null default 0,
    khp_ProcPozostalo numeric(19,4) not null default 0
);

create table kh__Kontrahent (
    kh_Id integer primary key,
    kh_Rodzaj integer not null default 0,
    kh_REGON varchar(1000),
    kh_PlatOdroczone boolean not null default false,
    kh_IdGrupa integer,
    kh_WWW varchar(1000),
    kh_IdKategoriaKH integer,
    kh_IdRabat integer,
    kh_ProcGotowka numeric(19,4) not null default 0,
    kh_ProcKarta numeric(19,4) not null default 0,
    kh_ProcKredyt numeric(19,4) not null default 0,
    kh_ProcPrzelew numeric(19,4) not null default 0,
    kh_ProcPozostalo numeric(19,4) not null default 0,
    kh_OdbDet boolean not null default false,
    kh_Kontakt varchar(1000),
    kh_NrDowodu varchar(1000),
    kh_OrganWyd varchar(1000),
    kh_PrefKontakt varchar(1000),
    kh_Uwagi varchar(1000),
    kh_Komunikat varchar(1000),
    kh_Pole1 varchar(1000),
    kh_Pole2 varchar(1000),
    kh_Pole3 varchar(1000),
    kh_Pole4 varchar(1000),
    kh_Pole5 varchar(1000),
    kh_Pole6 varchar(1000),
    kh_Pole7 varchar(1000),
    kh_Pole8 varchar(1000),
    kh_Pracownik varchar(1000),
    kh_GaduGadu varchar(1000),
    kh_Skype varchar(1000),
    kh_Powitanie varchar(1000),
    kh_Imie varchar(1000),
    kh_Nazwisko varchar(1000),
    kh_TypDostarczaniaFaktury integer,
    kh_IdEwVATZak integer,
    kh_IdEwVATSp integer,
    kh_IdWalutaRozliczeniowa integer,
    kh_GrupaKh integer,
    kh_IdWalutaFaktury integer,
    kh_PESEL varchar(1000),
    kh_WysylajMail boolean not null default false,
    kh_EMail varchar(1000),
    kh_ZagranicznaNazwaKontrahenta varchar(1000),
    kh_ZagraniczneDaneKontrahenta varchar(1000),
    kh_MaxDniOdroczeniaPlatnosci integer,
    kh_MalyPojazd integer,
    kh_OpisOperacji varchar(1000),
    kh_UzytkownikFaktury integer,
    kh_Pieczec bytea,
    kh_IdEwVATZakKateg integer,
    kh_IdEwVATSpKateg integer,
    kh_IdPlatZal integer,
    kh_EwVATZakSposobOdliczenia integer,
    kh_Symbol varchar(1000),
    kh_IdPrzedstawiciel integer,
    kh_IdHandlowcaPrzypisanego integer,
    kh_IdSposobPlatnosciZakupu integer,
    kh_IdSposobPlatnosciSprzedazy integer,
    kh_TerminPlatnosci integer,
    kh_IdDomyslnegoProfiluBank integer,
    kh_EwVATZakRodzaj integer,
    kh_WNiepelnosprawny boolean,
    kh_IdEwVATSprCykliczna integer,
    kh_IdEwVATZakCykliczna integer,
    kh_WalutaDodatkowaAktywna boolean,
    kh_IdPrelimPlatnosci integer,
    kh_IdDomyslnejKartyBankowej integer,
    kh_WybranyAdresKorespondencyjny integer,
    kh_RozniceKursowe integer,
    kh_CashFlow integer,
    kh_NrAnalitykaO varchar(1000),
    kh_NrAnalitykaD varchar(1000)
);

create table kpr__Ksiega (
    kpr_Id integer primary key,
    kpr_DataZdarzenia timestamp not null,
    kpr_NrDokumentu varchar(1000),
    kpr_IdKh integer,
    kpr_NazwaKh varchar(1000),
    kpr_NIPKh varchar(1000),
    kpr_IdKategorii integer,
    kpr_KolPrzychSpTowUsl numeric(19,4) not null default 0,
    kpr_KolPrzychPozostale numeric(19,4) not null default 0,
    kpr_KolZakTowarow numeric(19,4) not null default 0,
    kpr_KolZakKosztyUbocz numeric(19,4) not null default 0,
    kpr_KolWydReprRekl numeric(19,4) not null default 0,
    kpr_KolWydWynagr numeric(19,4) not null default 0,
    kpr_KolInne numeric(19,4) not null default 0
);

create table nz_RozDekret (
    nzd_Id serial primary key,
    nzd_IdDekretu integer not null default 0,
    nzd_IdRozrachunku integer not null default 0,
    nzd_IdRoku integer not null default 0,
    nzd_Status integer not null default 0
);

create table nz__Finanse (
    nzf_Id integer primary key,
    nzf_Typ integer not null default 0,
    nzf_Data timestamp,
    nzf_TerminPlatnosci timestamp,
    nzf_WartoscPierwotna numeric(19,4) not null default 0,
    nzf_WartoscPierwotnaWaluta numeric(19,4) not null default 0,
    nzf_Wartosc numeric(19,4) not null default 0,
    nzf_WartoscWaluta numeric(19,4) not null default 0,
    nzf_Splata numeric(19,4) not null default 0,
    nzf_SplataWaluta numeric(19,4) not null default 0,
    nzf_IdWaluty varchar(1000),
    nzf_Kurs numeric(19,4) not null default 0,
    nzf_RodzajKursu integer not null default 0,
    nzf_Tytulem varchar(1000),
    nzf_TypOdsetek integer not null default 0,
    nzf_StopaOdsetek numeric(19,4) not null default 0,
    nzf_IdAdresu integer,
    nzf_IdHistoriiAdresu integer,
    nzf_IdObiektu integer,
    nzf_TypObiektu integer,
    nzf_Status integer not null default 0,
    nzf_IdWystawil integer,
    nzf_Wystawil varchar(1000),
    nzf_Podtyp integer not null default 0,
    nzf_Program integer not null default 0,
    nzf_Zrodlo integer not null default 0,
    nzf_Powiazanie boolean not null default false,
    nzf_Transakcja varchar(1000),
    nzf_NumerPelny varchar(1000),
    nzf_TypPrzelewu varchar(1000),
    nzf_LiczbaJednostek integer not null default 0,
    nzf_DataKursu timestamp
);

create table pd_RokObrotowy (
    robr_Id integer primary key,
    robr_Symbol varchar(1000),
    robr_DataOd timestamp not null,
    robr_DataDo timestamp not null
);

create table pd_Uzytkownik (
    uz_Id integer primary key,
    uz_Imie varchar(1000),
    uz_Nazwisko varchar(1000),
    uz_Haslo varchar(1000),
    uz_Identyfikator varchar(1000),
    uz_Status integer not null default 0
);

create table pd_Wspolnik (
    pw_Id integer primary key,
    pw_Aktywny boolean not null default false,
    pw_Imie varchar(1000),
    pw_Imie2 varchar(1000),
    pw_Nazwisko varchar(1000),
    pw_MiejsceUrodzenia varchar(1000),
    pw_NIP varchar(1000),
    pw_Pesel varchar(1000),
    pw_IdUS integer
);

create table pd_WspolnikPodatek (
    pwr_Id integer primary key,
    pwr_IdWspolnika integer not null default 0,
    pwr_Wartosc integer not null default 0,
    pwr_Platnosc integer not null default 0
);

create table pd_WspolnikSkladka (
    pws_Id integer primary key,
    pws_IdWspolnika integer not null default 0,
    pws_Rok integer not null default 0,
    pws_Miesiac integer not null default 0,
    pws_DataKsiegowania timestamp,
    pws_SkladkaRazem numeric(19,4)
);

create table pk_PlanKont (
    ko_Id integer primary key,
    ko_IdRokuObrotowego integer not null default 0,
    ko_Nr varchar(1000),
    ko_Nazwa varchar(1000),
    ko_Syntetyka boolean not null default false,
    ko_JestLisciem boolean not null default false,
    ko_IdStawkiVAT integer,
    ko_IdKartoteki integer,
    ko_IdKartoteki01 integer,
    ko_IdBiezacejKartoteki integer,
    ko_IdElementuKartoteki integer,
    ko_Kartotekowe boolean not null default false,
    ko_Rozrachunkowe boolean not null default false,
    ko_Bilansowe boolean not null default false,
    ko_Powiazane boolean not null default false,
    ko_Poziom integer not null default 0,
    ko_RozrachObj_Id integer,
    ko_RozrachObj_Typ integer,
    ko_NazwaObca1 varchar(1000),
    ko_NazwaObca2 varchar(1000),
    ko_Opis varchar(1000)
);

create table rb__RachBankowy (
    rb_Id integer primary key,
    rb_TypObiektu integer not null default 0,
    rb_IdObiektu integer,
    rb_Nazwa varchar(1000),
    rb_Numer varchar(1000),
    rb_Bank varchar(1000),
    rb_IBAN varchar(1000),
    rb_IdWaluty varchar(1000),
    rb_Podstawowy boolean not null default false,
    rb_Status varchar(1000),
    rb_ZFSS boolean not null default false,
    rb_US boolean not null default false,
    rb_PodstawowyWirtualny boolean not null default false,
    rb_Licznik integer not null default 0,
    rb_Wirtualny boolean not null default false,
    rb_TypIdentyfikacjiPlatnosci integer not null default 0,
    rb_Ebank boolean not null default false,
    rb_Dik varchar(1000),
    rb_Indywidualny boolean not null default false,
    rb_RachunekVAT boolean not null default false
);

create table sl_GrupaKh (
    grk_Id integer primary key,
    grk_Nazwa varchar(1000)
);

create table sl_Kategoria (
    kat_Id integer primary key,
    kat_Nazwa varchar(1000),
    kat_Podtytul varchar(1000)
);

create table sl_Opis (
    sop_Id integer primary key,
    sop_Opis varchar(1000)
);

create table sl_Panstwo (
    pa_Id integer primary key,
    pa_KodPanstwaISO varchar(1000),
    pa_Nazwa varchar(1000)
);

create table sl_RejestrKsiegowy (
    rks_Id integer primary key,
    rks_Symbol varchar(1000),
    rks_PowiazanieVAT boolean,
    rks_RodzajDowodu integer,
    rks_IdTypuEwidVAT integer
);

create table sl_UrzadSkarbowy (
    sus_Id integer primary key,
    sus_Kod varchar(1000)
);

create table sl_Wojewodztwo (
    woj_Id integer primary key,
    woj_Nazwa varchar(1000)
);

create table tw__Towar (
    tw_Id integer primary key,
    tw_Symbol varchar(1000),
    tw_Nazwa varchar(1000)
);

create table vat_DaneVAT (
    dv_Id integer primary key,
    dv_IdEwidVAT integer not null default 0,
    dv_IdStawkiVAT integer not null default 0,
    dv_Typ integer not null default 0,
    dv_Netto numeric(19,4) not null default 0,
    dv_KwotaVAT numeric(19,4) not null default 0,
    dv_Brutto numeric(19,4) not null default 0
);

create table vat_OznaczeniaJPKSprzedaz (
    vjs_Id integer primary key,
    vjs_IdEwidVAT integer not null default 0,
    vjs_OznaczenieDowodu integer,
    vjs_SW boolean not null default false,
    vjs_EE boolean not null default false,
    vjs_TP boolean not null default false,
    vjs_TT_WNT boolean not null default false,
    vjs_TT_D boolean not null default false,
    vjs_MR_T boolean not null default false,
    vjs_MR_UZ boolean not null default false,
    vjs_I_42 boolean not null default false,
    vjs_I_63 boolean not null default false,
    vjs_B_SPV boolean not null default false,
    vjs_B_SPV_DOSTAWA boolean not null default false,
    vjs_B_MPV_PROWIZJA boolean not null default false,
    vjs_MPP boolean not null default false,
    vjs_GTU_01 boolean not null default false,
    vjs_GTU_02 boolean not null default false,
    vjs_GTU_03 boolean not null default false,
    vjs_GTU_04 boolean not null default false,
    vjs_GTU_05 boolean not null default false,
    vjs_GTU_06 boolean not null default false,
    vjs_GTU_07 boolean not null default false,
    vjs_GTU_08 boolean not null default false,
    vjs_GTU_09 boolean not null default false,
    vjs_GTU_10 boolean not null default false,
    vjs_GTU_11 boolean not null default false,
    vjs_GTU_12 boolean not null default false,
    vjs_GTU_13 boolean not null default false
);

create table vat_OznaczeniaJPKZakup (
    vjz_Id integer primary key,
    vjz_IdEwidVAT integer not null default 0,
    vjz_OznaczenieDowodu integer,
    vjz_IMP boolean not null default false,
    vjz_MPP boolean not null default false
);

create view vwDekl as select * from dekl__Ewid;
create view vwFinanseRozDokumentyWszystkie as
    select nzf_Id, nzf_Typ, nzf_IdAdresu, nzf_Data, nzf_WartoscPierwotna, nzf_Wartosc - nzf_Splata as naleznosc, nzf_NumerPelny,
           nzf_TerminPlatnosci, greatest(0, current_date - nzf_TerminPlatnosci::date) as DniSpoznienia
    from nz__Finanse;
