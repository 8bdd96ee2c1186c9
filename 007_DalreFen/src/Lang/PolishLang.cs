/*
 * Polish configuration of ILang: regexes and keyword lists for finding tax numbers, invoice
 * numbers, dates, payment forms and VAT rates, plus the gross-match tolerances. Most members are
 * expression-bodied, so each read returns a fresh array or dictionary that callers may change
 * freely; Data_patterns alone is created once and shared.
 */
using DalreFen.Core;
using DalreFen.Core.DocItems;
using DalreFen.DaneFaktury;
using DalreFen.DaneFaktury.HelperItems;
using DalreFen.Helpers;
using System.Collections.Generic;

namespace DalreFen.Lang
{
    public class PolishLang : ILang
    {
        /// <summary>
        /// Ten digits grouped 3-3-2-2, 3-2-2-3 or 2-2-3-3 with hyphens, or 3-3-2-2, 3-2-2-3 or
        /// 3-3-4 with spaces; none is anchored, so they also match inside longer digit runs.
        /// </summary>
        public string[] WzorceNipNumer { get => new string[] {
    "[0-9]{3}-[0-9]{3}-[0-9]{2}-[0-9]{2}",
    "[0-9]{3}-[0-9]{2}-[0-9]{2}-[0-9]{3}",
    "[0-9]{2}-[0-9]{2}-[0-9]{3}-[0-9]{3}",
    "[0-9]{3} [0-9]{3} [0-9]{2} [0-9]{2}",
    "[0-9]{3} [0-9]{2} [0-9]{2} [0-9]{3}",
    "[0-9]{3} [0-9]{3} [0-9]{4}"
        }; }

        /// <summary>
        /// The label plus spellings with L or 1 in place of I.
        /// </summary>
        public string[] NipNamePrefix { get => new string[] { "NIP", "NLP", "N1P" }; }
        public string NipRegex { get => @"\d{2,10}"; }
        public List<string> RegioReplace => new List<string>() { "PL", "P1" };
        /// <summary>
        /// Twelve ten-digit strings: each digit repeated ten times, and two ascending runs.
        /// </summary>
        public string[] Wykluczenia { get => new string[] {
            "1111111111", "2222222222" , "3333333333" , "4444444444", "5555555555","6666666666" , "7777777777", "8888888888" ,"9999999999",
             "0000000000", "0123456789", "1234567890"
        }; }
        /// <summary>
        /// Plain phrases and regexes share one list; commas inside brackets such as [o,0] are
        /// literal members of the class.
        /// </summary>
        public string[] Nr_fvat_patterns { get => new string[] { "numer faktury", "numerfaktury", "nr faktury", "faktura nr",
            "faktura numerr", "numer dok", "numer dokumentu", "faktura vat", "faktur[ay]",
            "numer[\\s]?faktury[\\s]?[:]?", "numer[\\s]?[:]?", "vat[\\s]?[:]?", "nr[\\s]?[:]?", "dokument", "faktura nr[\\s]?[:]?",
            "faktura vat[\\s]?[:]?","faktury", "aktura", "[l,i]nv[o,0][i,l]ce n[o,0]", "[l,i]dentyf[l,i]kat[o,0]r transakcj[l,i]" }; }

        public string[] Slashes_special_word { get => new string[] { "FV", "FVAT", "FA/", "FK/", "FKOR/" }; }
        /// <summary>
        /// Uppercase patterns whose .+ alternatives accept any characters, so "FAKT" followed by
        /// anything, whitespace and "VAT" also matches.
        /// </summary>
        public string[] Prefix_words
        {
            get => new string[]
            {
                "FAKT(URA|.+)[\\s]VAT",
                "FAKT(URA|.+)[\\s]NR",
                "(FAKT|.+)URA[\\s]NR"
            };
        }
        public string[] Keys_words { get => new string[] { "faktura vat", "faktura vat nr", "faktura nr", "faktura numer", "numer faktury",
            "numer dokumentu", "numerfaktury", "nr faktury", "identyfikator transakcji"
        }; }

        public string[] Static_words { get => new string[] { "faktura (vat|\\s) (?<nr>[pattern])" }; }
        public string[] Sum_words { get => new string[] { "razem", "suma" }; }

        public string Faktura_word => "faktura vat";
        public string DataWord => "data";

        /// <summary>
        /// Maps each month number to semicolon-separated spellings: inflected forms, forms without
        /// diacritics, truncated stems such as "stycze", and three-letter abbreviations.
        /// </summary>
        public Dictionary<int, string> Miesiace => new Dictionary<int, string>() {
            {1,"styczen;styczeń;stycze;stycznia;sty" },
            {2,"luty;lutego;lut" },
            {3,"marzec;marca;mar" },
            {4,"kwiecień;kwiecien;kwiecie;kwietnia;kwi" },
            {5,"maj;maja" },
            {6,"czerwiec;czerwca;cze" },
            {7,"lipiec;lipca;lip" },
            {8, "sierpien;sierpień;sierpie;sierpnia;sie" },
            {9, "wrzesien;wrzesień;wrzesie;września;wrzesnia;wrz" },
            {10, "pazdziernik;październik;dziernik;października;pazdziernika;paz" },
            {11, "listopad;listopada;lis" },
            {12, "grudzien;grudzień;grudzie;grudnia;gru" },
        };


        /// <summary>
        /// Created once per instance and shared by every caller, unlike the other lists.
        /// </summary>
        public List<string> Data_patterns { get; } = new List<string>() {
            "data spr[ż,z]eda[ż,z]y"
        
        };

        public Dictionary<string, string[]> Patterns_przelew
        {
            get
            {
                var pt = new Dictionary<string, string[]>();
                // Keys are payment form names and values their regexes; DefaultForma names one of
                // these keys.
                pt.Add("przelew", new[] { "prze[l,I,1]ew" });
                pt.Add("inne", new[] { "przedp[l,ł,1]ata" });
                pt.Add("gotówka", new[] { "g[o,0]t[ó,o,0]wka" });

                return pt;
            }
        }
        public string DefaultForma => "przelew";
        public string DefaultCurrency => "PLN";


        public string[] CartOrCash => new[] { "karta", "g(o|0)t(ó|o|0)wka" };


        public string[] Mpp_keywords => new[] { "MPP", "Mechanizm podzielonej p[tłl]a[tłl]no[śs]ci" };

        /// <summary>
        /// Matches "metoda kasowa" as well as shortened forms such as "met. kas.".
        /// </summary>
        public string[] MetodaKasowa_keywords => new[] { "met(?:oda|.)\\skas(?:owa|.)" };


        public string[] Key_words => new[] { "korekta", "fkor" };
        /// <summary>
        /// Any run of at least 26 digits, the length of a Polish bank account number.
        /// </summary>
        public string[] Wzorce_konta => new[] { "\\d{26,}" };
        

        public decimal[] Stawki_vat => new decimal[] { 0.23M, 0.08M, 0.05M };
        /// <summary>
        /// Negative keys cannot collide with the positive rates in Stawki_vat.
        /// </summary>
        public Dictionary<decimal, List<string>> Search_words => new Dictionary<decimal, List<string>>()
        {
            {-1,new List<string>(){ "zw", "zw.", "nd" }},
            {-2, new List<string>(){"np"} }
        };

        /// <summary>
        /// Read by the BruttoFinder constructor: the tolerance per rate for a net above 10 and
        /// below 1000, so a net of 100.00 at 0.23 matches a gross between 122.991 and 123.009.
        /// </summary>
        public Dictionary<decimal, decimal> DELTA_KWOTY_DO1000 => new Dictionary<decimal, decimal>()
        {
            { 0.23M,0.009M },//stawka,delta
            { 0.08M,0.005M },
            { 0.05M,0.005M },
        };

        /// <summary>
        /// A tolerance of 0.05 for every rate once the net reaches 1000.
        /// </summary>
        public Dictionary<decimal, decimal> DELTA_KWOTY_OD1000 => new Dictionary<decimal, decimal>()
        {
            { 0.23M,0.05M },//stawka,delta
            { 0.08M,0.05M },
            { 0.05M,0.05M },
        };

    }
}
