/*
 * Carries the data of one VAT register entry that CreateEwidObject turns into a vat__EwidVAT row.
 * RejestrVatInsertItem extends RejestrVatBase, which extends Rozrachunki, and adds flags, the VAT
 * period, special cases and JPK codes on top of the correction, register and currency fields.
 * Operator holds the columns of one program user. EwidencjaItem describes one VAT register type as
 * GetEwidencje reads it.
 */
using System;
using System.Collections.Generic;
using Common.FK.Items;
using Fk.Insert.DB.V180;
using Meltalix.Data;
using Meltalix.Data.Interfaces;
using Meltalix.Data.Items;
using Meltalix.Data.ProgramFkItems;

namespace Fk.Insert.Classes
{
    public class RejestrVatInsertItem : RejestrVatBase, IRejestrVat
    {
        /// <summary>
        /// When true, CreateEwidObject refuses the item: it returns null with an error text and
        /// saves nothing, so only false items are ever written.
        /// </summary>
        public bool Edit { get; set; }

        public string TypDokumentu { get; set; }

        /// <summary>
        /// With MiesiacVat this gives the deduction month. CreateEwidObject stores the last day of
        /// that month, and rejects a year below 2000 or a month below 1 unless
        /// OdliczajVatPoZaplaceniu is set.
        /// </summary>
        public int RokVat { get; set; }

        public int MiesiacVat { get; set; }

        /// <summary>
        /// Copied into ev_VatMetodaKasowa; when false, AddRejestrVAT clears DataZaplaty before the
        /// entry is built.
        /// </summary>
        public bool OdliczajVatPoZaplaceniu { get; set; }

        public DateTime DataZakDostawy { get; set; }

        public DateTime Termin { get; set; }

        /// <summary>
        /// Written to ev_KorektaVATTerminKorekty only when it has a value.
        /// </summary>
        public DateTime? TerminKorekty { get; set; }

        public bool TerminCheck { get; set; }

        public bool NiePodlegaKsiegowaniu { get; set; }

        public bool VatRozliczanyPrzezUslugobiorce { get; set; }

        public bool VatZwroconyPodroznym { get; set; }

        /// <summary>
        /// Rodzaj - ewid_Rodzaj
        /// </summary>
        public DaneClass Rodzaj { get; set; }

        /// <summary>
        /// Sposob odliczania
        /// </summary>
        public SposobOdliczenia SposobOdliczenia { get; set; }

        public PrzypadekSzczegolny PrzypadekSzczegolny { get; set; }
        public PrzypadekSzczegolnyPit PrzypadekSzczegolnyPit { get; set; }
        public string OznaczenieDokumentu { get; set; }

        //tylko dla fk
        public bool WyswietlajPozycjeUsluga { get; set; }

        /// <summary>
        /// DodajJpk matches these codes by exact text; a null list makes it add no JPK marking at
        /// all, even when OznaczenieDokumentu is set.
        /// </summary>
        public List<KodJPKVatItem> KodyJpkVat { get; set; }
        public string Gtu { get; set; }
    }

    public class RejestrVatBase : Rozrachunki
    {
        /// <summary>
        /// When true, CreateEwidObject finds the corrected entry by contractor ID and
        /// DokumentKorygowany, subtracts its net amount per rate from the matching positions and
        /// links the two entries.
        /// </summary>
        public bool Korekta { get; set; }

        public string DokumentKorygowany { get; set; }

        public EwidencjaItem Ewidencja { get; set; }

        public KategoriaKodOpisClass Kategoria { get; set; }

        public string Uwagi { get; set; }

        public int TransakcjaVat { get; set; }

        public int EwidencjaID { get; set; }

        public string Waluta { get; set; }

        public decimal Kurs { get; set; }

        public bool KorygowanieVAT { get; set; }

        public bool VatPrzewidywalny { get; set; }

        public string RodzajTransakcji { get; set; }
    }

    public class Operator
    {
        /// <summary>
        /// Id
        /// </summary>
        public long uz_Id { get; set; }

        /// <summary>
        /// Imie
        /// </summary>
        public string uz_Imie { get; set; }

        /// <summary>
        /// Nazwisko
        /// </summary>
        public string uz_Nazwisko { get; set; }

        /// <summary>
        /// Haslo
        /// </summary>
        public string uz_Haslo { get; set; }

        /// <summary>
        /// Identyfikator
        /// </summary>
        public string uz_Identyfikator { get; set; }
    }

    /// <summary>
    /// Ewidencja vat
    /// </summary>
    public class EwidencjaItem
    {
        /// <summary>
        /// Inicjacja pozycji
        /// </summary>
        public EwidencjaItem()
        {
            // Stays -1 until GetEwidencje sets it from te_TransakcjaVAT; GetShematDekret compares
            // it with a schema's VAT transaction filter.
            TransakcjaVat = -1;
        }

        /// <summary>
        /// Id
        /// </summary>
        public int ID { get; set; }

        /// <summary>
        /// Nazwa
        /// </summary>
        public string Nazwa { get; set; }

        /// <summary>
        /// Transakcja vat
        /// </summary>
        public int TransakcjaVat { get; set; }
    }
}
