/*
 * Exports the invoices to fVat_<program name>.epp through the EppConverter helper. It sets the
 * sender and period info from the company data, then adds each invoice as a header plus content
 * entries that sum its VAT lines per rate symbol. The helper's result is then written in code page
 * 1250 with CRLF line ends.
 */
using Meltalix.Business;
using Meltalix.Business.ExternalApi;
using Meltalix.Data.Items;
using Meltalix.DB.Model;
using Common.Enums;
using Common.Konektor.Interfaces;
using Fk.Insert.Classes;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
namespace Common.Konektor.Converters
{
    public class ToEppConverter : ConverterCore, IConverter
    {
        #region Constructors

        public ToEppConverter(List<FakturyOnline> faktury_online, ContextApp context, SOAPMeltalix soap)
            : base(faktury_online, context, soap)
        {
        }
        #endregion

        #region Interface

        public void DoConvert(FirmaDane firma, string file, string rejestr)
        {
            // The file parameter is the target folder.
            file_info = new FileInfo(Path.Combine(file, string.Format("fVat_{0}.epp", firma.NazwaProgramFK)));
            if (FileExist(file_info.FullName))
                return;

            // The data period runs from a fixed start to the last day of the current year,
            // whatever the dates of the exported invoices.
            var dtp = new DateTime(2015, 1, 1);
            var dtk = new DateTime(DateTime.Now.Year, 12, 31);

            Fk.Insert.Classes.EppConverter converter = new Fk.Insert.Classes.EppConverter();
            // Sender fields come from the company record. The identification, program and
            // warehouse values are fixed text, and the logged-in user's name is recorded as the
            // one doing the exchange.
            EppInfo info = new EppInfo()
            {
                AdresNadawcy = firma.UlicaNrDomuLokalu,
                DaneDataStart = dtp,
                DaneDataStop = dtk,
                KodIdentNadawcy = "MELTALIX",
                KodMagazynu = "MAG",
                KodPocztowyNadawcy = firma.KodPocztowy,
                MiastoNadawcy = firma.Miejscowosc,
                NadawcaName = firma.Nazwa,
                NadawcaShort = firma.NazwaProgramFK,
                NazwaMagazynu = @"Główny",
                NIP = firma.NIP,
                NipUE = firma.NIP,
                OpisMagazynu = @"Magazyn podstawowy",
                Program = "MELTALIX",
                WykonujacyKomunikacje = context.LoginUser.Name
            };

            converter.Info = info;
            // Sequential document number, starting at 1 and following the order of faktury_online.
            int i = 1;
            foreach (var item in faktury_online)
            {
                EppNaglowek naglowek = new EppNaglowek()
                {
                    NrDokumentuInt = i,
                    NumerDokumentu = item.Numer,
                    NrDokumentuDostawcy = item.Numer,
                    KodKontrahenta = item.NIPKnt,
                    NazwaKontrahentaShort = item.NazwaKnt,
                    NazwaKontrahenta = item.NazwaKnt,
                    MiastoKontrahenta = item.MiejscowoscKnt,
                    KodPocztowyKontrahenta = item.KodPocztowyKnt,
                    AdresKontrahenta = $"{item.UlicaKnt} {item.NrDomuKnt}"
                };
                // The flat number is appended after a slash only when present, giving street,
                // house number and then /flat.
                if (!string.IsNullOrEmpty(item.NrLokaluKnt))
                    naglowek.AdresKontrahenta += "/" + item.NrLokaluKnt;
                // Only corrections get an explicit document type; other invoices keep the
                // EppNaglowek default.
                if (item.IsKorekta)
                    naglowek.TypDokumentu = "KFS";

                naglowek.NipKontrahenta = item.NIPKnt;
                naglowek.DataWystawienia = item.DataWystawienia.Value;
                naglowek.DataSprzedazy = item.DataSprzedazy.Value;
                // Counts VAT lines, not the per-rate groups built below.
                naglowek.IloscPozycji = item.PozycjeVatOnline.Count;
                naglowek.WartoscNetto = item.NettoRazem.Value;
                naglowek.WartoscVAT = item.VatRazem.Value;
                naglowek.WartoscBrutto = item.BruttoRazem.Value;
                naglowek.TerminPlatnosci = item.TerminPlatnosci.Value;
                naglowek.WartoscDoZaplaty = item.BruttoRazem.Value;

                // Reads the country from the linked Kontrahenci, so that reference must not be
                // null here.
                naglowek.PanstwoKontrahenta = item.Kontrahenci.Kraj;

                naglowek.NumerDocKorygowanego = item.NrFvatKorygowanej;
                // The corrected document's issue date stays unset when it is absent.
                if (item.DataFvatKorygowanej.HasValue)
                    naglowek.DataWystawieniaDokKorygowanego = item.DataFvatKorygowanej.Value;

                List<EppZawartosc> zawartosci = new List<EppZawartosc>();

                foreach (var pov in item.PozycjeVatOnline)
                {
                    var symbolStawki = string.Empty;
                    // NieObejmuje, NieOpodatkowana and OdwrotneObciazenie all carry 0 percent but
                    // get their own symbols, so they stay in separate groups.
                    decimal wartoscStawki = 0;

                    switch (pov.StawkaVat.Value)
                    {
                        case StawkaVatSymbol.Podstawowa:
                            symbolStawki = "23";
                            wartoscStawki = 23;
                            break;
                        case StawkaVatSymbol.Obnizona1:
                            symbolStawki = "8";
                            wartoscStawki = 8;
                            break;
                        case StawkaVatSymbol.Obnizona2:
                            symbolStawki = "5";
                            wartoscStawki = 5;
                            break;
                        case StawkaVatSymbol.Zero:
                            symbolStawki = "0";
                            wartoscStawki = 0;
                            break;
                        case StawkaVatSymbol.NieObejmuje:
                            symbolStawki = "zw";
                            wartoscStawki = 0;
                            break;
                        case StawkaVatSymbol.NieOpodatkowana:
                            symbolStawki = "npo";
                            wartoscStawki = 0;
                            break;
                        case StawkaVatSymbol.OdwrotneObciazenie:
                            symbolStawki = "oo";
                            wartoscStawki = 0;
                            break;
                    }

                    EppZawartosc zawartosc = null;

                    // There is one content entry per symbol within this invoice: a new symbol
                    // creates one and a repeated symbol reuses it.
                    if (zawartosci.Count(q => q.SymbolStawkiVat.Equals(symbolStawki)) == 0)
                    {
                        zawartosc = new EppZawartosc()
                        {
                            SymbolStawkiVat = symbolStawki,
                            WysokoscStawkiVatprocent = wartoscStawki
                        };
                        zawartosci.Add(zawartosc);
                    }
                    else
                    {
                        zawartosc = zawartosci.FirstOrDefault(b => b.SymbolStawkiVat.Equals(symbolStawki));
                    }
                    // Sums the stored line values, e.g. Podstawowa lines of 100/23/123 and
                    // 50/11.50/61.50 give one group of 150/34.50/184.50.
                    zawartosc.Netto += pov.WartoscNetto.Value;
                    zawartosc.Vat += pov.WartoscVat.Value;
                    zawartosc.Brutto += pov.WartoscBrutto.Value;
                }

                // The list is built fresh for each invoice, so groups never mix invoices.
                converter.AddValues(naglowek, zawartosci);
                i++;
            }

            // Runs once, after all invoices have been added, and Result is read afterwards.
            converter.DoConvert();

            StreamWriter sw = new StreamWriter(file_info.FullName, false, Encoding.GetEncoding(1250));
            // Line feeds in the result become CRLF pairs in the written file.
            sw.Write(converter.Result.Replace("\n", "\r\n"));
            sw.Close();

            // The service status is set per invoice only after the file has been written.
            foreach (var item in faktury_online)
                SetOnlineStatus(item.Id_mob);

        }

        #endregion
    }

}
