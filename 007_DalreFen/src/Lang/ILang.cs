/*
 * Language-specific resources for recognition: regex and keyword arrays, single pattern strings,
 * an int-to-string dictionary, pattern arrays keyed by string, VAT rates as decimals, word lists
 * keyed by decimal, and two decimal-to-decimal tables. CartOrCash and DefaultCurrency have the
 * same names as the values that the due-date and currency analysers read through their language
 * object.
 */
using System.Collections.Generic;

namespace DalreFen.Lang
{
    public interface ILang
    {
        string[] WzorceNipNumer { get; }

        string[] NipNamePrefix { get; }

        string NipRegex { get; }

        List<string> RegioReplace { get; }

        string[] Wykluczenia { get; }

        string[] Nr_fvat_patterns { get; }

        string[] Slashes_special_word { get; }

        string[] Prefix_words { get; }

        string[] Keys_words { get; }

        string[] Static_words { get; }

        string[] Sum_words { get; }

        string Faktura_word { get; }

        List<string> Data_patterns { get; }

        string DataWord { get; }

        Dictionary<int, string> Miesiace { get; }

        Dictionary<string, string[]> Patterns_przelew { get; }

        string DefaultForma { get; }

        string DefaultCurrency { get; }

        string[] CartOrCash { get; }

        string[] Mpp_keywords { get; }

        string[] MetodaKasowa_keywords { get; }

        string[] Key_words { get; }

        string[] Wzorce_konta { get; }

        decimal[] Stawki_vat { get; }

        Dictionary<decimal, List<string>> Search_words { get; }

        Dictionary<decimal, decimal> DELTA_KWOTY_DO1000 { get; }

        Dictionary<decimal, decimal> DELTA_KWOTY_OD1000 { get; }
    }
}
