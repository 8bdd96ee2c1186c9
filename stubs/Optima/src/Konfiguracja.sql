-- Stand-in for the configuration database of an Optima installation: its companies and operators (written by
-- CDNBase.Instalacja) and the operators' prohibited procedures.
create schema cdn;

create table cdn.Bazy (
    Baz_Nazwa varchar(100) primary key,
    Baz_NazwaBazy varchar(100) not null
);

create table cdn.Operatorzy (
    Ope_OpeID integer primary key,
    Ope_Kod varchar(20) not null unique,
    Ope_SSOHash varchar(100) default ''
);

create table cdn.ProZakazy (
    PZa_OpeID integer not null,
    PZa_ProcID integer not null,
    PZa_MaskaFormy integer not null default 0
);

create table cdn.Konfig (
    Kon_Numer integer primary key,
    Kon_Wartosc varchar(1024)
);
