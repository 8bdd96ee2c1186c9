/*
 * Flags each register entry whose DataZakupu falls outside the declaration's year and month. It
 * adds one result per such entry, and the message names the month the date points to. It uses
 * neither the session nor the parameters.
 */
using Common.Enums;
using Common.Functions;
using Meltalix.Data.Items;

namespace Common.Analizer
{
    public class DateAnalizer : CoreAnalizer, IAnalizer
    {
        public AnalizeType AnalizeType
        {
            get
            {
                return AnalizeType.DATE_BAD;
            }
        }

        public string AnalizerName
        {
            get
            {
                return AnalizeType.DATE_BAD.DescriptionAttr();
            }
        }

        public void DoAnalize(AnalizParams p, JpkItem jpkItem)
        {
            foreach (var item in jpkItem.Items)
            {
                // Year and month must both match, so an entry from the same month of the previous
                // year is flagged as well.
                if (item.DataZakupu.Year != jpkItem.Rok
                    || item.DataZakupu.Month != jpkItem.Miesiac)
                        ResultsItems.Add(CreateItem(item.NazwaKontahenta,item.NipKontrahenta,item.NumerDokumentu,item.KodyJpk,$"Data sprzedaży {item.DataZakupu:dd-MM-yyyy} sugeruje, że dokument pownien być ujęty w deklaracji za miesiąc {DateExtension.GetMonthName(item.DataZakupu.Month)}. "));
            }
        }
    }
}
