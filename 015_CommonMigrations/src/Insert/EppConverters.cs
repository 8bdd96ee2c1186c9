using CsvHelper;
using CsvHelper.Configuration;
using Meltalix.Data.Items;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace Common.Migrations.Insert
{
    /// <summary>
    /// Reads the comma separated, quoted rows of an EDI++ section.
    /// </summary>
    public abstract class EppSectionConverter
    {
        protected readonly List<string> rows;

        protected EppSectionConverter(List<string> rows)
        {
            this.rows = rows;
        }

        protected IEnumerable<string[]> Fields()
        {
            var conf = new CsvConfiguration(CultureInfo.InvariantCulture) { Delimiter = ",", Quote = '"', HasHeaderRecord = false, BadDataFound = null };
            foreach (var row in rows)
            {
                using (var tr = new StringReader(row))
                using (var cv = new CsvReader(tr, conf))
                {
                    if (cv.Read())
                        yield return cv.Parser.Record;
                }
            }
        }

        protected static string Field(string[] f, int i)
        {
            return i < f.Length ? f[i] : string.Empty;
        }
    }

    /// <summary>
    /// KONTRAHENCI: type, code, short name, full name, city, postal code, street, NIP, REGON, phone,
    /// fax, telex, e-mail.
    /// </summary>
    public class KontrahentEppConverter : EppSectionConverter
    {
        public List<KontrahentItem> Kontrahenci { get; } = new List<KontrahentItem>();

        public KontrahentEppConverter(List<string> rows) : base(rows)
        {
        }

        public void Convert()
        {
            foreach (var f in Fields())
            {
                var k = new KontrahentItem
                {
                    Akronim = Field(f, 1),
                    Miejscowosc = Field(f, 4),
                    KodPocztowy = Field(f, 5),
                    Ulica = Field(f, 6),
                    NIP = Field(f, 7).Replace("-", ""),
                    Telefon = Field(f, 9),
                    Email = Field(f, 12)
                };
                k.UstawNazwe(string.IsNullOrEmpty(Field(f, 3)) ? Field(f, 2) : Field(f, 3));
                Kontrahenci.Add(k);
            }
        }
    }

    /// <summary>
    /// DOKUMENTYZNACZNIKIJPKVAT: document type, document number and its JPK flags, keyed by
    /// "TYPE number".
    /// </summary>
    public class JpkEppConverter : EppSectionConverter
    {
        public Dictionary<string, List<string>> JpkList { get; } = new Dictionary<string, List<string>>();

        public JpkEppConverter(List<string> rows) : base(rows)
        {
        }

        public void Convert()
        {
            foreach (var f in Fields())
            {
                var key = Field(f, 0).ToUpper() + " " + Field(f, 1);
                if (!JpkList.TryGetValue(key, out var kody))
                    JpkList.Add(key, kody = new List<string>());
                kody.AddRange(f.Skip(2).Where(a => !string.IsNullOrEmpty(a)));
            }
        }
    }

    public static class InsertTools
    {
        /// <summary>
        /// EDI++ dates are written as yyyyMMddHHmmss; an empty field gives null.
        /// </summary>
        public static DateTime? StringToDatetime(string s)
        {
            if (string.IsNullOrEmpty(s))
                return null;
            return DateTime.ParseExact(s.Length >= 14 ? s.Substring(0, 14) : s.Substring(0, 8), s.Length >= 14 ? "yyyyMMddHHmmss" : "yyyyMMdd", CultureInfo.InvariantCulture);
        }
    }
}
