// Stand-in for what SQL Server itself does with a given query: the T-SQL that PostgreSQL does not take, written in
// PostgreSQL's spelling before PolaczenieGT sends it (variables of a batch, IF EXISTS ... ELSE, TOP, and the date and
// null functions of T-SQL).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace InsERT.GT
{
    public static class SkladniaTSql
    {
        private const RegexOptions Opcje = RegexOptions.IgnoreCase | RegexOptions.Singleline;

        public static string Przepisz(string sql)
        {
            if (string.IsNullOrEmpty(sql))
                return sql;
            sql = Zmienne(sql);
            sql = JesliIstnieje(sql);
            sql = Funkcje(sql);
            return Top(sql);
        }

        /// <summary>
        /// A batch with DECLARE @x TYP [= wyrażenie] and SET @x = wyrażenie: each later @x becomes its expression
        /// (cast to the declared type), and the declarations leave the batch. A table variable is left as written.
        /// </summary>
        private static string Zmienne(string sql)
        {
            var instrukcje = Podziel(sql, ';');
            if (!instrukcje.Any(i => Regex.IsMatch(i, @"^\s*declare\s+@", Opcje)) || Regex.IsMatch(sql, @"\bdeclare\s+@\w+\s+(as\s+)?table\b", Opcje))
                return sql;
            var wartosci = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            var typy = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            var reszta = new List<string>();
            foreach (var instrukcja in instrukcje)
            {
                var deklaracja = Regex.Match(instrukcja, @"^\s*declare\s+@(\w+)\s+(?:as\s+)?(\w+(?:\s*\([^)]*\))?)\s*(?:=\s*(.*?))?\s*$", Opcje);
                var przypisanie = Regex.Match(instrukcja, @"^\s*set\s+@(\w+)\s*=\s*(.*?)\s*$", Opcje);
                if (deklaracja.Success)
                {
                    typy[deklaracja.Groups[1].Value] = Typ(deklaracja.Groups[2].Value);
                    if (deklaracja.Groups[3].Value.Length > 0)
                        wartosci[deklaracja.Groups[1].Value] = "cast((" + Wstaw(deklaracja.Groups[3].Value, wartosci) + ") as " + typy[deklaracja.Groups[1].Value] + ")";
                }
                else if (przypisanie.Success && typy.ContainsKey(przypisanie.Groups[1].Value))
                {
                    wartosci[przypisanie.Groups[1].Value] = "cast((" + Wstaw(przypisanie.Groups[2].Value, wartosci) + ") as " + typy[przypisanie.Groups[1].Value] + ")";
                }
                else if (instrukcja.Trim().Length > 0)
                {
                    reszta.Add(Wstaw(instrukcja, wartosci));
                }
            }
            return string.Join(";", reszta);
        }

        private static string Wstaw(string tekst, Dictionary<string, string> wartosci)
        {
            return Regex.Replace(tekst, @"@(\w+)\b", m => wartosci.TryGetValue(m.Groups[1].Value, out var w) ? "(" + w + ")" : m.Value);
        }

        private static string Typ(string typ)
        {
            switch (Regex.Replace(typ, @"\s*\(.*$", string.Empty, Opcje).ToLowerInvariant())
            {
                case "datetime":
                case "datetime2":
                case "smalldatetime":
                    return "timestamp";
                case "int":
                case "smallint":
                case "tinyint":
                    return "integer";
                case "bit":
                    return "boolean";
                case "varchar":
                case "nvarchar":
                case "char":
                case "nchar":
                    return "text";
                default:
                    return typ;
            }
        }

        /// <summary>
        /// IF EXISTS (warunek) SELECT a ELSE SELECT b: the rows of a where the condition holds, else those of b.
        /// </summary>
        private static string JesliIstnieje(string sql)
        {
            var poczatek = Regex.Match(sql, @"^\s*if\s+exists\s*\(", Opcje);
            if (!poczatek.Success)
                return sql;
            int koniec = Zamkniecie(sql, poczatek.Length - 1);
            if (koniec < 0)
                return sql;
            string warunek = sql.Substring(poczatek.Length, koniec - poczatek.Length);
            var galezie = PodzielSlowem(sql.Substring(koniec + 1), "else");
            if (galezie.Count != 2)
                return sql;
            string tak = galezie[0].Trim().TrimEnd(';'), nie = galezie[1].Trim().TrimEnd(';');
            return "select * from (" + tak + ") as jesli where exists (" + warunek + ") union all select * from (" + nie + ") as inaczej where not exists (" + warunek + ")";
        }

        private static readonly Dictionary<string, Func<List<string>, string>> Zamiany = new Dictionary<string, Func<List<string>, string>>(StringComparer.OrdinalIgnoreCase)
        {
            { "convert", a => a.Count >= 2 ? "cast(" + a[1] + " as " + Typ(a[0]) + ")" : null },
            { "isnull", a => a.Count == 2 ? "coalesce(" + a[0] + ", " + a[1] + ")" : null },
            { "isnumeric", a => a.Count == 1 ? "(case when cast(" + a[0] + " as text) ~ '^\\s*[-+]?[0-9]+([.][0-9]*)?\\s*$' then 1 else 0 end)" : null },
            { "datefromparts", a => a.Count == 3 ? "cast(make_date(" + a[0] + ", " + a[1] + ", " + a[2] + ") as timestamp)" : null },
            { "eomonth", a => a.Count == 1 ? "(date_trunc('month', " + a[0] + ") + interval '1 month' - interval '1 day')" : null },
            { "year", a => a.Count == 1 ? "cast(extract(year from " + a[0] + ") as integer)" : null },
            { "month", a => a.Count == 1 ? "cast(extract(month from " + a[0] + ") as integer)" : null },
            { "day", a => a.Count == 1 ? "cast(extract(day from " + a[0] + ") as integer)" : null },
            { "dateadd", a => a.Count == 3 ? "(" + a[2] + " + (" + a[1] + ") * interval '1 " + a[0].Trim() + "')" : null },
            { "getdate", a => "localtimestamp" },
            { "len", a => a.Count == 1 ? "length(" + a[0] + ")" : null }
        };

        /// <summary>
        /// Calls of the T-SQL functions above, their arguments first.
        /// </summary>
        private static string Funkcje(string sql)
        {
            var wynik = new StringBuilder();
            int i = 0;
            foreach (Match m in Regex.Matches(sql, @"(?<![\w.@\]])(\w+)\s*\(", Opcje))
            {
                if (m.Index < i || !Zamiany.TryGetValue(m.Groups[1].Value, out var zamiana) || WCudzyslowie(sql, m.Index))
                    continue;
                int koniec = Zamkniecie(sql, m.Index + m.Length - 1);
                if (koniec < 0)
                    continue;
                var argumenty = Podziel(sql.Substring(m.Index + m.Length, koniec - m.Index - m.Length), ',').Select(a => Funkcje(a).Trim()).ToList();
                if (argumenty.Count == 1 && argumenty[0].Length == 0)
                    argumenty.Clear();
                var nowy = zamiana(argumenty);
                if (nowy == null)
                    continue;
                wynik.Append(sql, i, m.Index - i).Append(nowy);
                i = koniec + 1;
            }
            return wynik.Append(sql, i, sql.Length - i).ToString();
        }

        /// <summary>
        /// SELECT TOP n: in a subquery the rows are not limited (EXISTS), at the top the statement ends in LIMIT n.
        /// </summary>
        private static string Top(string sql)
        {
            var m = Regex.Match(sql, @"\bselect\s+(distinct\s+)?top\s*\(?\s*(\d+)\s*\)?\s+", Opcje);
            while (m.Success && !WCudzyslowie(sql, m.Index))
            {
                bool zewnetrzny = Glebokosc(sql, m.Index) == 0;
                sql = sql.Substring(0, m.Index) + "select " + m.Groups[1].Value + sql.Substring(m.Index + m.Length);
                if (zewnetrzny)
                {
                    var koniec = Regex.Match(sql, @"\s*;?\s*$");
                    sql = sql.Substring(0, koniec.Index) + " limit " + m.Groups[2].Value + koniec.Value;
                }
                m = Regex.Match(sql, @"\bselect\s+(distinct\s+)?top\s*\(?\s*(\d+)\s*\)?\s+", Opcje);
            }
            return sql;
        }

        private static int Zamkniecie(string sql, int otwarcie)
        {
            int glebokosc = 0;
            bool cudzyslow = false;
            for (int i = otwarcie; i < sql.Length; i++)
            {
                if (sql[i] == '\'')
                    cudzyslow = !cudzyslow;
                else if (!cudzyslow && sql[i] == '(')
                    glebokosc++;
                else if (!cudzyslow && sql[i] == ')' && --glebokosc == 0)
                    return i;
            }
            return -1;
        }

        private static int Glebokosc(string sql, int pozycja)
        {
            int glebokosc = 0;
            bool cudzyslow = false;
            for (int i = 0; i < pozycja; i++)
            {
                if (sql[i] == '\'')
                    cudzyslow = !cudzyslow;
                else if (!cudzyslow && sql[i] == '(')
                    glebokosc++;
                else if (!cudzyslow && sql[i] == ')')
                    glebokosc--;
            }
            return glebokosc;
        }

        private static bool WCudzyslowie(string sql, int pozycja) => sql.Take(pozycja).Count(c => c == '\'') % 2 == 1;

        /// <summary>
        /// The text split at a separator outside quotes and parentheses.
        /// </summary>
        private static List<string> Podziel(string sql, char separator)
        {
            var czesci = new List<string>();
            int glebokosc = 0, poczatek = 0;
            bool cudzyslow = false;
            for (int i = 0; i < sql.Length; i++)
            {
                if (sql[i] == '\'')
                    cudzyslow = !cudzyslow;
                else if (!cudzyslow && sql[i] == '(')
                    glebokosc++;
                else if (!cudzyslow && sql[i] == ')')
                    glebokosc--;
                else if (!cudzyslow && glebokosc == 0 && sql[i] == separator)
                {
                    czesci.Add(sql.Substring(poczatek, i - poczatek));
                    poczatek = i + 1;
                }
            }
            czesci.Add(sql.Substring(poczatek));
            return czesci;
        }

        private static List<string> PodzielSlowem(string sql, string slowo)
        {
            var czesci = new List<string>();
            int poczatek = 0;
            foreach (Match m in Regex.Matches(sql, @"\b" + slowo + @"\b", Opcje))
            {
                if (Glebokosc(sql, m.Index) != 0 || WCudzyslowie(sql, m.Index))
                    continue;
                czesci.Add(sql.Substring(poczatek, m.Index - poczatek));
                poczatek = m.Index + m.Length;
            }
            czesci.Add(sql.Substring(poczatek));
            return czesci;
        }
    }
}
