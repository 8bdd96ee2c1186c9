// Stand-in for the reads of Optima's company database that the adapter makes through ADODB: a query
// "select X_XID from cdn.Table where Col='value' [and ...] [or ...]" on a table kept here as a collection of the
// company (cdn.VatNag: CDN.RejestryVAT) gives the ids of the saved objects it finds. Any other query fails.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using CDNBase;

namespace ADODB
{
    internal static class Zapytania
    {
        private static readonly Dictionary<string, string> Tabele = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            { "VatNag", "CDN.RejestryVAT" }
        };

        internal static List<Dictionary<string, object>> Odczytaj(BazaFirmy baza, string sql)
        {
            var m = Regex.Match(sql ?? string.Empty, @"^\s*select\s+(\w+)\s+from\s+cdn\.(\w+)\s+where\s+(.+?)\s*$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            var kolumna = m.Groups[1].Value;
            var prefiks = kolumna.Split('_')[0];
            if (!m.Success || !Tabele.TryGetValue(m.Groups[2].Value, out var progId) || !string.Equals(kolumna, prefiks + "_" + prefiks + "ID", StringComparison.OrdinalIgnoreCase))
                throw new COMException("Zastępstwo Optimy nie ma bazy SQL: " + sql);
            var warunki = Regex.Split(m.Groups[3].Value, @"\s+or\s+", RegexOptions.IgnoreCase).Select(Filtr.Parsuj).ToList();
            return baza.Magazyn(progId).Lista().OfType<IObiekt>()
                .Where(o => warunki.Any(w => w.All(war => Filtr.Spelnia(o, war.Key, war.Value))))
                .Select(o => new Dictionary<string, object> { { kolumna, o.ID } })
                .ToList();
        }
    }
}
