using System.Collections.Generic;

namespace DalreFen.WyciagBnk.Consts
{
    /// <summary>
    /// Key phrases of bank statements (regex, matched ignoring case).
    /// </summary>
    public static class WyciagConsts
    {
        public static readonly string[] SaldoPoczatkowe = { @"saldo\s*pocz", @"saldo\s*otwarcia", @"saldo\s*poprzednie", @"opening\s*balance" };

        public static readonly string[] SaldoKoncowe = { @"saldo\s*ko[nń]c", @"saldo\s*zamkni", @"saldo\s*ko[nń]cowe\s*(na\s*dzie[nń])?", @"closing\s*balance" };

        public static readonly string[] Okres = { @"okres", @"\bod\b.*\bdo\b", @"period", @"\bfrom\b.*\bto\b" };

        public static readonly string[] KoniecStrony = { @"strona\s*\d+\s*(z|/)\s*\d+", @"str\.\s*\d+\s*/\s*\d+", @"page\s*\d+\s*(of|/)\s*\d+" };

        public static readonly string[] KwotaVat = { @"(w\s*tym\s*)?VAT\s*:?\s*-?\d[\d\s]*[,.]\d{2}" };

        /// <summary>
        /// Start of an address: a street prefix or a postal code.
        /// </summary>
        public static readonly string[] Adres = { @"\b(ul|al|os|pl)\.\s*\S", @"\b\d{2}-\d{3}\b" };

        /// <summary>
        /// Operation types: pattern and the name given to the transaction; longer phrases come first.
        /// </summary>
        public static readonly Dictionary<string, string> TypyOperacji = new Dictionary<string, string>
        {
            { @"przelew\s*przychodz[aą]cy", "Przelew przychodzący" },
            { @"przelew\s*wychodz[aą]cy", "Przelew wychodzący" },
            { @"przelew\s*(na\s*rachunek\s*)?(w[lł]asny|wewn[eę]trzny)", "Przelew wewnętrzny" },
            { @"przelew\s*(do\s*)?zus", "Przelew ZUS" },
            { @"przelew\s*(do\s*)?(us|urz[eę]du\s*skarbowego)", "Przelew US" },
            { @"(p[lł]atno[sś][cć]|transakcja|zakup)\s*kart[aąy]", "Transakcja kartą" },
            { @"wyp[lł]ata\s*(got[oó]wki|z\s*bankomatu|kart[aą])", "Wypłata gotówki" },
            { @"wp[lł]ata\s*(got[oó]wki|got[oó]wkowa|w[lł]asna)", "Wpłata gotówki" },
            { @"\bblik\b", "BLIK" },
            { @"op[lł]ata", "Opłata" },
            { @"prowizja", "Prowizja" },
            { @"odsetki", "Odsetki" },
            { @"zlecenie\s*sta[lł]e", "Zlecenie stałe" },
            { @"polecenie\s*zap[lł]aty", "Polecenie zapłaty" },
            { @"uznanie", "Uznanie" },
            { @"obci[aą][zż]enie", "Obciążenie" },
            { @"przelew", "Przelew" },
            { @"incoming\s*transfer", "Incoming transfer" },
            { @"outgoing\s*transfer", "Outgoing transfer" },
            { @"card\s*payment", "Card payment" },
            { @"\bfee\b", "Fee" },
        };
    }
}
