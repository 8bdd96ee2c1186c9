/*
 * Language packs for invoice parsing. Lang picks one ILang implementation from a Core.Languages
 * value. Each of En, Cs and De supplies the keywords, regex fragments, month names, VAT rates and
 * tolerance tables that the analysers match against OCR text. Within each pack the VAT rate list
 * and both DELTA tables use the same rates as keys, and Search_words uses the negative keys -1 and
 * -2 in all three. Members written with => build new objects on every read, while those with {
 * get; } = are made once per instance and shared, so a caller that changes one changes it for
 * later reads.
 */
using System.Collections.Generic;

namespace DalreFen.Lang
{
        /// <summary>
        /// POLSKI and any value without its own case get PolishLang; NIEMIECKI, ANGIELSKI and
        /// CZESKI get De, En and Cs.
        /// </summary>
        public class Lang
        {
            /// <summary>
            /// The initialiser is always overwritten by the constructor's switch.
            /// </summary>
            public ILang Transalte { get; set; } = new PolishLang();
            public Lang(Core.Languages lang)
            {
                switch (lang)
                {
                    case Core.Languages.POLSKI:
                        Transalte = new PolishLang();
                        break;
                    case Core.Languages.NIEMIECKI:
                        Transalte = new De();
                        break;
                    case Core.Languages.ANGIELSKI:
                        Transalte = new En();
                        break;
                    case Core.Languages.CZESKI:
                        Transalte = new Cs();
                        break;
                    default:
                        Transalte = new PolishLang();
                        break;
                }
            }
        }


        /// <summary>
        /// English pack with GBP as default currency and VAT rates of 20% and 5%.
        /// </summary>
        public class En : ILang
    {
        /// <summary>
        /// Tax-number shapes: two capital letters then three digits, nine digits, or twelve digits.
        /// </summary>
        public string[] WzorceNipNumer => new[]{
                @"[A-Z]{2}[0-9]{3}",
                @"[0-9]{9}",
                @"[0-9]{12}"
            };
        /// <summary>
        /// Labels searched before a tax number; TLN and T1N each differ from TIN by one character.
        /// </summary>
        public string[] NipNamePrefix => new[] { "TIN", "TLN", "T1N", "TI" };
        /// <summary>
        /// Looser than WzorceNipNumer: any run of 2 to 9 digits.
        /// </summary>
        public string NipRegex => @"\d{2,9}";
        /// <summary>
        /// Two-letter codes handed on for replacement in a candidate number.
        /// </summary>
        public List<string> RegioReplace => new List<string>() { "GB", "GD" };
        public string[] Wykluczenia => new[]{
                ""
            };

        /// <summary>
        /// The second entry is a regex whose classes accept i or l, and o or 0, in each slot, so
        /// "lnv0ice no" also matches; the comma inside each class matches a literal comma too.
        /// </summary>
        public string[] Nr_fvat_patterns => new[] { "invoice", "[l,i]nv[o,0][i,l]ce n[o,0]" };
        public string[] Slashes_special_word => new[] { "invoice" };
        public string[] Prefix_words => new[] { "INVOICE" };
        public string[] Keys_words => new[] { "invoice" };
        /// <summary>
        /// The text [pattern] sits inside the named group nr; read as a bare regex it is a
        /// one-character class, so its meaning is set by whatever reads this list.
        /// </summary>
        public string[] Static_words => new[] { "invoice(?<nr>[pattern])" };
        /// <summary>
        /// Single label for totals; Cs and De list several.
        /// </summary>
        public string[] Sum_words => new[] { "Total" };
        public string Faktura_word => "invoice";
        public string DataWord => "date";
        /// <summary>
        /// Key = month number Value = month keyword  
        /// </summary>
        public Dictionary<int, string> Miesiace
        {
            get
            {
                // A new dictionary on every read; keys run 1 to 12.
                return new Dictionary<int, string>()
            {
                { 1,"January"},
                { 2,"February"},
                { 3,"March"},
                { 4,"April"},
                { 5,"May"},
                { 6,"June"},
                { 7,"July"},
                { 8,"August"},
                { 9,"September"},
                { 10,"October"},
                { 11,"November"},
                { 12,"December"}
            };
            }
        }

        public Dictionary<string, string[]> Patterns_przelew
        {
            get 
            { 
            // Each key maps to the spellings that count as that payment form.
            var patterns_przelew = new Dictionary<string, string[]>
            {
                { "transfer", new []{"transfer" } },
                { "prepayment", new[] { "prepayment" } }
            };
            return patterns_przelew;
            }
        }

        /// <summary>
        /// Equals the "cash" entry of CartOrCash.
        /// </summary>
        public string DefaultForma => "cash";
        public string DefaultCurrency => "GBP";
        public string[] CartOrCash => new[] { "cart", "cash" };
        public string[] Mpp_keywords => new[] { "MPP" };
        public string[] MetodaKasowa_keywords => new[] { "Checkout method" };
        public string[] Key_words => new[] { "correction" };
        /// <summary>
        /// At least 20 consecutive digits with no upper bound, so a longer run is matched whole.
        /// </summary>
        public string[] Wzorce_konta => new[] { @"\d{20,}" };
        /// <summary>
        /// Rates as fractions, 0.20 meaning 20%; these exact values key both DELTA tables below.
        /// </summary>
        public decimal[] Stawki_vat => new[] { 0.20m, 0.05m };

        

        /// <summary>
        /// Negative keys lie outside every rate in Stawki_vat, so they cannot clash with a real
        /// rate; the same keys and lists appear in Cs and De.
        /// </summary>
        public Dictionary<decimal, List<string>> Search_words
    {
        get
        {
                return new Dictionary<decimal, List<string>>
            {
                {
                    -1m,
                    new List<string>
                    {
                        "zw",
                        "zw.",
                        "nd"
                    }
                },
                {
                    -2m,
                    new List<string>
                    {
                        "np"
                    }
                }
            };
        }
    }

       /// <summary>
       /// One amount per rate: 0.009 for 0.20 and 0.005 for 0.05, while DELTA_KWOTY_OD1000 gives
       /// 0.05 for both.
       /// </summary>
       public Dictionary<decimal, decimal> DELTA_KWOTY_DO1000
    {
        get
        {
                return new Dictionary<decimal, decimal>
                {
                    {
                        0.20m,
                        0.009m
                    },
                    {
                       0.05m,
                        0.005m
                    }
                };
        }
    }

       public Dictionary<decimal, decimal> DELTA_KWOTY_OD1000
    {
        get
        {
            return new Dictionary<decimal, decimal>
                {
                    {
                        0.20m,
                        0.05m
                    },
                    {
                        0.05m,
                        0.05m
                    }
                };
        }

    }
        /// <summary>
        /// Created once per instance, unlike the other En members.
        /// </summary>
        public List<string> Data_patterns { get; } = new List<string> { "date" };

        }


    /// <summary>
    /// Czech pack with CZK as default currency, VAT rates of 21%, 15% and 10%, and tax numbers of 8
    /// to 10 digits.
    /// </summary>
    public class Cs : ILang
    {
        /// <summary>
        /// Made once per instance, so every read returns the same array.
        /// </summary>
        public string[] WzorceNipNumer { get; } = new[]{
                @"\d{8}",
                @"\d{9}",
                @"\d{10}"
            };
        /// <summary>
        /// The last label spells the letter without its háček, which gives text read without
        /// diacritics something to match.
        /// </summary>
        public string[] NipNamePrefix { get; } = new[] { "DIČ.", "DIČ", "DIC." };
        public string NipRegex { get; } = @"\d{8,10}";
        /// <summary>
        /// Only CZ is handed on for replacement.
        /// </summary>
        public List<string> RegioReplace { get; } = new List<string>() { "CZ" };
        /// <summary>
        /// Whole digit strings listed for exclusion; De holds the same twelve entries.
        /// </summary>
        public string[] Wykluczenia { get; } = new[]{
                "111111111",
                "222222222",
                "333333333",
                "444444444",
                "555555555",
                "666666666",
                "777777777",
                "888888888",
                "999999999",
                "000000000",
                "012345678",
                "123456789"
            };
        /// <summary>
        /// Plain phrases, unlike the regex entry in En.
        /// </summary>
        public string[] Nr_fvat_patterns => new[] { "číslo faktury", "číslo dokumentu" };
        public string[] Slashes_special_word => new[] { "FV", "FVAT", "FA/" };
        public string[] Prefix_words => new[] { "číslo faktury" };
        public string[] Keys_words => new[] { "číslo faktury", "číslo dokumentu", "faktura č" };
        /// <summary>
        /// Same [pattern] placeholder inside group nr as in En.
        /// </summary>
        public string[] Static_words => new[] { "číslo faktury (?<nr>[pattern])" };
        /// <summary>
        /// Three labels that the analysers may take as a total.
        /// </summary>
        public string[] Sum_words => new[] { "naprosto", "celková částka", "mezisoučet" };
        public string Faktura_word => "číslo faktury";
        public string DataWord => "datum";

        /// <summary>
        /// Key = month number Value = month keyword
        /// </summary>
        public Dictionary<int, string> Miesiace
        {
            get
            {
                return new Dictionary<int, string>()
                {
                    { 1,"leden"},
                    { 2,"únor"},
                    { 3,"březen"},
                    { 4,"duben"},
                    { 5,"květen"},
                    { 6,"červen"},
                    { 7,"červenec"},
                    { 8,"srpen"},
                    { 9,"září"},
                    { 10,"říjen"},
                    { 11,"listopad"},
                    { 12,"prosinec"}
                };
            }
        }
        public Dictionary<string, string[]> Patterns_przelew
        {
            get
            {
                // Each payment keyword is listed with and without diacritics, for example přetékat
                // and pretekat.
                var patterns_przelew = new Dictionary<string, string[]>
                {
                    { "přetékat", new[]{ "přetékat", "pretekat" } },
                    { "ostatní", new [] {"ostatní", "ostatni" } }
                };
                return patterns_przelew;
            }
        }


        public string DefaultForma => "peněžní";
        /// <summary>
        /// Default used when no currency is read.
        /// </summary>
        public string DefaultCurrency => "CZK";
        public string[] CartOrCash => new[] { "karta", "peněžní" };
        public string[] Mpp_keywords => new[] { "MPP" };
        /// <summary>
        /// Czech label for the payment method, a plain phrase rather than a regex.
        /// </summary>
        public string[] MetodaKasowa_keywords => new[] { "Způsob placení" };
        public string[] Key_words => new[] { "úprava faktury" };
        /// <summary>
        /// At least 22 consecutive digits, longer than the 20 used by En and De.
        /// </summary>
        public string[] Wzorce_konta => new[] { @"\d{22,}" };
        /// <summary>
        /// Three rates, each also a key in both DELTA tables below.
        /// </summary>
        public decimal[] Stawki_vat => new[] { 0.21m, 0.15m, 0.10m };

        public Dictionary<decimal, List<string>> Search_words
        {
            get
            {
                return new Dictionary<decimal, List<string>>
            {
                {
                    -1m,
                    new List<string>
                    {
                        "zw",
                        "zw.",
                        "nd"
                    }
                },
                {
                    -2m,
                    new List<string>
                    {
                        "np"
                    }
                }
            };
            }
        }

        /// <summary>
        /// Amounts per rate: 0.009 for 0.21 and 0.005 for 0.15 and 0.10; DELTA_KWOTY_OD1000 gives
        /// 0.05 for all three.
        /// </summary>
        public Dictionary<decimal, decimal> DELTA_KWOTY_DO1000
        {
            get
            {
                return new Dictionary<decimal, decimal>
            {
                {
                    0.21m,
                    0.009m
                },
                {
                    0.15m,
                    0.005m
                },
                {
                    0.10m,
                    0.005m
                }
            };
            }
        }

        public Dictionary<decimal, decimal> DELTA_KWOTY_OD1000
        {
            get
            {
                return new Dictionary<decimal, decimal>
                {
                    {
                        0.21m,
                        0.05m
                    },
                    {
                        0.15m,
                        0.05m
                    },
                    {
                        0.10m,
                        0.05m
                    }
                };
            }
        }
        public List<string> Data_patterns { get; } = new List<string>() { "datum" };
    }


    /// <summary>
    /// German pack with EUR as default currency, VAT rates of 19% and 7%, and several tax-number
    /// labels.
    /// </summary>
    public class De : ILang
    {
        public string[] WzorceNipNumer { get; } = new[]{
                @"\d{9}",
                @"\d{10}",
                @"\d{11}"
            };
        /// <summary>
        /// Longer labels come before shorter ones that share a start, such as UID Nr. before UID;
        /// whether order matters depends on the matcher.
        /// </summary>
        public string[] NipNamePrefix { get; } = new[] { "USt-IdNr.", "Steuer-Nr. Gesellschaft", "StNr. Gesellschaft", "UID Nr.", "UID", "Steuer-Nr" };
        /// <summary>
        /// Widest digit range of the three packs, 2 to 11 digits.
        /// </summary>
        public string NipRegex { get; } = @"\d{2,11}";
        /// <summary>
        /// Besides DE, the list holds DB, OB and OE.
        /// </summary>
        public List<string> RegioReplace { get; } = new List<string>() { "DE", "DB", "OB", "OE" };
        public string[] Wykluczenia { get; } = new[]{
                "111111111",
                "222222222",
                "333333333",
                "444444444",
                "555555555",
                "666666666",
                "777777777",
                "888888888",
                "999999999",
                "000000000",
                "012345678",
                "123456789"
            };
        public string[] Nr_fvat_patterns => new[] { "rechnungsnummer", "belegnummer" };
        public string[] Slashes_special_word => new[] { "FV", "FVAT", "FA/" };
        public string[] Prefix_words => new[] { "rechnungsnummer" };
        /// <summary>
        /// Spaced and hyphenated forms have separate entries, so rechnung nr and rechnung-nr each
        /// match on their own.
        /// </summary>
        public string[] Keys_words => new[] { "rechnungsnummer", "belegnummer", "rechnung nr", "beleg nr", "rechnung-nr", "rechnungs-nr" };
        public string[] Static_words => new[] { "rechnungsnummer (?<nr>[pattern])" };
        /// <summary>
        /// Lower-case total labels, unlike the capitalised Total in En.
        /// </summary>
        public string[] Sum_words => new[] { "total", "gesamtbetrag", "zwischensumme" };
        public string Faktura_word => "rechnungsnummer";
        public string DataWord => "datum";

        /// <summary>
        /// Key = month number Value = month keyword
        /// </summary>
        public Dictionary<int, string> Miesiace
        {
            get
            {
                // Several entries hold more than one spelling separated by "; ". Whether the
                // separator is split or the text is matched as a whole depends on the analyser.
                return new Dictionary<int, string>()
                {
                    { 1,"Januar; Jan"},
                    { 2,"Februar"},
                    { 3,"März; Marz"},
                    { 4,"April; Blumen;  Apr"},
                    { 5,"Mai"},
                    { 6,"Juni"},
                    { 7,"Juli"},
                    { 8,"August"},
                    { 9,"September; Sep"},
                    { 10,"Oktober"},
                    { 11,"November; Nov"},
                    { 12,"Dezember"}
                };
            }
        }
        public Dictionary<string, string[]> Patterns_przelew
        {
            get
            {
                // Umlaut and plain spellings side by side, for example Überlauf and Uberlauf.
                var patterns_przelew = new Dictionary<string, string[]>
                {
                    { "Überlauf", new[]{"Überlauf", "Uberlauf" }},
                    { "andere", new [] {"andere" } }
                };
                return patterns_przelew;
            }
        }
        /// <summary>
        /// Differs in case from the CartOrCash entry bargeld.
        /// </summary>
        public string DefaultForma => "Bargeld";
        public string DefaultCurrency => "EUR";
        public string[] CartOrCash => new[] { "karte", "bargeld" };
        public string[] Mpp_keywords => new[] { "MPP" };
        /// <summary>
        /// An escaped ordinary string, so the regex sees [-\s]?: Checkout-Methode, Checkout Methode
        /// and CheckoutMethode all match.
        /// </summary>
        public string[] MetodaKasowa_keywords => new[] { "Checkout[-\\s]?Methode" };
        public string[] Key_words => new[] { "Rechnungskorrektur" };
        public string[] Wzorce_konta => new[] { @"\d{20,}" };
        /// <summary>
        /// Both rates are keys in the two DELTA tables below.
        /// </summary>
        public decimal[] Stawki_vat => new[] { 0.19m, 0.07m };

        public Dictionary<decimal, List<string>> Search_words
        {
            get
            {
                return new Dictionary<decimal, List<string>>
            {
                {
                    -1m,
                    new List<string>
                    {
                        "zw",
                        "zw.",
                        "nd"
                    }
                },
                {
                    -2m,
                    new List<string>
                    {
                        "np"
                    }
                }
            };
            }
        }

        /// <summary>
        /// Amounts per rate: 0.009 for 0.19 and 0.005 for 0.07; DELTA_KWOTY_OD1000 gives 0.05 for
        /// both.
        /// </summary>
        public Dictionary<decimal, decimal> DELTA_KWOTY_DO1000
        {
            get
            {
                return new Dictionary<decimal, decimal>
                {
                    {
                        0.19m,
                        0.009m
                    },

                    {
                        0.07m,
                        0.005m
                    }
                };
            }
        }

        public Dictionary<decimal, decimal> DELTA_KWOTY_OD1000
        {
            get
            {
                return new Dictionary<decimal, decimal>
                {
                    {
                        0.19m,
                        0.05m
                    },
                    {
                    0.07m,
                        0.05m
                    }
                };
            }

        }
        public List<string> Data_patterns { get; } = new List<string> { "datum" };


    }
}
