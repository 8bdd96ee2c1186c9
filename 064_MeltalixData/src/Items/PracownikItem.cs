/*
 * Describes an employee: identity and employment fields, a list of contracts, and a list of
 * absence limits, both created empty by the constructor. Leave figures come from the current
 * limit, which is the first entry flagged Aktualny. When no entry is flagged, a new empty
 * LimitNieobecnosciItem is used, so UrlopWykorzystany and UrlopPozostalo read that fallback
 * instead of throwing.
 */
using Common.Enums;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Meltalix.Data.Items
{
    public class PracownikItem
    {
        public object Id { get; set; }
        public string Akronim { get; set; } = string.Empty;
        public DateTime? DataZatrudnienia { get; set; }
        public DateTime? DataZwolnienia { get; set; }
        public string Nazwisko { get; set; } = string.Empty;
        public string Imie { get; set; } = string.Empty;
        public decimal UrlopWykorzystany => AktualnyLimit.Wykorzystano;
        public decimal UrlopPozostalo => AktualnyLimit.Pozostalo;
        public string Wymiar { get; set; } = string.Empty;
        public string Zatrudnienie { get; set; } = string.Empty;
        public string PESEL { get; set; } = string.Empty;
        public string Stanowisko { get; set; } = string.Empty;
        public List<UmowaZlecenieItem> UmowyZlecenie { get; set; }
        public List<LimitNieobecnosciItem> Limity { get; set; }
        /// <summary>
        /// Joined with a single space even when a part is empty, so an empty Imie gives "
        /// Kowalski".
        /// </summary>
        public string ImieNazwisko => Imie + " " + Nazwisko;

        public TypZatrudnienia TypZatrudnienia { get; set; } = TypZatrudnienia.PracEtatu;

        public TypPracownika TypPracownika { get; set; } 

        public LimitNieobecnosciItem AktualnyLimit => GetAktualnyLimit();

        public PracownikItem()
        {
            UmowyZlecenie = new List<UmowaZlecenieItem>();
            Limity = new List<LimitNieobecnosciItem>();
        }

        private LimitNieobecnosciItem GetAktualnyLimit()
        {
            // The empty-list check has the same result as the fallback below. Both build a fresh
            // object on every call, so values set on that object are not kept.
            if (Limity.Count == 0) return new LimitNieobecnosciItem();

            return Limity.FirstOrDefault(a => a.Aktualny) ?? new LimitNieobecnosciItem();
        }

        public override string ToString()
        {
            // Reads AktualnyLimit twice, and each read searches Limity again.
            return string.Format("{0}, {1}, {2}, Url.W: {3}, Url.Poz: {4}", Akronim, Wymiar, Zatrudnienie, UrlopWykorzystany, UrlopPozostalo);
        }
    }
}
