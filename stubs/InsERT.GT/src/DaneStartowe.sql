-- Stand-in for a new InsERT GT company database: what it holds before anything is written into it. The
-- company itself (@nazwa, @nip, @typ: 1 KPiR, 2 full accounting, 3 lump sum), the operator "Szef" with an
-- empty password, VAT rates, VAT registers, ledger registers, two fiscal years with a plan of accounts,
-- and the dictionaries.
insert into sys.extended_properties values ('wer', '1.80'), ('inspdm', 'true');

insert into pd__Podmiot (pd_Id, pd_TypKsiegowosci, pd_Email, pd_Regon, pd_OsobaFizyczna) values (1, @typ, '', '', 0);
insert into adr__Ewid (adr_Id, adr_IdObiektu, adr_TypAdresu, adr_Nazwa, adr_NazwaPelna, adr_NIP, adr_Symbol, adr_Ulica, adr_NrDomu, adr_NrLokalu,
    adr_Miejscowosc, adr_Kod, adr_Poczta, adr_Gmina, adr_Powiat, adr_Telefon, adr_IdPanstwo)
    values (1, 1, 8, @nazwa, @nazwa, @nip, 'FIRMA', '', '', '', '', '', '', '', '', '', 1);

insert into pd_Uzytkownik (uz_Id, uz_Imie, uz_Nazwisko, uz_Haslo, uz_Identyfikator, uz_Status) values (1, '', 'Szef', '', 'SZEF', 1);

insert into sl_StawkaVAT (vat_Id, vat_Symbol, vat_Stawka) values
    (100001, '23', 23), (100002, '8', 8), (100003, '5', 5), (100004, '0', 0), (100005, 'zw', 0), (100006, 'oo', 0), (100007, 'npo', 0);

insert into sl_TypEwidVAT (te_Id, te_Nazwa, te_Rodzaj, te_TransakcjaVAT) values
    (1, 'Sprzedaż krajowa', 0, 0), (2, 'Zakup krajowy', 1, 0), (3, 'Korekty sprzedaży', 0, 0), (4, 'Korekty zakupu', 1, 0);

insert into sl_RejestrKsiegowy (rks_Id, rks_Symbol, rks_PowiazanieVAT, rks_RodzajDowodu, rks_IdTypuEwidVAT) values
    (1, 'RS', true, 1, 1), (2, 'RZ', true, 2, 2), (3, 'PK', false, 0, null);

insert into sl_Kategoria (kat_Id, kat_Nazwa, kat_Podtytul) values
    (1, 'Sprzedaż towarów', 'Sprzedaż'), (2, 'Zakup towarów', 'Zakup'), (3, 'Usługi obce', 'Koszty');

insert into sl_Opis (sop_Id, sop_Opis) values (1, 'Sprzedaż towarów'), (2, 'Zakup materiałów');

insert into sl_GrupaKh (grk_Id, grk_Nazwa) values (1, 'Podstawowa');

insert into sl_Panstwo (pa_Id, pa_KodPanstwaISO, pa_Nazwa) values (1, 'PL', 'Polska'), (2, 'DE', 'Niemcy'), (3, 'CZ', 'Czechy');

insert into sl_Wojewodztwo (woj_Id, woj_Nazwa) values (1, 'mazowieckie'), (2, 'małopolskie'), (3, 'śląskie');

insert into kh_Parametr (khp_Id, khp_Rodzaj, khp_ZezwalajOdroczone, khp_IdRabat) values (1, 0, true, null);

insert into pk_Kartoteka (kw_Id, kw_Nazwa) values (1, 'Odbiorcy'), (2, 'Dostawcy');

insert into pd_RokObrotowy (robr_Id, robr_Symbol, robr_DataOd, robr_DataDo)
    select r, r::text, make_date(r, 1, 1), make_timestamp(r, 12, 31, 23, 59, 59)
    from (values (extract(year from current_date)::integer - 1), (extract(year from current_date)::integer)) as lata(r);

insert into pk_PlanKont (ko_Id, ko_IdRokuObrotowego, ko_Nr, ko_Nazwa, ko_Syntetyka, ko_JestLisciem, ko_IdKartoteki, ko_Kartotekowe,
    ko_Rozrachunkowe, ko_Bilansowe, ko_Poziom)
    select robr_Id * 100 + k.n, robr_Id, k.nr, k.nazwa, true, k.lisc, k.kart, false, k.roz, true, 1
    from pd_RokObrotowy,
        (values (1, '201', 'Rozrachunki z odbiorcami', false, 1, true), (2, '202', 'Rozrachunki z dostawcami', false, 2, true),
                (3, '221', 'Rozrachunki z tytułu VAT', true, null, false), (4, '402', 'Usługi obce', true, null, false),
                (5, '700', 'Sprzedaż towarów', true, null, false)) as k(n, nr, nazwa, lisc, kart, roz);

insert into rb__RachBankowy (rb_Id, rb_TypObiektu, rb_IdObiektu, rb_Nazwa, rb_Numer, rb_Bank, rb_IdWaluty, rb_Podstawowy, rb_Status)
    values (1, 0, 1, 'Rachunek firmy', '10 1020 1026 0000 1234 5678 9012', 'PKO BP', 'PLN', true, 'N');

insert into ins_ident values ('adr__Ewid', 1), ('pd_Uzytkownik', 1), ('rb__RachBankowy', 1), ('sl_Kategoria', 3), ('sl_Opis', 2),
    ('pk_PlanKont', (select max(ko_Id) from pk_PlanKont)), ('pd_RokObrotowy', (select max(robr_Id) from pd_RokObrotowy));
