/*
 * Writes the invoice list to vat_R_<program name>.txt in the given folder, one comma-separated
 * line per invoice, overwriting the file once FileExist allows it. For each invoice it writes
 * fixed header fields, sums the line net values per VAT rate, writes the exempt total, a payment
 * code, the due date and the gross total, and then appends one four-field group per rate.
 */
using Meltalix.Business;
using Meltalix.Business.Comma;
using Meltalix.Business.ExternalApi;
using Meltalix.Data.Items;
using Meltalix.DB.Model;
using Common.Enums;
using Common.Konektor.Interfaces;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
namespace Common.Konektor.Converters
{
    public class ToCommaConverter : ConverterCore, IConverter
    {
        #region Constructors

        public ToCommaConverter(List<FakturyOnline> faktury_online, ContextApp context, SOAPMeltalix soap)
            : base(faktury_online, context, soap)
        {
        }
        #endregion


        #region Interface

        public void DoConvert(FirmaDane firma, string file, string rejestr)
        {
            // The file parameter is a folder, and the file name is built from the company's
            // program name.
            file_info = new FileInfo(Path.Combine(file, string.Format("vat_R_{0}.txt", firma.NazwaProgramFK)));

            // Stops without writing anything or updating any status when the user keeps the
            // existing file.
            if (FileExist(file_info.FullName))
                return;

            TextWriter tw = new StreamWriter(file_info.FullName, false, new CommaEncoding());

            // Per-invoice net totals keyed by VAT rate, cleared at the start of each invoice.
            Dictionary<StawkaVatSymbol, decimal> dd_stawki = new Dictionary<StawkaVatSymbol, decimal>();

            foreach (var item in faktury_online)
            {
                dd_stawki.Clear();
                // Quoted values are text fields and unquoted ones are numeric. The literal numbers
                // and empty strings are written exactly as given.
                string txt = string.Format("{0},\"{1}\",\"{2}\",\"{3}\",\"{4}\",", "", rejestr, ConvertDate(item.DataWystawienia.Value),
                    ConvertDate(item.DataSprzedazy.Value), "");

                txt += string.Format("\"{0}\",\"{1}\",{2},{3},{4},", item.Numer, item.NrFvatKorygowanej, "2", Convert.ToInt32(item.IsKorekta), "0");
                txt += string.Format("{0},{1},\"{2}\",\"{3}\",\"{4}\",", "1", "0", item.NIPKnt, item.NazwaKnt, "");
                txt += string.Format("\"{0}\",\"{1}\",\"{2}\",\"{3}\",\"{4}\",", item.UlicaKnt, "", item.MiejscowoscKnt, item.NIPKnt, "");
                txt += string.Format("\"{0}\",{1},{2},\"{3}\",\"{4}\",", "64", "0", "0", "", "");

                foreach (var pozycja in item.PozycjeVatOnline)
                {
                    decimal wartnetto = pozycja.WartoscNetto.Value;
                    // A stored net value of zero falls back to unit price times quantity, e.g.
                    // 12.50 × 2 gives 25.00.
                    if (wartnetto == 0) wartnetto = pozycja.CenaNetto.Value * pozycja.Ilosc;

                    // Lines with the same rate are summed, so two Podstawowa lines of 100.00 and
                    // 50.00 become one 150.00 entry.
                    if (dd_stawki.ContainsKey(pozycja.StawkaVat.Value))
                        dd_stawki[pozycja.StawkaVat.Value] += wartnetto;
                    else
                        dd_stawki.Add(pozycja.StawkaVat.Value, wartnetto);
                }
                

                // The exempt total gets its own field, or 0 when there is none. It is written
                // again among the rate groups below.
                if(dd_stawki.ContainsKey(StawkaVatSymbol.NieObejmuje)) //zw.
                {
                    // Decimal ToString follows the current culture, so a comma separator is
                    // replaced with a dot.
                    txt += string.Format("{0},", dd_stawki[StawkaVatSymbol.NieObejmuje].ToString().Replace(",", "."));
                } else
                {
                    txt += string.Format("{0},", "0");
                }

                txt += string.Format("{0},{1},{2},{3},", 0, 0, 0, 0);
                txt += string.Format("{0},{1},{2},\"{3}\",{4},", 0, 0, 0, "", 0);
                txt += string.Format("{0},{1},", 0, 0);

                // Payment methods not listed below keep code 0.
                string fp = "0";
                switch (item.MetodaPlatnosci.Value)
                {
                    case MetodaPlatnosciOnline.GotowkaAdres:
                        fp = "1";
                        break;
                    case MetodaPlatnosciOnline.Odbiór:
                        fp = "3";
                        break;
                    case MetodaPlatnosciOnline.PrzelewUberall:
                    case MetodaPlatnosciOnline.PrzelewBank:
                    case MetodaPlatnosciOnline.Przelew:
                    case MetodaPlatnosciOnline.Przelew30:
                        fp = "5";
                        break;
                    case MetodaPlatnosciOnline.Bon_towarowy:
                        fp = "6";
                        break;
                }
                txt += string.Format("{0},\"{1}\",{2},", fp, ConvertDate(item.TerminPlatnosci.Value), item.BruttoRazem.ToString().Replace(",", "."));
                txt += string.Format("{0},{1},{2},{3},{4},", 0, 0, 0, 0, 0);
                txt += string.Format("{0},{1},\"{2}\",{3},{4},", 0, 0, "", 0, 0);
                txt += string.Format("{0},{1},{2},{3},{4},", 0, 0, 0, 0, 0);
                txt += string.Format("{0},{1},{2},{3},{4},", 0, 0, 0, 0, 0);

                // Each rate group is written as a flag, the rate percent, net and VAT, and the
                // flag is 1 only for NieObejmuje. Rates without a case here add no group.
                foreach (var kv in dd_stawki)
                {
                    switch (kv.Key)
                    {
                        case StawkaVatSymbol.Podstawowa: //23%
                            // For example, a net group of 100.00 yields 0,23.00,100.00,23.00,
                            txt += string.Format("0,{0},{1},{2},", "23.00", kv.Value.ToString().Replace(",", "."),
                                Math.Round((kv.Value * 0.23M), 2, MidpointRounding.AwayFromZero).ToString().Replace(",", "."));
                            break;
                        case StawkaVatSymbol.Obnizona1: //8%
                            txt += string.Format("0,{0},{1},{2},", "8.00", kv.Value.ToString().Replace(",", "."),
                                Math.Round((kv.Value * 0.08M), 2, MidpointRounding.AwayFromZero).ToString().Replace(",", "."));
                            break;
                        case StawkaVatSymbol.Obnizona2: //5%
                            // VAT is rounded to two places with midpoints away from zero: 0.50 ×
                            // 0.05 = 0.025 gives 0.03, where the default to-even rule would give
                            // 0.02.
                            txt += string.Format("0,{0},{1},{2},", "5.00", kv.Value.ToString().Replace(",", "."),
                                Math.Round((kv.Value * 0.05M), 2, MidpointRounding.AwayFromZero).ToString().Replace(",", "."));
                            break;
                        case StawkaVatSymbol.Zero: //0%
                            txt += string.Format("0,{0},{1},{2},", "0.00", kv.Value.ToString().Replace(",", "."), 0);
                            break;
                        case StawkaVatSymbol.NieObejmuje: //zw.
                            txt += string.Format("1,{0},{1},{2},", "0.00", kv.Value.ToString().Replace(",", "."), 0);
                            break;

                    }
                }

                // Every segment ends with a comma, so this removes the separator left after the
                // last field.
                txt = txt.TrimEnd(',');
                tw.WriteLine(txt);
            }

            tw.Close();

            // The service status is set per invoice only after the file has been written.
            foreach (var item in faktury_online)
                SetOnlineStatus(item.Id_mob);

        }

        #endregion

        #region Private

        private string ConvertDate(DateTime data)
        {
            // Invariant culture keeps "/" literal, because in a custom format it stands for the
            // culture's date separator. The result has a two-digit year, month and day.
            return data.ToString("yy/MM/dd", CultureInfo.InvariantCulture);
        }

        #endregion

    }

}
