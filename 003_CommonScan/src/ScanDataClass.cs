/*
 * Scores how closely a scanned invoice matches the copy stored as XML in its database record, and
 * carries that score alongside the document's dates, amounts and identifiers. The XML copy is read
 * into faktura_old either by the full constructor or, after the parameterless constructor and
 * property setup, by PoliczRozpocznanieInit. Both paths pass it to PoliczRozpoznanie, which turns
 * field-by-field agreement into a percentage stored in ProcentRozpoznania. DataDokF parses the
 * invoice date on demand and updates DataFound as a side effect.
 */
using System;
using Common.Functions;
using Common.Enums;
using DalreFen.DaneFaktury;

namespace Common.Scan
{
    public class ScanDataClass
    {
        /// <summary>
        /// Invoice read back from DaneFaktury.NewXml; it stays null when that XML is empty, which
        /// makes the score 0.
        /// </summary>
        private DalreFen.DaneFaktury.Faktura faktura_old;
        //Oryginalna Faktura z label-a na dokumencie
        public Meltalix.DB.Model.DaneFaktury DaneFaktury { get; set; }

        public Faktura Faktura { get; set; }

        /// <summary>
        /// Returns null when the invoice has no date or an empty date string. A string that fails
        /// to parse comes back as DateTime.MinValue, not null.
        /// </summary>
        public DateTime? DataDokF
        {
            get
            {
                if (Faktura.Data == null)
                    return null;
                if (string.IsNullOrEmpty(Faktura.Data.Data))
                    return null;
                DateTime data;
                try
                {
                    data = Converters.StringToDate(Faktura.Data.Data);
                }
                catch (Exception)
                {
                    data = DateTime.MinValue;
                }
                // DataFound is only refreshed when this getter is read, so it holds its default
                // false until then.
                DataFound = data != DateTime.MinValue;
                return data;
            }
        }

        public string KatalogWeb
        {
            get
            {
                if (DaneFaktury == null)
                    return string.Empty;
                if (string.IsNullOrEmpty(DaneFaktury.KatalogWeb))
                    return string.Empty;

                // KatalogWeb must hold an integer. Convert.ToInt32 throws FormatException on any
                // other text, and the result is cast to KatalogMeltalixApi.
                return ((KatalogMeltalixApi)Convert.ToInt32(DaneFaktury.KatalogWeb)).DescriptionAttr();
            }
        }

        public string NumerDokumentu { get; set; } = string.Empty;

        public DateTime? DataWplywu { get; set; }

        public DateTime? DataDokumentu { get; set; }

        public decimal Netto { get; set; }

        public decimal Vat { get; set; }

        public decimal Brutto { get; set; }

        public bool IsPosition { get; set; }

        /// <summary>
        /// Percentage from 0 to 100 in whole steps, because PoliczRozpoznanie rounds to two
        /// decimals before multiplying by 100.
        /// </summary>
        public decimal ProcentRozpoznania { get; private set; }

        public bool DataFound { get; private set; }

        /// <summary>
        /// Entry time, which DaneFaktury stores as milliseconds.
        /// </summary>
        public TimeSpan CzasWprowadzania => GetCzasWprowadzenia();

        public int ID_Wpis { get; set; } = -1;

        public string IdKsiegowe { get; set; } = string.Empty;
        /// <summary>
        /// Status kontrahenta 
        /// Opcje: KntIst = 10, KntNdefKth = 12,KntNdefDst = 13,KntNew = 14
        /// </summary>
        public int KontrahentStatus { get; set; }

        /// <summary>
        /// Wyszukiwanie tekstowe 
        /// </summary>
        public string SearchCol { get; set; } = string.Empty;

        public int PodmiotId { get; set; }

        public bool RozliczenieGotowka { get; set; }

        /// <summary>
        /// dane_faktury must not be null, since NewXml is read from it. A non-empty data_wplywu is
        /// parsed with no catch, so text that cannot be parsed throws here.
        /// </summary>
        public ScanDataClass(Meltalix.DB.Model.DaneFaktury dane_faktury, Faktura faktura, string data_wplywu, string numer_dokumentu, decimal netto, decimal vat, decimal brutto, int id_wpis)
        {
            DaneFaktury = dane_faktury;
            Faktura = faktura;
            if (!string.IsNullOrEmpty(data_wplywu))
                DataWplywu = Converters.StringToDate(data_wplywu);
            NumerDokumentu = numer_dokumentu;

            Netto = netto;
            Vat = vat;
            Brutto = brutto;

            ID_Wpis = id_wpis;

            if (!string.IsNullOrEmpty(dane_faktury.NewXml))
                faktura_old = DalreFen.DaneFaktury.Faktura.DeserializeXml(dane_faktury.NewXml);

            //ustaw poprawność rozpoznania 
            ProcentRozpoznania = PoliczRozpoznanie(faktura_old, faktura, netto);
        }

        /// <summary>
        /// With this constructor, set DaneFaktury, Faktura and Netto before calling
        /// PoliczRozpocznanieInit.
        /// </summary>
        public ScanDataClass()
        {
        }

        public void PoliczRozpocznanieInit()
        {
            if (!string.IsNullOrEmpty(DaneFaktury.NewXml))
                faktura_old = DalreFen.DaneFaktury.Faktura.DeserializeXml(DaneFaktury.NewXml);

            //ustaw poprawność rozpoznania 
            ProcentRozpoznania = PoliczRozpoznanie(faktura_old, Faktura, Netto);
        }

        /// <summary>
        /// Adds weights that total 1.0 when everything matches: NIP 0.25, invoice number 0.15, date
        /// 0.1, payment 0.05 and net amounts 0.45. The default netto is decimal.MinValue, so
        /// leaving it out means the stored net total is compared instead.
        /// </summary>
        public static decimal PoliczRozpoznanie(Faktura faktura_old, Faktura faktura, decimal netto = -79228162514264337593543950335m)
        {
            decimal wynik = 0;

            if (faktura_old == null || faktura == null)
                return wynik;
            // When the NIPs differ, each matching character at the same position is worth 0.025.
            // For example, 8 of 10 matching characters gives 0.2.
            if (faktura?.Kontrahent.NIP == faktura_old?.Kontrahent.NIP)
                wynik += 0.25m;
            else
            {
                var w2 = 0.025m;
                for (int i = 0; i < faktura.Kontrahent.NIP.Length; i++)
                {
                    if (faktura_old.Kontrahent.NIP.Length > i && faktura.Kontrahent.NIP[i] == faktura_old.Kontrahent.NIP[i])
                        wynik += w2;
                }
            }

            // Partial credit is split evenly over the characters of the new number. A 10-character
            // number with 5 matching positions earns 0.075.
            if (faktura_old.NrFaktury?.NrFaktury == faktura.NrFaktury?.NrFaktury)
                wynik += 0.15m;
            else if (faktura.NrFaktury?.NrFaktury?.Length > 0)
            {
                var w2 = 0.15m / faktura.NrFaktury.NrFaktury.Length;
                for (int i = 0; i < faktura.NrFaktury.NrFaktury.Length; i++)
                {
                    if (faktura_old.NrFaktury?.NrFaktury?.Length > i && faktura.NrFaktury.NrFaktury[i] == faktura_old.NrFaktury.NrFaktury[i])
                        wynik += w2;
                }
            }

            // Dates that are both missing or both MinValue earn nothing.
            if (faktura_old.Data?.DataVal == faktura.Data?.DataVal && faktura.Data != null && faktura.Data.DataVal != DateTime.MinValue)
                wynik += 0.1m;

            // Two missing payment values count as equal and earn 0.05.
            if (faktura.Platnosc?.Platnosc == faktura_old.Platnosc?.Platnosc)
                wynik += 0.05m;

            //Suma netto
            decimal sum_n_old = 0, sum_n_new = 0;

            // Without item lists the net part is skipped, so the score tops out at 55.
            if (faktura.PozycjeFvat == null || faktura_old.PozycjeFvat == null)
                return Math.Round(wynik, 2) * 100;

            if (faktura.PozycjeFvat.PozycjaNr == null || faktura_old.PozycjeFvat.PozycjaNr == null)
                return Math.Round(wynik, 2) * 100;

            // Weight per item of the new invoice, split in half between net amount and VAT rate.
            // With 4 items, each matching field is worth 0.05625.
            var wait = faktura.PozycjeFvat.PozycjaNr.Length != 0 ? 0.45m / faktura.PozycjeFvat.PozycjaNr.Length : 0.45m;

            var w22 = wait / 2;

            sum_n_old += faktura.PozycjeFvat.NettoRazem;
            sum_n_new += faktura_old.PozycjeFvat.NettoRazem;

            // A netto passed in by the caller replaces the stored XML total in the comparison.
            if (netto != decimal.MinValue)
            {
                sum_n_new = netto;
            }

            if (sum_n_old == sum_n_new)
                wynik += 0.45m;
            else
            {
                // Items are paired by index. Items beyond the length of the stored list earn
                // nothing.
                for (int i = 0; i < faktura.PozycjeFvat.PozycjaNr.Length; i++)
                {
                    if (faktura_old.PozycjeFvat.PozycjaNr?.Length > i)
                    {
                        if (faktura_old.PozycjeFvat.PozycjaNr[i].KwotaNetto == faktura.PozycjeFvat.PozycjaNr[i].KwotaNetto)
                            wynik += w22;
                        if (faktura_old.PozycjeFvat.PozycjaNr[i].StawkaVat == faktura.PozycjeFvat.PozycjaNr[i].StawkaVat)
                            wynik += w22;
                    }
                }
            }

            // Example: matching NIP, number, date and payment plus one of 4 items fully matching
            // gives 0.6625, which rounds to 0.66 and returns 66.
            return Math.Round(wynik, 2) * 100;
        }

        public TimeSpan GetCzasWprowadzenia()
        {
            if (DaneFaktury == null)
                return TimeSpan.Zero;
            if (!DaneFaktury.CzasWprowadzenia.HasValue)
                return TimeSpan.Zero;
            return TimeSpan.FromMilliseconds(DaneFaktury.CzasWprowadzenia.Value);
        }
    }
}
