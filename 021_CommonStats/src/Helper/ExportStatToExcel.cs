/*
 * Writes statistics to CSV files through a spreadsheet workbook. Export builds a grid with one
 * column per dictionary key and one row per period, and takes the period labels only from the
 * first entry. ExportIloscDok writes one date and count pair per row, with no header. Both methods
 * fill the first worksheet between BeginUpdate and EndUpdate, then save it.
 */
using Common.Functions;
using DevExpress.Spreadsheet;
using System.Collections.Generic;
using System.Linq;

namespace Common.Stats.Helper
{
    public class ExportStatToExcel
    {
        public void Export(string file_name, Dictionary<string, List<StatystykaItem>> stats)
        {
            using (var workbook = new Workbook())
            {
                var worksheet = workbook.Worksheets[0];
                worksheet.Name = "Statystyki";

                workbook.BeginUpdate();

                // The corner cell above the period column holds spaces, and series names start in
                // column index 1 (B).
                worksheet.Rows[0][0].Value = "  ";

                var col = 1;
                foreach (var s in stats)
                {
                    worksheet.Rows[0][col].Value = s.Key;
                    col++;
                }

                // Row labels come only from the first dictionary entry, so every list must hold
                // the same periods in the same order. With an empty dictionary, Value is null and
                // this loop throws.
                var ros = 1;
                var def = stats.FirstOrDefault();
                foreach (var item in def.Value)
                {
                    worksheet.Columns["A"][ros].Value = item.FriendlyPeriod;
                    ros++;
                }


                var cos = 1;
                // Example: keys X and Y with two items each put X in B1 and Y in C1, with their
                // counts in B2:B3 and C2:C3.
                foreach (var s in stats)
                {
                    ros = 1;
                    foreach (var item in s.Value)
                    {
                        worksheet.Columns[cos][ros].Value = item.IloscDokMeltalix;
                        ros++;
                    }

                    cos++;
                }

                workbook.EndUpdate();

                workbook.SaveDocument(file_name, DocumentFormat.Csv);
            }
        }

        public void ExportIloscDok(string file_name, List<StatystykaItem> list)
        {
            using (var workbook = new Workbook())
            {
                var worksheet = workbook.Worksheets[0];
                worksheet.Name = "Ilość zeskanowanych faktur";

                workbook.BeginUpdate();

                var row = 0;

                foreach (var s in list)
                {
                    worksheet.Rows[row][0].Value = s.DataZdarzenia.DateToString();
                    worksheet.Rows[row][1].Value = s.IloscDokMeltalix;
                    row++;
                }

                workbook.EndUpdate();

                workbook.SaveDocument(file_name, DocumentFormat.Csv);
            }
        }
    }
}
