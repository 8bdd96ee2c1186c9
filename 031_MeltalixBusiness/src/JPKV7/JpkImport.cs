using Common.Enums;
using Meltalix.Data.Items;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace Meltalix.Business.JPKV7
{
    /// <summary>
    /// Reads a JPK_V7M/V7K file (or the older JPK_VAT) into a JpkItem: header, sales rows
    /// (SprzedazWiersz) and purchase rows (ZakupWiersz).
    /// </summary>
    public class JpkImport
    {
        static readonly string[] sprzedazNetto = { "K_10", "K_11", "K_13", "K_14", "K_15", "K_17", "K_19", "K_21", "K_22", "K_23", "K_25", "K_27", "K_29", "K_31" };
        static readonly string[] sprzedazVat = { "K_16", "K_18", "K_20", "K_24", "K_26", "K_28", "K_30", "K_32", "K_33", "K_34", "K_35", "K_36", "K_360" };
        static readonly string[] zakupNetto = { "K_40", "K_42" };
        static readonly string[] zakupVat = { "K_41", "K_43", "K_44", "K_45", "K_46", "K_47" };
        static readonly string[] zakupNettoJpkVat = { "K_43", "K_45" };
        static readonly string[] zakupVatJpkVat = { "K_44", "K_46", "K_47", "K_48", "K_49", "K_50" };
        static readonly string[] oznaczenia = { "SW", "EE", "TP", "TT_WNT", "TT_D", "MR_T", "MR_UZ", "I_42", "I_63", "B_SPV", "B_SPV_DOSTAWA", "B_MPV_PROWIZJA", "MPP", "IMP", "WSTO_EE", "IED", "KorektaPodstawyOpodt" };

        public JpkItem ImportJpk(string filePath)
        {
            var doc = XDocument.Load(filePath);
            var naglowek = Element(doc.Root, "Naglowek");
            var kod = Value(naglowek, "KodFormularza");
            var v7 = kod.StartsWith("JPK_V7", StringComparison.OrdinalIgnoreCase);

            var result = new JpkItem()
            {
                NazwaPliku = Path.GetFileName(filePath),
                CelZlozenia = Value(naglowek, "CelZlozenia") == "2" ? JpkCelZlozenia.Korekta : JpkCelZlozenia.Zlozenie,
                DataUtworzeniaPliku = DateTime.Parse(Value(naglowek, "DataWytworzeniaJPK"), CultureInfo.InvariantCulture)
            };
            if (!string.IsNullOrEmpty(Value(naglowek, "Rok")))
            {
                result.Rok = int.Parse(Value(naglowek, "Rok"));
                result.Miesiac = int.Parse(Value(naglowek, "Miesiac"));
            }
            else
            {
                var dataOd = DateTime.Parse(Value(naglowek, "DataOd"), CultureInfo.InvariantCulture);
                result.Rok = dataOd.Year;
                result.Miesiac = dataOd.Month;
            }

            foreach (var w in doc.Root.Descendants().Where(x => x.Name.LocalName == "SprzedazWiersz"))
            {
                result.Items.Add(new JpkRowItem()
                {
                    TypRejestru = TypRejestru.Sprzedaz,
                    NumerDokumentu = Value(w, "DowodSprzedazy"),
                    NazwaKontahenta = Value(w, "NazwaKontrahenta"),
                    NipKontrahenta = Value(w, "NrKontrahenta"),
                    KrajKontrahent = Value(w, "KodKrajuNadaniaTIN"),
                    DataZakupu = Data(w, "DataSprzedazy") ?? Data(w, "DataWystawienia").GetValueOrDefault(),
                    DataWplywu = Data(w, "DataWystawienia"),
                    KodyJpk = Oznaczenia(w, "TypDokumentu"),
                    Netto = Suma(w, sprzedazNetto),
                    Vat = Suma(w, sprzedazVat)
                });
            }
            foreach (var w in doc.Root.Descendants().Where(x => x.Name.LocalName == "ZakupWiersz"))
            {
                result.Items.Add(new JpkRowItem()
                {
                    TypRejestru = TypRejestru.Zakup,
                    NumerDokumentu = Value(w, "DowodZakupu"),
                    NazwaKontahenta = Value(w, "NazwaDostawcy"),
                    NipKontrahenta = Value(w, "NrDostawcy"),
                    KrajKontrahent = Value(w, "KodKrajuNadaniaTIN"),
                    DataZakupu = Data(w, "DataZakupu") ?? Data(w, "DataWplywu").GetValueOrDefault(),
                    DataWplywu = Data(w, "DataWplywu"),
                    KodyJpk = Oznaczenia(w, "DokumentZakupu"),
                    Netto = Suma(w, v7 ? zakupNetto : zakupNettoJpkVat),
                    Vat = Suma(w, v7 ? zakupVat : zakupVatJpkVat)
                });
            }
            return result;
        }

        static XElement Element(XElement parent, string name)
        {
            return parent?.Elements().FirstOrDefault(x => x.Name.LocalName == name);
        }

        static string Value(XElement parent, string name)
        {
            return Element(parent, name)?.Value.Trim() ?? string.Empty;
        }

        static DateTime? Data(XElement parent, string name)
        {
            var v = Value(parent, name);
            if (string.IsNullOrEmpty(v))
            { return null; }
            return DateTime.Parse(v, CultureInfo.InvariantCulture);
        }

        static decimal Suma(XElement parent, string[] names)
        {
            return parent.Elements().Where(x => names.Contains(x.Name.LocalName))
                .Sum(x => decimal.Parse(x.Value, NumberStyles.Number, CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// The row's markings (GTU codes, procedures, the document type) joined by commas.
        /// </summary>
        static string Oznaczenia(XElement wiersz, string typDokumentu)
        {
            var kody = new List<string>();
            var typ = Value(wiersz, typDokumentu);
            if (!string.IsNullOrEmpty(typ))
            { kody.Add(typ); }
            kody.AddRange(wiersz.Elements().Where(x => x.Value.Trim() == "1"
                && (x.Name.LocalName.StartsWith("GTU_") || oznaczenia.Contains(x.Name.LocalName)))
                .Select(x => x.Name.LocalName));
            return string.Join(", ", kody);
        }
    }
}
